using UnityEngine;
using Facebook.Unity;
using GameAnalyticsSDK;

/// <summary>
/// Effect used when a tile is set: none, falling, or pushed left or right.
/// </summary>
public enum SetTileFX
{
	None,
	Fall,
	PushLeft,
	PushRight
}
