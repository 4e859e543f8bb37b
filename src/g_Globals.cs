/// <summary>
/// Game-wide constants.
/// </summary>
public static class g_Globals
{
	/// <summary>
	/// Free tokens paid by a rewarded ad, indexed by its reward type 0 to 2.
	/// </summary>
	public static int[] m_tokenAmount = { 5, 10, 20 };

	public const string m_googleAnalyticsAndroidTrackingCode = "TRACKING_CODE_PLACEHOLDER_ANDROID";
	public const string m_googleAnalyticsiOSTrackingCode = "TRACKING_CODE_PLACEHOLDER_IOS";
	public const string m_googleAnalyticsOtherTrackingCode = "TRACKING_CODE_PLACEHOLDER_OTHER";
}
