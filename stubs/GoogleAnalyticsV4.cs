// Stand-in for the analytics plug-in's base component: the settings that a subclass fills in, and
// the call to ApplyCustomSettings when it wakes, before the plug-in would start its tracker.
using UnityEngine;

public class GoogleAnalyticsV4 : MonoBehaviour
{
	public string androidTrackingCode;
	public string IOSTrackingCode;
	public string otherTrackingCode;
	public string productName;
	public string bundleIdentifier;
	public string bundleVersion;

	void Awake()
	{
		ApplyCustomSettings();
	}

	public virtual void ApplyCustomSettings()
	{
	}
}
