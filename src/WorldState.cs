/*
 * Lock state of a world, with a separate state for one newly unlocked.
 */
using UnityEngine;

public enum WorldState
{
	Locked,
	UnlockedNew,
	Unlocked
}
