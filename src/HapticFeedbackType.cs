using UnityEngine;

/// <summary>
/// Strengths and outcome kinds of haptic feedback, from Tiny to Failure.
/// </summary>
public enum HapticFeedbackType
{
    Tiny,
    Light,
    Medium,
    Strong,
    Success,
    Warning,
    Failure
}
