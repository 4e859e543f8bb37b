using UnityEngine;

/// <summary>
/// The game's log, written to the Unity console.
/// </summary>
public static class Console
{
	public static void Log(string text)
	{
		Debug.Log(text);
	}

	public static void LogError(string text)
	{
		Debug.LogError(text);
	}
}
