/*
 * Callback type for an asynchronous connectivity test, and the fade direction modes.
 */
using UnityEngine;

public delegate void TestConnectivityAsyncCallback (bool status);

public enum FadeMode {
	Exit,
	Enter,
	Null
};
