/*
 * Rotation direction and side of a trap.
 */
using UnityEngine;

public enum TrapRot
{
	ClockWise,
	CounterClockWise
}

public enum TrapSide
{
	Bottom,
	Left,
	Top,
	Right
}
