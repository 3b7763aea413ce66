/*
 * Base class for the game tests. The constructor sets QUANTUM_PLAYERPREFS to a unique temp file
 * and routes Console output into log. Start resets the engine and game statics, then loads a
 * scene. Dispose resets the engine again, restores the console and deletes the file. The helpers
 * forward commands and lookups to Player.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test: a fresh PlayerPrefs file, fresh engine and game statics, the log captured, then its own scene load.
public abstract class GameTest : IDisposable
{
	protected readonly StringWriter log = new StringWriter();
	readonly string prefs = Path.Combine(Path.GetTempPath(), "quantum-test-" + Guid.NewGuid() + ".txt");
	readonly TextWriter console = Console.Out;

	protected GameTest()
	{
		Environment.SetEnvironmentVariable("QUANTUM_PLAYERPREFS", prefs);
		Console.SetOut(log);
	}

	protected void Start(string scene = "TitleMenuScene")
	{
		Engine.Reset();
		// Sets every non-const static field in the game's assembly to its type's default, so
		// counts like MainGameManager.QuarkTotal don't carry over from one test to the next.
		foreach (Type t in typeof(MainGameManager).Assembly.GetTypes())
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
		Player.Start(scene);
	}

	protected static void Saved(string key, int value)
	{
		PlayerPrefs.SetInt("GivePowerUpsStateSave", 1);
		PlayerPrefs.SetInt(key, value);
	}

	protected void Do(params string[] lines) { foreach (string line in lines) Player.Do(line); }

	protected static GameObject Find(string name) { return Player.Find(name); }

	protected static T Get<T>(string name) where T : Component { return Find(name).GetComponent<T>(); }

	protected static string Text(string name) { return Get<tk2dTextMesh>(name).committed; }

	/// <summary>
	/// A result of -1 stands for a key that was never saved.
	/// </summary>
	protected static int Pref(string key) { return PlayerPrefs.GetInt(key, -1); }

	protected static bool Active(string name) { GameObject g = Find(name); return g && g.activeInHierarchy; }

	public void Dispose()
	{
		Engine.Reset();
		Console.SetOut(console);
		File.Delete(prefs);
	}
}
