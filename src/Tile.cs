/*
 * How a tile is pushed, what a push attempt results in, and liquid tile kinds.
 */
using UnityEngine;

#pragma warning disable 0618

public enum TilePush
{
	None,
	Left,
	Right
}

public enum TilePushResult
{
	Ok,
	Denied,
	TryDig
}

public enum LiquidTileType
{
	Air,
	Solid
}
