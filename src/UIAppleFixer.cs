using UnityEngine;

public static class UIAppleFixer
{
	/// <summary>
	/// The share of the screen's width that the UI may use: 1 on a screen with no cut-out.
	/// </summary>
	public static float GetFactorWidthAdjust()
	{
		return Screen.safeArea.width / Screen.width;
	}
}
