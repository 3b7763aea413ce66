/*
 * Builds each scene by hand when the engine asks for it. Builder maps a level name to an action
 * that creates objects, attaches scripts and wires their fields, and it returns null for names it
 * doesn't know. Make creates and registers objects. Prefab takes an object tree out of the scene
 * so that it serves only as a template for Instantiate. Fill gives still-empty script fields
 * objects named after the fields, and Hide deactivates objects by name pattern. Fill and Hide
 * search the objects made so far, so they must run after the objects they should find or hide.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

// The game's scenes, built in code as the scene files would lay them out: only what the scripts find by name or read from their inspector fields.
public static class Scenes
{
	public static Action Builder(string name)
	{
		if (name == "TitleMenuScene") return Title;
		if (name == "TitleMenu") return TitleMenu;
		if (name == "LevelSelectMenu") return () => Fill(Make("LevelSelectMenu", typeof(LevelSelectMenu)));
		// Names such as 3-7 or 10-10 become levels; 0-5, 11-1 or 3-07 match nothing and give null,
		// which LoadLevel reports as not in the build settings.
		if (Regex.IsMatch(name, "^(10|[1-9])-(10|[1-9])$")) return () => Level(name);
		return null;
	}

	/// <summary>
	/// AddComponent of a script would wake the object at once, but Wake returns early while a scene
	/// is building, so the scripts wake only after the whole scene exists.
	/// </summary>
	static GameObject Make(string name, params Type[] components)
	{
		GameObject g = new GameObject(name);
		foreach (Type t in components) g.AddComponent(t);
		return g;
	}

	static Transform Prefab(GameObject g)
	{
		Engine.Prefab(g);
		return g.transform;
	}

	/// <summary>
	/// Includes inactive objects but not prefabs, so a field is never wired to a template.
	/// </summary>
	static GameObject Named(string name) { return Engine.objects.FirstOrDefault(g => g.inScene && g.name == name); }

	// Gives each public GameObject, AudioClip and Texture field left empty an object of the field's name, as the inspector would.
	static void Fill(GameObject holder, params string[] skip)
	{
		// Covers every script on the holder in one call; a field already set by hand is not null
		// and keeps its value, and names in skip stay null.
		foreach (MonoBehaviour m in holder.components.OfType<MonoBehaviour>())
			foreach (FieldInfo f in m.GetType().GetFields().Where(f => f.GetValue(m) == null && !skip.Contains(f.Name)))
			{
				// An in-scene object with the field's name is reused if it exists; otherwise a new
				// one with an Animation is made.
				if (f.FieldType == typeof(GameObject)) f.SetValue(m, Named(f.Name) ?? Make(f.Name, typeof(Animation)));
				if (f.FieldType == typeof(AudioClip)) f.SetValue(m, new AudioClip { name = f.Name });
				if (f.FieldType == typeof(Texture)) f.SetValue(m, new Texture { name = f.Name });
			}
	}

	static void Hide(string pattern)
	{
		// The pattern is anchored, so Description hides only an object named exactly that and not
		// ObjectDescription; unlike Named, it also reaches prefabs.
		foreach (GameObject g in Engine.objects.Where(g => Regex.IsMatch(g.name, "^(" + pattern + ")$"))) g.active = false;
	}

	static void Camera()
	{
		// Tagged MainCamera so that Camera.main finds it.
		Make("Main Camera", typeof(Camera), typeof(Animation), typeof(CameraColorTwitch)).tag = "MainCamera";
	}

	static void Title()
	{
		Make("MainGameManager", typeof(MainGameManager));
		GameObject menu = Make("MenuManager", typeof(MenuAnimationManager), typeof(ShopItems), typeof(UnlockingSystem), typeof(Credits), typeof(AudioSource));
		Camera();
		// Set before Fill so that Fill doesn't replace these fields with plain Animation objects.
		menu.GetComponent<MenuAnimationManager>().contentRequesterGameObject = Make("PlayHavenMoreGames", typeof(PlayHavenContentRequester));
		menu.GetComponent<MenuAnimationManager>().contentRequesterGameObjectPopUp = Make("PlayHavenPopUp", typeof(PlayHavenContentRequester));
		Make("TotalQuarksObject", typeof(Animation), typeof(tk2dTextMesh));
		foreach (string n in new[] { "ItemImageObject", "ItemPriceObject", "ShieldUpgradeObject", "MultiplyUpgradeObject", "BallsplotionUpgradeObject", "GhostUpgradeObject" }) Make(n, typeof(tk2dSprite));
		foreach (string n in new[] { "BodyObject", "ItemPriceTextObject" }) Make(n, typeof(tk2dTextMesh));
		menu.GetComponent<ShopItems>().ShopButtons = new[] { "MultiBallButton", "GhostballsButton", "ShieldballsButton", "BallSplosionsButton", "HintsButton", "QuarkMagnetsButton" }.Select(n => Make(n)).ToArray();
		Fill(menu, "MainGM");
		// Runs after Fill, so objects that Fill has just made for fields with these names start
		// inactive too.
		Hide("ObjectDescription|Buybutton|Closebutton|DiscriptionBackground|Description|TextBody|TextHeader|ItemPrice|ItemImage|ItemText|CreditsObject|CreditsCloseButton|S\\d+L\\d+Unlocked|Set\\d+(Unlocked|Buy|Amount)");
		Make("Music", typeof(DontDestroy), typeof(AudioSource));
	}

	static void TitleMenu()
	{
		Make("MainGameManager", typeof(MainGameManager));
		GameObject menu = Make("TitleMenu", typeof(TitleMenu));
		menu.GetComponent<TitleMenu>().LoadLevel = "LevelSelectMenu";
		Fill(menu);
	}

	static void Level(string name)
	{
		int set = int.Parse(name.Split('-')[0]), level = int.Parse(name.Split('-')[1]);
		GameObject gm = Make("GM", typeof(GameManager));
		GameManager manager = gm.GetComponent<GameManager>();
		// Levels roll over: 3-4 gives 3-5, 3-10 gives 4-1, and 10-10 gives TitleMenuScene.
		manager.nextLevel = level < 10 ? set + "-" + (level + 1) : set < 10 ? (set + 1) + "-1" : "TitleMenuScene";
		manager.currentLevel = name;
		GameObject moving = Make("MovingBumper", typeof(MovingBumpersGhostBallFIX), typeof(Collider));
		moving.tag = "OtherBumpers";
		manager.MovingBumpersObject = new[] { moving };

		GameObject menu = Make("GameMenu", typeof(GameMenuScript), typeof(Credits), typeof(AudioSource));
		menu.GetComponent<GameMenuScript>().ReloadLevel = name;
		menu.GetComponent<GameMenuScript>().WinParticlePrefab = Prefab(Make("WinParticle")).gameObject;
		foreach (string n in new[] { "TotalQuarksObject", "TotalFlicksObject", "BestAttemptObject", "BallMultiplyNumberObject", "GhostballsNumberObject", "ShieldballsNumberObject", "BallSplosionsNumberObject", "QuarkMagnetsNumberObject", "HintsNumberObject" })
			Make(n, typeof(tk2dTextMesh));
		Make("PauseButton", typeof(Animation));
		Fill(menu, "MainGM", "LevelGM");
		Hide("CreditsObject|CreditsCloseButton");

		GameObject control = Make("FlickControl", typeof(Flick));
		Flick flick = control.GetComponent<Flick>();
		flick.source = Make("fireSphere", typeof(Collider)).transform;
		// Raycast checks this 80 by 80 box around (480, 120), so a touch within 40 units of that
		// point in both x and y hits the fire sphere.
		flick.source.position = new Vector3(480, 120, -1);
		flick.source.GetComponent<Collider>().size = new Vector3(80, 80, 1);
		flick.OPsource = Make("OPfireSphere").transform;
		flick.OPsource.position = new Vector3(480, 520, 0);
		flick.source.parent = flick.OPsource.parent = control.transform;
		Transform explosion = Explosion();
		flick.shootObject = Particle("Proton", explosion);
		flick.OPshootObject = Particle("AntiProton", explosion);

		foreach (string goal in new[] { "GoalP", "GoalAntiP" })
		{
			// Index 0 is the Transform that the GameObject constructor adds, so index 1 is the
			// goal script; dynamic lets one loop set the same-named fields on both script types.
			dynamic script = Make(goal, goal == "GoalP" ? typeof(ProtonGoal) : typeof(AntiProtonGoal), typeof(Collider)).components[1];
			script.GM = gm;
			script.Activated = Prefab(Make(goal + "Activated"));
			script.XNumber = Make(goal + "X");
			script.AnimNumbers = Make(goal + "Numbers", typeof(tk2dAnimatedSprite));
			script.AnimNumbers.active = false;
		}
		Make("HintArrow", typeof(HintArrow), typeof(Renderer));
		for (int i = 1; i <= 3; i++)
		{
			GameObject quark = Make("Quark" + i, typeof(Quark), typeof(QuarkRotate), typeof(Collider));
			quark.tag = "Quark";
			quark.GetComponent<QuarkRotate>().speed = 90;
			quark.GetComponent<Quark>().QuarkMagnetPulse = Prefab(Make("QuarkMagnetPulse"));
			Make("QuarkCore").transform.parent = quark.transform;
		}
		Make("Wall", typeof(ApplyDamage), typeof(Collider));
		GameObject bumper = Make("Bumper", typeof(BounceNglow), typeof(AudioSource), typeof(Collider));
		bumper.tag = "Bumpers";
		bumper.GetComponent<BounceNglow>().GlowParticle = Prefab(Make("BumperGlow"));
		bumper.GetComponent<BounceNglow>().NewScale = new Vector3(1.5f, 1.5f, 1);
		Fill(bumper);
		Make("BoomZone", typeof(touchBOOM), typeof(Collider));

		Make("TutorialImgObject", typeof(tk2dSprite));
		Fill(Make("Tutorial", typeof(TutorialScript)));
		Hide("Next[2-5]|Back[1-5]");
		Camera();
	}

	static Transform Explosion()
	{
		GameObject explosion = Make("Explosion", typeof(AudioSource), typeof(SoundScaler), typeof(DetachChildren));
		explosion.GetComponent<SoundScaler>().pitch = new AudioClip { name = "ExplosionSound" };
		explosion.GetComponent<SoundScaler>().PitchAmount = 1;
		Make("Sparks").transform.parent = explosion.transform;
		// The explosion tree, Sparks included, becomes one template shared as deadReplacement by
		// both particles and every piece.
		return Prefab(explosion);
	}

	static GameObject Particle(string name, Transform explosion)
	{
		GameObject particle = Make(name, typeof(Annihilation), typeof(Collider), typeof(Rigidbody));
		Annihilation a = particle.GetComponent<Annihilation>();
		a.deadReplacement = explosion;
		a.MultiballPrefab = Pieces("Multiball", typeof(AnnihilationMULTIBALL), 100, explosion);
		a.MultiballUpgradePrefab = Pieces("MultiballUpgrade", typeof(AnnihilationMULTIBALL), 200, explosion);
		a.BallSplosionPrefab = Pieces("BallSplosion", typeof(AnnihilationBALLSPLOSION), 25, explosion);
		a.BallSplosionUpgradePrefab = Pieces("BallSplosionUpgrade", typeof(AnnihilationBALLSPLOSION), 50, explosion);
		a.GhostballPrefab = Prefab(Make("GhostballEffect"));
		a.ShieldballPrefab = Prefab(Make("ShieldballEffect"));
		a.QuarkMagnetPrefab = Prefab(Make("QuarkMagnetEffect"));
		Prefab(particle);
		return particle;
	}

	// Multiball pieces are MultiBall1 to MultiBall4, the goals look for those names; ballsplosion pieces are all BallSplosionsPiece.
	static Transform Pieces(string name, Type script, float health, Transform explosion)
	{
		GameObject root = Make(name);
		for (int i = 1; i <= 4; i++)
		{
			GameObject piece = Make(script == typeof(AnnihilationMULTIBALL) ? "MultiBall" + i : "BallSplosionsPiece", script, typeof(Collider), typeof(Rigidbody));
			piece.transform.parent = root.transform;
			// Four pieces, turned 90, 180, 270 and 360 degrees about z, one per quarter turn.
			piece.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 90 * i));
			// Index 1 is the script passed in, after the Transform; dynamic covers both piece
			// script types.
			dynamic s = piece.components[1];
			s.health = health;
			s.Speed = 300f;
			s.deadReplacement = explosion;
		}
		return Prefab(root);
	}
}
