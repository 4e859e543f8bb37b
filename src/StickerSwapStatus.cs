using UnityEngine;

/// <summary>
/// Progress of a sticker swap: idle, working, succeeded or failed.
/// </summary>
public enum StickerSwapStatus
{
    Null,
    Working,
    Ok,
    Error
};
