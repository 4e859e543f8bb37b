/*
 * Screens and steps of the album flow, from viewing and opening packs to trading and exchanging
 * duplicates.
 */
using UnityEngine;
using GameAnalyticsSDK;

public enum AlbumState
{
    Null = 0,
    ViewAlbum,
    FirstTutorial,
    ViewNotifications,
    ViewPicture,
    SwipePack,
    OpenPack,
    ShowPack,
    BuyPack,
    TradeSticker,
    ShowSticker,
    DuplicatesTutorial,
    CompletePageTutorial,
    ExchangeDuplicates
}
