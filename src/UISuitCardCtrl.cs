/*
 * Suit unlock state, suit tags, and a plain locked or unlocked type.
 */
using UnityEngine;

public enum SuitState
{
	Locked,
	UnlockedNew,
	Unlocked
}

public enum SuitTag
{
	Special,
	Golden
}

public enum SuitType
{
	Locked,
	Unlocked
}
