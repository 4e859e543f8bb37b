/*
 * The three ways a death animation can make a character fall.
 */
using UnityEngine;

public enum AnimDeathMode
{
    FallForward,
    FallForwardInverse,
    FallDown
}
