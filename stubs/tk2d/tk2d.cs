// Stand-in for 2D Toolkit's sprite, animated sprite and text mesh: each remembers what it would show on screen.
using UnityEngine;

public class tk2dSprite : Component
{
	public string spriteName;
	public void SetSprite(string name) { spriteName = name; }
}

public class tk2dAnimatedSprite : tk2dSprite
{
	public bool isPlaying;
	public void Play() { isPlaying = true; }
}

public class tk2dTextMesh : Component
{
	public string text;
	public string committed;
	public void Commit() { committed = text; }
}
