// Stand-in for the Unity engine: PlayerPrefs in memory, saved to and loaded from a file that the host names.
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		static string file;

		// The host names the file: what it holds is loaded now, and Save writes it back.
		public static void UseFile(string path)
		{
			file = path;
			values.Clear();
			if (!File.Exists(path)) return;
			foreach (string line in File.ReadAllLines(path))
			{
				string[] p = line.Split('\t');
				if (p.Length < 3) continue;
				string v = string.Join("\t", p, 2, p.Length - 2);
				if (p[0] == "i") values[p[1]] = int.Parse(v, CultureInfo.InvariantCulture);
				else if (p[0] == "f") values[p[1]] = float.Parse(v, CultureInfo.InvariantCulture);
				else values[p[1]] = v;
			}
		}

		public static void Save()
		{
			if (file == null) return;
			var lines = new List<string>();
			foreach (var kv in values)
			{
				string t = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
				string v = kv.Value is float f ? f.ToString("R", CultureInfo.InvariantCulture) : kv.Value.ToString();
				lines.Add(t + "\t" + kv.Key + "\t" + v);
			}
			File.WriteAllLines(file, lines);
		}

		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { return values.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
		public static float GetFloat(string key) { return GetFloat(key, 0f); }
		public static float GetFloat(string key, float defaultValue) { return values.TryGetValue(key, out object v) && v is float f ? f : defaultValue; }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { return values.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static void SetFloat(string key, float value) { values[key] = value; }
		public static void SetString(string key, string value) { values[key] = value; }
		// For the host: the stored value of any type, or null.
		public static object GetValue(string key) { return values.TryGetValue(key, out object v) ? v : null; }
		public static void DeleteAll() { values.Clear(); }
	}
}
