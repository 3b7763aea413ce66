/*
 * Turns text lines into game actions. Start installs the scene builder, loads the first scene and
 * runs one frame, and each later Do strips a #-comment, runs one command and advances one more
 * frame. Execute dispatches on the first word and looks objects up through Live or Find, and the
 * Show overloads print the level, prefs and object state. A failing command is logged rather than
 * thrown, so the loop keeps going.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

// The Unity player's part: loads a scene, runs the frame loop, and turns typed commands into a player's actions.
public static class Player
{
	public static void Start(string scene)
	{
		// Must come before LoadLevel, which gets the scene's build action from this builder.
		Engine.SceneBuilder = Scenes.Builder;
		Engine.LoadLevel(scene);
		Engine.Frame();
	}

	public static void Do(string line)
	{
		line = line.Split('#')[0].Trim();
		// Blank and comment-only lines return before Frame, so they don't advance game time.
		if (line.Length == 0) return;
		try { Execute(line); }
		catch (Exception e) { Engine.LogException(e); }
		// Runs even after a failed command, so each non-blank line costs at least one frame.
		Engine.Frame();
	}

	/// <summary>
	/// Unlike Live, this also finds inactive objects, but it skips prefabs because they are out of
	/// the scene.
	/// </summary>
	public static GameObject Find(string name) { return Engine.objects.FirstOrDefault(g => g.inScene && g.name == name); }

	static float Number(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	static void Execute(string line)
	{
		string[] words = line.Split(' ');
		// rest keeps inner spaces, for arguments such as level or button names.
		string rest = line.Substring(words[0].Length).Trim();
		switch (words[0])
		{
			case "tap": Live(words[1]).SendMessage(words[2]); break;
			case "click": GUI.clicked = rest; break;
			case "swipe": Gesture.Swipe(new Vector2(Number(words[1]), Number(words[2])), new Vector2(Number(words[3]), Number(words[4])), Number(words[5])); break;
			case "hit":
			case "enter": if (!Engine.Collide(Live(words[1]), Live(words[2]), words[0] == "enter")) Console.WriteLine("no contact: " + rest); break;
			case "load": Application.LoadLevel(rest); break;
			case "earn": Live("MainGameManager").SendMessage("AddTapjoyQuarks", int.Parse(words[1])); break;
			// The loop runs one frame short because Do adds one afterwards: wait 0.1 with Step
			// 0.02 rounds to 5, the loop runs 4 frames and Do runs the fifth.
			case "wait": for (int i = (int)Math.Round(Number(words[1]) / Engine.Step); i > 1; i--) Engine.Frame(); break;
			case "show": if (rest.Length == 0) Show(); else Show(Find(rest) ?? throw new ArgumentException("no object " + rest)); break;
			default: throw new ArgumentException("unknown command " + words[0]);
		}
	}

	static GameObject Live(string name) { return GameObject.Find(name) ?? throw new ArgumentException("no active object " + name); }

	static void Show()
	{
		Console.WriteLine("level " + Application.loadedLevelName + " timeScale=" + Time.timeScale);
		Console.WriteLine("prefs " + string.Join(" ", PlayerPrefs.values == null ? new string[0] : PlayerPrefs.values.Select(p => p.Key + "=" + p.Value)));
		foreach (GameObject g in Engine.Live())
		{
			tk2dTextMesh text = g.GetComponent<tk2dTextMesh>();
			tk2dSprite sprite = g.GetComponent<tk2dSprite>();
			if (text && text.committed != null) Console.WriteLine("text " + g.name + ": " + text.committed);
			if (sprite && sprite.spriteName != null) Console.WriteLine("sprite " + g.name + ": " + sprite.spriteName);
		}
		if (GUI.drawn.Count > 0) Console.WriteLine("drawn " + string.Join(", ", GUI.drawn.Select(t => t ? t.name : "null")));
	}

	static void Show(GameObject g)
	{
		Console.WriteLine(g.name + " active=" + g.activeInHierarchy + " position=" + g.transform.position + " scale=" + g.transform.localScale + " rotation=" + g.transform.rotation + " tag=" + g.tag);
		foreach (Component c in g.components.Where(c => !(c is Transform)))
		{
			string state = "";
			if (c is Animation) state = string.Join(" ", ((Animation)c).states.Select(s => s.Key + " speed=" + s.Value.speed + " time=" + s.Value.normalizedTime)) + " playing=" + ((Animation)c).isPlaying;
			if (c is AudioSource) { AudioSource a = (AudioSource)c; state = "clip=" + (a.clip ? a.clip.name : "none") + " volume=" + a.volume + " pitch=" + a.pitch + " playing=" + a.isPlaying; }
			if (c is tk2dSprite) state = "sprite=" + ((tk2dSprite)c).spriteName;
			if (c is tk2dAnimatedSprite) state += " playing=" + ((tk2dAnimatedSprite)c).isPlaying;
			if (c is tk2dTextMesh) state = "text=" + ((tk2dTextMesh)c).committed;
			if (c is Renderer) state = "enabled=" + ((Renderer)c).enabled;
			if (c is Collider) state = "enabled=" + ((Collider)c).enabled;
			if (c is Rigidbody) state = "velocity=" + ((Rigidbody)c).velocity;
			// Later checks overwrite state, so any Behaviour ends up showing only enabled.
			if (c is Behaviour) state = "enabled=" + ((Behaviour)c).enabled;
			Console.WriteLine("  " + c.GetType().Name + " " + state);
		}
		foreach (Transform child in g.transform.children) Console.WriteLine("  child " + child.name);
	}
}
