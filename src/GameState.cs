using UnityEngine;

/// <summary>
/// Null is 0, the state before any screen is shown.
/// </summary>
public enum GameState
{
	Null,
	Intro,
	Start,
	Fall,
	UpChallenges,
	FallEndless,
	Settings,
	Map,
	EndlessMode,
	ChallengesList,
	ChallengesMap,
	RankingTopFriends,
	RankingsLevel,
	Achievements,
	// This state is when one of several dialogs is visible
	DialogGeneric,
	DialogEULA,

	Suits,
    MigrationConnection,
    MigrationDialog,

	EnterCodeDialog
}
