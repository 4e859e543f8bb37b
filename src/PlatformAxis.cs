using UnityEngine;

/// <summary>
/// Axis a platform runs along: horizontal or vertical.
/// </summary>
public enum PlatformAxis
{
    Horiz,
    Vert
}
