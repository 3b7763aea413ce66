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
		return null;
	}

	static GameObject Make(string name, params Type[] components)
	{
		GameObject g = new GameObject(name);
		foreach (Type t in components) g.AddComponent(t);
		return g;
	}

	static GameObject Named(string name) { return Engine.objects.FirstOrDefault(g => g.inScene && g.name == name); }

	// Gives each public GameObject, AudioClip and Texture field left empty an object of the field's name, as the inspector would.
	static void Fill(GameObject holder, params string[] skip)
	{
		foreach (MonoBehaviour m in holder.components.OfType<MonoBehaviour>())
			foreach (FieldInfo f in m.GetType().GetFields().Where(f => f.GetValue(m) == null && !skip.Contains(f.Name)))
			{
				if (f.FieldType == typeof(GameObject)) f.SetValue(m, Named(f.Name) ?? Make(f.Name, typeof(Animation)));
				if (f.FieldType == typeof(AudioClip)) f.SetValue(m, new AudioClip { name = f.Name });
				if (f.FieldType == typeof(Texture)) f.SetValue(m, new Texture { name = f.Name });
			}
	}

	static void Hide(string pattern)
	{
		foreach (GameObject g in Engine.objects.Where(g => Regex.IsMatch(g.name, "^(" + pattern + ")$"))) g.active = false;
	}

	static void Camera()
	{
		Make("Main Camera", typeof(Camera), typeof(Animation), typeof(CameraColorTwitch)).tag = "MainCamera";
	}

	static void Title()
	{
		Make("MainGameManager", typeof(MainGameManager));
		GameObject menu = Make("MenuManager", typeof(MenuAnimationManager), typeof(ShopItems), typeof(UnlockingSystem), typeof(Credits), typeof(AudioSource));
		Camera();
		menu.GetComponent<MenuAnimationManager>().contentRequesterGameObject = Make("PlayHavenMoreGames", typeof(PlayHavenContentRequester));
		menu.GetComponent<MenuAnimationManager>().contentRequesterGameObjectPopUp = Make("PlayHavenPopUp", typeof(PlayHavenContentRequester));
		Make("TotalQuarksObject", typeof(Animation), typeof(tk2dTextMesh));
		foreach (string n in new[] { "ItemImageObject", "ItemPriceObject", "ShieldUpgradeObject", "MultiplyUpgradeObject", "BallsplotionUpgradeObject", "GhostUpgradeObject" }) Make(n, typeof(tk2dSprite));
		foreach (string n in new[] { "BodyObject", "ItemPriceTextObject" }) Make(n, typeof(tk2dTextMesh));
		menu.GetComponent<ShopItems>().ShopButtons = new[] { "MultiBallButton", "GhostballsButton", "ShieldballsButton", "BallSplosionsButton", "HintsButton", "QuarkMagnetsButton" }.Select(n => Make(n)).ToArray();
		Fill(menu, "MainGM");
		Hide("ObjectDescription|Buybutton|Closebutton|DiscriptionBackground|Description|TextBody|TextHeader|ItemPrice|ItemImage|ItemText|CreditsObject|CreditsCloseButton|S\\d+L\\d+Unlocked|Set\\d+(Unlocked|Buy|Amount)");
		Make("Music", typeof(DontDestroy), typeof(AudioSource));
	}
}
