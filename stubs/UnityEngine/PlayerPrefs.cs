// Stand-in for Unity's PlayerPrefs: kept in memory and written by Save to one JSON file. The
// PLAYERPREFS_FILE environment variable points it elsewhere.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		class Store
		{
			public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
			public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
			public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
		}

		static Store store;

		static string FilePath
		{
			get
			{
				string path = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE");
				if (string.IsNullOrEmpty(path))
					path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "NativeDialogModes", "PlayerPrefs.json");
				return path;
			}
		}

		static Store Loaded
		{
			get
			{
				if (store == null)
					store = File.Exists(FilePath) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(FilePath)) : new Store();
				return store;
			}
		}

		// Drops what is in memory, so the next call reads the file again, as a new run does.
		internal static void Reload()
		{
			store = null;
		}

		public static bool HasKey(string key)
		{
			return Loaded.ints.ContainsKey(key) || Loaded.floats.ContainsKey(key) || Loaded.strings.ContainsKey(key);
		}

		public static int GetInt(string key)
		{
			return GetInt(key, 0);
		}

		public static int GetInt(string key, int defaultValue)
		{
			int value;
			return Loaded.ints.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			DeleteKey(key);
			Loaded.ints[key] = value;
		}

		public static float GetFloat(string key)
		{
			float value;
			return Loaded.floats.TryGetValue(key, out value) ? value : 0f;
		}

		public static void SetFloat(string key, float value)
		{
			DeleteKey(key);
			Loaded.floats[key] = value;
		}

		public static string GetString(string key)
		{
			return GetString(key, string.Empty);
		}

		public static string GetString(string key, string defaultValue)
		{
			string value;
			return Loaded.strings.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetString(string key, string value)
		{
			DeleteKey(key);
			Loaded.strings[key] = value;
		}

		public static void DeleteKey(string key)
		{
			Loaded.ints.Remove(key);
			Loaded.floats.Remove(key);
			Loaded.strings.Remove(key);
		}

		/// <summary>
		/// Changes that never reach Save are dropped by Reload, which UnityHost.Reset calls. Unity
		/// also writes preferences to disk when the application quits.
		/// </summary>
		public static void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FilePath)));
			File.WriteAllText(FilePath, JsonSerializer.Serialize(Loaded));
		}
	}
}
