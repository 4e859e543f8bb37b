using UnityEngine;

/// <summary>
/// Phases of a level in play, from playing to the end-of-level screens.
/// </summary>
public enum InGameState
{
	Null,
	Playing,
	Pause,
	Continue,
	EndOfLevelCount,
	EndOfLevelHighScore,
	EndOfLevelRankings,
	EndOfLevelBonus
}
