using UnityEngine;

/// <summary>
/// Steps of the end-of-level score display, ending with a new high score.
/// </summary>
public enum ScoreState  {
	Null,
	ShowScore,
	CountScore,
	CountXP,
	ShowBonus,
	ShowHearts,
	ShowPoints,
	ShowXP,
	NewHighScore
};
