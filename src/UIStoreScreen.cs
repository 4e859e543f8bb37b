/*
 * Declares the store screen callback, which reports whether a purchase was made, and the store
 * tabs, including offers and promo code rewards.
 */
using UnityEngine;

public delegate void UIStoreScreenCallback(bool didPurchase);

public enum StoreTab
{
	Null,
	SuitDetails,
	SuitDetailsOffer,
	OutOfLives,
	Tokens,
	Stickers,
	SpecialOffer,
	OneTimeOffer,
	PromoCodeSpecialSuits,
	PromoCodeDragon,
	PromoCodeUnicorn,
	PromoCodeDino,
	PromoCodeTokens,
	PromoCodeGoldenHeart,
	XperiaPromo
}
