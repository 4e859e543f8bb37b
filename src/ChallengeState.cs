using UnityEngine;

/// <summary>
/// Lock state of a challenge, with a separate state for one newly unlocked.
/// </summary>
public enum ChallengeState {
	Locked,
	UnlockedNew,
	Unlocked
}
