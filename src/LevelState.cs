using UnityEngine;

/// <summary>
/// Lock and play status of a level, which tells new and never-played levels apart.
/// </summary>
public enum LevelState
{
	Locked,
	UnlockedNew,
	UnlockedNeverPlayed,
	Unlocked
}
