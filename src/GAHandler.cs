/*
 * Declares three progression outcomes for analytics events, Start, Complete and Failed, and a
 * static class of achievement id constants for boss, star, level and album milestones.
 */
using UnityEngine;
using Com.Google.Android.Gms.Games.Stats;
using UnityEngine.Purchasing;
using GameAnalyticsSDK;

public enum GaProgressionStatus   {
    Start,
    Complete,
    Failed
};

public static class GPGSIds {
    public const string achievement_wheres_your_boss_now = "ACHIEVEMENT_ID_PLACEHOLDER_1";
    public const string achievement_starcatchers = "ACHIEVEMENT_ID_PLACEHOLDER_2";
    public const string achievement_i_am_level_10 = "ACHIEVEMENT_ID_PLACEHOLDER_3";
    public const string achievement_i_am_level_50 = "ACHIEVEMENT_ID_PLACEHOLDER_4";
    public const string achievement_full_album = "ACHIEVEMENT_ID_PLACEHOLDER_5";
    public const string achievement_i_am_level_100 = "ACHIEVEMENT_ID_PLACEHOLDER_6";
}
