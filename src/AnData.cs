/*
 * Keys for analytics values about progress, purchases, tokens, lives and level counters.
 */
using UnityEngine;
using GameAnalyticsSDK;

public enum AnData {
    Mode,
    Level,
    World,
    Suit,
    LastDeathPos,
    LastDeathMode,
    PurchasedSuits,
    PurchasedTokens,
    CurrentTokens,
    CurrLives,

    MaxLevelReached,
    TotalLevelStart,
    TotalLevelCompleted,
    TotalLevelContinued
}
