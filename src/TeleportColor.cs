using UnityEngine;

/// <summary>
/// Teleport colors; Max comes after the last color, so its value equals the color count, four.
/// </summary>
public enum TeleportColor {
	Red,
	Green,
	Blue,
	Yellow,
	Max
}
