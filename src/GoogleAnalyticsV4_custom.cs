/*
 * Overrides the analytics plugin's settings hook. The tracking codes come from g_Globals, while
 * the product name, bundle identifier and version are fixed strings.
 */
using UnityEngine;

public class GoogleAnalyticsV4_custom : GoogleAnalyticsV4
{
	private string GetAppVersion()
	{
		// The same version string is returned on every platform, including iOS.
		return "4.0 Android";
	}

	public override void ApplyCustomSettings()
	{
		androidTrackingCode = g_Globals.m_googleAnalyticsAndroidTrackingCode;
		IOSTrackingCode = g_Globals.m_googleAnalyticsiOSTrackingCode;
		otherTrackingCode = g_Globals.m_googleAnalyticsOtherTrackingCode;


		productName = "Starlit Adventures";
		bundleIdentifier = "com.examplestudio.starlit";
		bundleVersion = GetAppVersion();

		Debug.Log("Google Analytics V4 - Custom settings applied.");
	}
}
