using UnityEngine;

/// <summary>
/// The four modes a game session can run in.
/// </summary>
public enum GameMode
{
	Story,
	BonusStage,
	Endless,
	Challenge
}
