/*
 * Callback types for the success and error results of validating a player's purchase.
 */
using UnityEngine;

#pragma warning disable 0618

public delegate void ValidatePlayerPurchaseOk(string productId);
public delegate void ValidatePlayerPurchaseError(string errorCode);
