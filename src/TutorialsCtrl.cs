/*
 * Which tutorial is active, and which story stage's suit tutorial applies.
 */
using UnityEngine;

public enum TutorialState
{
	Null,
	HoldDevice,
	Star,
	SpecialStar,
	Sticker,
	SuitPower
}

public enum StorySuitTutorial
{
	Null,
	Stage_2,
	Stage_3,
	Stage_4,
	Stage_5
}
