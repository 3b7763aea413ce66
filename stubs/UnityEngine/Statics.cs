// Stand-in for Unity's static services: time, level loading, URLs, the log, PlayerPrefs kept in a text file, and the immediate-mode GUI.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime { get; internal set; }
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }
		public static void LoadLevel(string name) { Engine.pendingLevel = name; }
		/// <summary>
		/// Unity opens the URL in a browser, but this stub only logs it.
		/// </summary>
		public static void OpenURL(string url) { Debug.Log("open URL: " + url); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogError(object message) { Console.WriteLine("error: " + message); }
	}

	public static class PlayerPrefs
	{
		internal static string loadedPath;
		internal static Dictionary<string, int> values;

		internal static string path { get { return Environment.GetEnvironmentVariable("QUANTUM_PLAYERPREFS") ?? "PlayerPrefs.txt"; } }

		static Dictionary<string, int> Values()
		{
			if (values == null || loadedPath != path)
			{
				loadedPath = path;
				values = File.Exists(path) ? File.ReadAllLines(path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1])) : new Dictionary<string, int>();
			}
			return values;
		}

		public static int GetInt(string key, int defaultValue = 0) { int v; return Values().TryGetValue(key, out v) ? v : defaultValue; }

		public static void SetInt(string key, int value)
		{
			Values()[key] = value;
			// Each SetInt rewrites the whole file at once, whereas Unity keeps changes in memory
			// until PlayerPrefs.Save or the application quits.
			File.WriteAllLines(path, values.Select(p => p.Key + "=" + p.Value));
		}
	}

	public static class Screen
	{
		public static int width = 960, height = 640;
	}

	public static class GUI
	{
		internal static string clicked;
		internal static List<Texture> drawn = new List<Texture>();

		public static bool Button(Rect position, string text)
		{
			if (clicked != text) return false;
			clicked = null;
			return true;
		}

		public static void DrawTexture(Rect position, Texture image) { drawn.Add(image); }
	}
}
