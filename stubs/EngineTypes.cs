// Stand-in for the Unity engine's value types, screen, clock, log, saved preferences, asset
// bundles and inspector attributes. Preferences are kept in memory; the log is printed; a bundle is
// a text file with a line "asset name: component type" for each asset.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Vector4
	{
		public float x;
		public float y;
		public float z;
		public float w;

		public Vector4(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a = 1f)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white
		{
			get { return new Color(1f, 1f, 1f); }
		}

		public static bool operator ==(Color lhs, Color rhs)
		{
			return lhs.r == rhs.r && lhs.g == rhs.g && lhs.b == rhs.b && lhs.a == rhs.a;
		}

		public static bool operator !=(Color lhs, Color rhs)
		{
			return !(lhs == rhs);
		}

		public override bool Equals(object other)
		{
			return other is Color c && this == c;
		}

		public override int GetHashCode()
		{
			return (r, g, b, a).GetHashCode();
		}
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Mathf
	{
		public static int Min(int a, int b)
		{
			return Math.Min(a, b);
		}
	}

	/// <summary>
	/// A screen with no cut-out: the safe area is the whole screen.
	/// </summary>
	public static class Screen
	{
		public static int width { get; private set; } = 1920;
		public static int height { get; private set; } = 1080;

		public static Rect safeArea
		{
			get { return new Rect(0f, 0f, width, height); }
		}

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}

	public static class Time
	{
		static readonly long s_start = Environment.TickCount64;

		public static float realtimeSinceStartup
		{
			get { return (Environment.TickCount64 - s_start) / 1000f; }
		}
	}

	/// <summary>
	/// The player's data path is the program's own folder plus "base.apk", as an APK is on Android.
	/// </summary>
	public static class Application
	{
		public static string dataPath
		{
			get { return AppContext.BaseDirectory + "base.apk"; }
		}

		public static string streamingAssetsPath
		{
			get { return dataPath + "!/assets"; }
		}

		public static bool isPlaying
		{
			get { return true; }
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.WriteLine("[error] " + message);
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> s_values = new Dictionary<string, object>();

		public static string GetString(string key, string defaultValue = "")
		{
			return s_values.TryGetValue(key, out object value) && value is string s ? s : defaultValue;
		}

		public static void SetString(string key, string value)
		{
			s_values[key] = value;
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			return s_values.TryGetValue(key, out object value) && value is int i ? i : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			s_values[key] = value;
		}

		public static void Save()
		{
		}

		public static void DeleteAll()
		{
			s_values.Clear();
		}
	}

	public class AssetBundle : Object
	{
		readonly Dictionary<string, string> m_assets = new Dictionary<string, string>();

		/// <summary>
		/// Null when there is no such file, as in Unity.
		/// </summary>
		public static AssetBundle LoadFromFile(string path)
		{
			if (!File.Exists(path))
				return null;
			AssetBundle bundle = new AssetBundle();
			foreach (string line in File.ReadAllLines(path))
			{
				string[] parts = line.Split(':');
				bundle.m_assets[parts[0].Trim()] = parts[1].Trim();
			}
			return bundle;
		}

		/// <summary>
		/// The asset as a game object that carries its component.
		/// </summary>
		public Object LoadAsset(string name)
		{
			if (!m_assets.TryGetValue(name, out string componentType))
				return null;
			GameObject asset = new GameObject(name);
			asset.AddComponent(Type.GetType(componentType));
			return asset;
		}
	}

	public class WWW
	{
		public readonly string url;

		public WWW(string url)
		{
			this.url = url;
		}
	}

	public class Texture2D : Object
	{
	}

	public class GUIStyle
	{
	}

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}

	public class HideInInspector : Attribute
	{
	}

	public class ExecuteInEditMode : Attribute
	{
	}

	/// <summary>
	/// The item of the inspector's context menu that runs the method.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class ContextMenu : Attribute
	{
		public readonly string menuItem;

		public ContextMenu(string itemName)
		{
			menuItem = itemName;
		}
	}

	public abstract class PropertyAttribute : Attribute
	{
		public int order { get; set; }
	}

	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public class SpaceAttribute : PropertyAttribute
	{
		public SpaceAttribute(float height)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public class HeaderAttribute : PropertyAttribute
	{
		public HeaderAttribute(string header)
		{
		}
	}
}
