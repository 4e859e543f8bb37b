using UnityEngine;

/// <summary>
/// Marks a sprite that is shown while something loads.
/// </summary>
public class LoadingSprite : MonoBehaviour
{
}
