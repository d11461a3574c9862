// Stand-in for Unity's platform services: Time (a fixed step each frame), Debug (one line each to
// standard output), Application, Screen and SystemInfo.
using System;

namespace UnityEngine
{
	public static class Time
	{
		// Each frame advances the clock by this step, times timeScale.
		internal const float step = 1f / 30f;

		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float realtimeSinceStartup { get; internal set; }
		public static int frameCount { get; internal set; }
		public static float timeScale { get; set; } = 1f;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogWarning(object message)
		{
			Console.WriteLine("Warning: " + message);
		}

		public static void LogError(object message)
		{
			Console.WriteLine("Error: " + message);
		}

		/// <summary>
		/// Prints only the exception's type name and message; Unity logs the exception with its
		/// stack trace.
		/// </summary>
		public static void LogException(Exception exception)
		{
			Console.WriteLine("Exception: " + exception.GetType().Name + ": " + exception.Message);
		}
	}

	public enum RuntimePlatform
	{
		OSXEditor = 0,
		OSXPlayer = 1,
		WindowsPlayer = 2,
		WindowsEditor = 7,
		IPhonePlayer = 8,
		Android = 11,
		LinuxPlayer = 13,
	}

	public enum SystemLanguage
	{
		Arabic = 1,
		Chinese = 6,
		English = 10,
		French = 14,
		German = 15,
		Italian = 21,
		Japanese = 22,
		Korean = 23,
		Portuguese = 28,
		Spanish = 34,
		ChineseTraditional = 41,
	}

	public static class Application
	{
		// The start sets the platform with --platform; by default it is a desktop player.
		public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
		public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;
		public static int targetFrameRate { get; set; } = -1;
		public static string loadedLevelName { get; internal set; } = string.Empty;

		public static bool isPlaying
		{
			get { return true; }
		}

		public static void LoadLevel(string name)
		{
			Console.WriteLine("LoadLevel: " + name);
			UnityHost.LoadLevel(name);
		}
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	public static class Screen
	{
		public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
		/// <summary>
		/// The size is settable, with fixed defaults, in this stub; in Unity, Screen.width and
		/// height are read-only and report the real screen or window.
		/// </summary>
		public static int width { get; set; } = 1024;
		public static int height { get; set; } = 1280;
	}

	public static class SystemInfo
	{
		public static string operatingSystem
		{
			get { return Environment.OSVersion.ToString(); }
		}

		public static string deviceModel
		{
			// A fixed value in this stub; Unity reports the machine's model.
			get { return "PC"; }
		}
	}
}
