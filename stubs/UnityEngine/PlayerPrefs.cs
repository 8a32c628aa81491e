// A stand-in for the Unity engine, not the engine itself: saved settings, levels, layers and
// random numbers.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	/// <summary>Kept in memory, and in a file where the host names one: a line "int KEY VALUE" or "string KEY VALUE", tab-separated.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		static string file;

		public static int GetInt(string key)
		{
			return values.TryGetValue(key, out object value) && value is int number ? number : 0;
		}

		public static string GetString(string key)
		{
			return values.TryGetValue(key, out object value) && value is string text ? text : "";
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
			Save();
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
			Save();
		}

		public static void DeleteAll()
		{
			values.Clear();
			Save();
		}

		/// <summary>From now on the values are kept in this file; those it already holds are read.</summary>
		internal static void KeepIn(string path)
		{
			file = path;
			if (path == null || !File.Exists(path)) return;
			foreach (string[] parts in File.ReadAllLines(path).Select(line => line.Split('\t', 3)))
				values[parts[1]] = parts[0] == "int" ? int.Parse(parts[2]) : parts[2];
		}

		static void Save()
		{
			if (file != null) File.WriteAllLines(file, values.Select(pair => (pair.Value is int ? "int\t" : "string\t") + pair.Key + "\t" + pair.Value));
		}
	}

	public static class Application
	{
		/// <summary>At the end of the frame the running scene is emptied and the host builds the scene of that name.</summary>
		public static void LoadLevel(string name)
		{
			Engine.level = name;
		}

		/// <summary>The host stops after the frame.</summary>
		public static void Quit()
		{
			Engine.quitting = true;
		}
	}

	public static class LayerMask
	{
		static readonly List<string> names = new List<string>();

		/// <summary>One number a name, the same each time; user layers start at 8.</summary>
		public static int NameToLayer(string layerName)
		{
			if (!names.Contains(layerName)) names.Add(layerName);
			return 8 + names.IndexOf(layerName);
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		/// <summary>From min up to max, max excluded.</summary>
		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}
}
