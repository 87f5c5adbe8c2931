// Stand-in for the Unity engine (UnityEngine): player preferences, kept in PlayerPrefs.json of the data folder.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public sealed class PlayerPrefs
	{
		static Dictionary<string, string> prefs = new Dictionary<string, string>();
		static string File_ { get { return Path.Combine(Engine.dataPath, "PlayerPrefs.json"); } }

		internal static void Load()
		{
			prefs = File.Exists(File_) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(File_)) : new Dictionary<string, string>();
		}
		public static void Save() { File.WriteAllText(File_, JsonSerializer.Serialize(prefs)); }

		static string Get(string key, char kind) { return prefs.TryGetValue(key, out string v) && v[0] == kind ? v.Substring(2) : null; }
		/// <summary>
		/// Every Set, and DeleteKey too, writes the file at once here; Unity keeps changes in
		/// memory until Save or quit.
		/// </summary>
		static void Set(string key, char kind, string value) { prefs[key] = kind + ":" + value; Save(); }

		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { string v = Get(key, 'i'); return v == null ? defaultValue : int.Parse(v, CultureInfo.InvariantCulture); }
		public static void SetInt(string key, int value) { Set(key, 'i', value.ToString(CultureInfo.InvariantCulture)); }
		public static float GetFloat(string key, float defaultValue) { string v = Get(key, 'f'); return v == null ? defaultValue : float.Parse(v, CultureInfo.InvariantCulture); }
		public static void SetFloat(string key, float value) { Set(key, 'f', value.ToString("R", CultureInfo.InvariantCulture)); }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { return Get(key, 's') ?? defaultValue; }
		public static void SetString(string key, string value) { Set(key, 's', value); }
		public static bool HasKey(string key) { return prefs.ContainsKey(key); }
		public static void DeleteKey(string key) { if (prefs.Remove(key)) Save(); }
	}
}
