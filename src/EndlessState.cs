using UnityEngine;

/// <summary>
/// Phases of an endless run, from playing and pause to the end-of-level screens.
/// </summary>
public enum EndlessState
{
	Null,
	Playing,
	Pause,
	Continue,
	EndOfLevelCount,
	EndOfLevelHighScore
}
