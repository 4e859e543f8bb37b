/*
 * Declares callback types for restoring purchases, migration, purchase results and promo code
 * checks, and the outcomes a promo code can give. PurchaseResultOk returns a bool and receives the
 * product id, a duplicate flag, the receipt and the transaction id.
 */
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using Com.Google.Android.Gms.Games.Stats;
using UnityEngine;
using UnityEngine.Purchasing;

#pragma warning disable 0618

// Callbacks to get the restorePurchases results

public delegate void RestorePurchasesResult (bool status);
public delegate void MigrationCallback (bool result);

public delegate bool PurchaseResultOk (string productId, bool isDuplicate, string receipt, string transactionId);
public delegate void PurchaseResultError (string errorCode);


public enum PromoCodeResult {
	SpecialSuits,
	Tokens,
	Dragon,
	Unicorn,
	Dino,
	GoldenHeart,
	Error
}

public delegate void PromoCodeValidationCallback (PromoCodeResult result);
