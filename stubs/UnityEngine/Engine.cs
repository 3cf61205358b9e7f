// A stand-in for the Unity engine, not Unity itself: screen, time, log, levels, saved ints, input,
// volume and quality, as the scripts in src/ call them. What a player would notice is printed.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Screen
	{
		public static int width { get; internal set; } = 480;
		public static int height { get; internal set; } = 320;
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1;
		public static float time { get; internal set; }
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Host.Print("log " + message);
		}
	}

	public static class Application
	{
		// The level asked for this frame, loaded at the frame's end; -1 when none.
		internal static int requested = -1;

		public static int loadedLevel { get; internal set; }

		public static void LoadLevel(int index)
		{
			requested = index;
		}

		public static void OpenURL(string url)
		{
			Host.Print("url " + url);
		}

		public static void Quit()
		{
			Host.Print("quit");
		}
	}

	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return ints.TryGetValue(key, out int value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
	}

	public struct Touch
	{
	}

	public static class Input
	{
		internal static readonly HashSet<string> keys = new HashSet<string>();

		public static Touch[] touches { get { return new Touch[0]; } }

		public static bool GetKey(string name)
		{
			return keys.Contains(name);
		}
	}

	public static class AudioListener
	{
		public static float volume { get; set; } = 1;
	}

	public enum QualityLevel { Fastest, Fast, Simple, Good, Beautiful, Fantastic }

	public static class QualitySettings
	{
		public static QualityLevel currentLevel { get; set; }
	}
}
