/*
 * Drives a two-screen level picker drawn with Unity's immediate-mode GUI. The first screen is a
 * grid of five level tiles plus a fixed sixth tile. The second screen, for a chosen level, shows a
 * Back button and a row of five puzzle tiles. Unlock state lives in public bool fields that are
 * set in the Inspector or by other code. Update turns those flags into the textures to show, and
 * OnGUI draws the screens and reacts to clicks by flipping ShowLevels and the ShowLevelN flags,
 * which Start resets to the grid. Picking an open puzzle swaps in the loading background and loads
 * the scene whose name is the level number, a dash and the puzzle number, such as "2-3".
 */
using UnityEngine;
using System;

[Serializable]
public class LevelSelectMenu : MonoBehaviour 
{
	/// <summary>
	/// Full-screen texture drawn first in every OnGUI pass. Start sets it to the menu screen, and
	/// each transition replaces it with the menu, a level's page texture or the loading screen.
	/// </summary>
	public Texture BackgroundTexture;
	/// <summary>
	/// Becomes the background as soon as a puzzle is clicked, in the same handler that requests
	/// that puzzle's scene.
	/// </summary>
	public Texture LoadingScreenTexture;
	public Texture LevelSelectMenuScreenTexture;
	/// <summary>
	/// Level1Texture to Level5Texture are the backgrounds for each level's puzzle page, assigned
	/// when that level's tile is clicked.
	/// </summary>
	public Texture Level1Texture;
	public Texture Level2Texture;
	public Texture Level3Texture;
	public Texture Level4Texture;
	public Texture Level5Texture;
	public Texture MoreSoonTexture;
	/// <summary>
	/// Level1ButtonTexture is drawn exactly as assigned: Update never rewrites it, so Level 1 has
	/// no locked look.
	/// </summary>
	public Texture Level1ButtonTexture;
	public Texture Level2ButtonTexture;
	/// <summary>
	/// For levels 2 to 5, Update overwrites the ButtonTexture field every frame from the matching
	/// Available or Locked texture. A value set in the Inspector for these fields is therefore
	/// replaced before it is ever drawn.
	/// </summary>
	public Texture Level2AvailableTexture;
	public Texture Level2LockedTexture;
	public Texture Level3ButtonTexture;
	public Texture Level3AvailableTexture;
	public Texture Level3LockedTexture;
	public Texture Level4ButtonTexture;
	public Texture Level4AvailableTexture;
	public Texture Level4LockedTexture;
	public Texture Level5ButtonTexture;
	public Texture Level5AvailableTexture;
	public Texture Level5LockedTexture;
	/// <summary>
	/// Fills the sixth grid cell; it is drawn without a button, so it never reacts to clicks.
	/// </summary>
	public Texture MoreSoonButtonTexture;
	
	/// <summary>
	/// ShowLevels shows the grid. It and the ShowLevelN page flags are separate bools, and OnGUI
	/// draws every section whose flag is set, so the click handlers clear one flag as they set the
	/// next.
	/// </summary>
	public bool ShowLevels = true;
	/// <summary>
	/// Level unlock flags. Level 1 starts unlocked and the others start locked unless set
	/// elsewhere. An unlocked level gets a clickable button under its texture; a locked one only
	/// has its texture drawn.
	/// </summary>
	public bool Level1 = true;
	public bool Level2;
	public bool Level3;
	public bool Level4;
	public bool Level5;
	/// <summary>
	/// ShowLevelN opens level N's puzzle page. Start clears all five.
	/// </summary>
	public bool ShowLevel1;
	public bool ShowLevel2;
	public bool ShowLevel3;
	public bool ShowLevel4;
	public bool ShowLevel5;
	
	/// <summary>
	/// Each level's puzzle textures follow one pattern: a Button field that Update rewrites, an
	/// Available texture and, from puzzle 2 on, a Locked texture. Puzzle 1 has neither a flag nor a
	/// locked texture, so it can be clicked whenever its page is open.
	/// </summary>
	public Texture Level1Puzzle1Button;
	public Texture Level1Puzzle1Available;
	public Texture Level1Puzzle2Button;
	public Texture Level1Puzzle2Available;
	public Texture Level1Puzzle2Locked;
	public Texture Level1Puzzle3Button;
	public Texture Level1Puzzle3Available;
	public Texture Level1Puzzle3Locked;
	public Texture Level1Puzzle4Button;
	public Texture Level1Puzzle4Available;
	public Texture Level1Puzzle4Locked;
	public Texture Level1Puzzle5Button;
	public Texture Level1Puzzle5Available;
	public Texture Level1Puzzle5Locked;
	/// <summary>
	/// Unlock flags for puzzles 2 to 5 of level 1, all false by default; the same set repeats for
	/// each level below.
	/// </summary>
	public bool Level1Puzzle2;
	public bool Level1Puzzle3;
	public bool Level1Puzzle4;
	public bool Level1Puzzle5;
	
	public Texture Level2Puzzle1Button;
	public Texture Level2Puzzle1Available;
	public Texture Level2Puzzle2Button;
	public Texture Level2Puzzle2Available;
	public Texture Level2Puzzle2Locked;
	public Texture Level2Puzzle3Button;
	public Texture Level2Puzzle3Available;
	public Texture Level2Puzzle3Locked;
	public Texture Level2Puzzle4Button;
	public Texture Level2Puzzle4Available;
	public Texture Level2Puzzle4Locked;
	public Texture Level2Puzzle5Button;
	public Texture Level2Puzzle5Available;
	public Texture Level2Puzzle5Locked;
	public bool Level2Puzzle2;
	public bool Level2Puzzle3;
	public bool Level2Puzzle4;
	public bool Level2Puzzle5;
	
	public Texture Level3Puzzle1Button;
	public Texture Level3Puzzle1Available;
	public Texture Level3Puzzle2Button;
	public Texture Level3Puzzle2Available;
	public Texture Level3Puzzle2Locked;
	public Texture Level3Puzzle3Button;
	public Texture Level3Puzzle3Available;
	public Texture Level3Puzzle3Locked;
	public Texture Level3Puzzle4Button;
	public Texture Level3Puzzle4Available;
	public Texture Level3Puzzle4Locked;
	public Texture Level3Puzzle5Button;
	public Texture Level3Puzzle5Available;
	public Texture Level3Puzzle5Locked;
	public bool Level3Puzzle2;
	public bool Level3Puzzle3;
	public bool Level3Puzzle4;
	public bool Level3Puzzle5;
	
	public Texture Level4Puzzle1Button;
	public Texture Level4Puzzle1Available;
	public Texture Level4Puzzle2Button;
	public Texture Level4Puzzle2Available;
	public Texture Level4Puzzle2Locked;
	public Texture Level4Puzzle3Button;
	public Texture Level4Puzzle3Available;
	public Texture Level4Puzzle3Locked;
	public Texture Level4Puzzle4Button;
	public Texture Level4Puzzle4Available;
	public Texture Level4Puzzle4Locked;
	public Texture Level4Puzzle5Button;
	public Texture Level4Puzzle5Available;
	public Texture Level4Puzzle5Locked;
	public bool Level4Puzzle2;
	public bool Level4Puzzle3;
	public bool Level4Puzzle4;
	public bool Level4Puzzle5;
	
	public Texture Level5Puzzle1Button;
	public Texture Level5Puzzle1Available;
	public Texture Level5Puzzle2Button;
	public Texture Level5Puzzle2Available;
	public Texture Level5Puzzle2Locked;
	public Texture Level5Puzzle3Button;
	public Texture Level5Puzzle3Available;
	public Texture Level5Puzzle3Locked;
	public Texture Level5Puzzle4Button;
	public Texture Level5Puzzle4Available;
	public Texture Level5Puzzle4Locked;
	public Texture Level5Puzzle5Button;
	public Texture Level5Puzzle5Available;
	public Texture Level5Puzzle5Locked;
	public bool Level5Puzzle2;
	public bool Level5Puzzle3;
	public bool Level5Puzzle4;
	public bool Level5Puzzle5;
	
	/// <summary>
	/// Puts the menu on the grid with no level page open, whatever the Inspector held for these
	/// flags; the unlock flags keep their values. Start runs before the first Update and OnGUI, so
	/// the first drawn frame already shows the menu background.
	/// </summary>
	public void Start ()
	{
		
		BackgroundTexture = LevelSelectMenuScreenTexture;
		ShowLevels = true;
		ShowLevel1 = false;
		ShowLevel2 = false;
		ShowLevel3 = false;
		ShowLevel4 = false;
		ShowLevel5 = false;
	}
	
	/// <summary>
	/// Maps each unlock flag to a texture every frame, so flipping a flag at runtime changes a
	/// tile's look with no further call. Update runs before OnGUI in a frame, so the draws use the
	/// textures chosen here. In each pair of ifs the second tests the complement of the first, so
	/// one assignment settles the field.
	/// </summary>
	public void Update()
	{
		if(Level2)
			Level2ButtonTexture = Level2AvailableTexture;
		if(Level2 != true)
			Level2ButtonTexture = Level2LockedTexture;
		
		if(Level3)
			Level3ButtonTexture = Level3AvailableTexture;
		if(Level3 != true)
			Level3ButtonTexture = Level3LockedTexture;
		
		if(Level4)
			Level4ButtonTexture = Level4AvailableTexture;
		if(Level4 != true)
			Level4ButtonTexture = Level4LockedTexture;
		
		if(Level5)
			Level5ButtonTexture = Level5AvailableTexture;
		if(Level5 != true)
			Level5ButtonTexture = Level5LockedTexture;
		
		
		// Puzzle 1's button gets the available texture whichever value ShowLevel1 has. The same
		// holds for puzzle 1 of every level below.
		if(ShowLevel1)
			Level1Puzzle1Button = Level1Puzzle1Available;
		if(ShowLevel1 != true)
			Level1Puzzle1Button = Level1Puzzle1Available;
		// Puzzles 2 to 5 switch between Available and Locked on their own flags. The flags are
		// independent, so puzzle 4 can show as open while puzzle 3 shows as locked.
		if(Level1Puzzle2)
			Level1Puzzle2Button = Level1Puzzle2Available;
		if(Level1Puzzle2 != true)
			Level1Puzzle2Button = Level1Puzzle2Locked;
		if(Level1Puzzle3)
			Level1Puzzle3Button = Level1Puzzle3Available;
		if(Level1Puzzle3 != true)
			Level1Puzzle3Button = Level1Puzzle3Locked;
		if(Level1Puzzle4)
			Level1Puzzle4Button = Level1Puzzle4Available;
		if(Level1Puzzle4 != true)
			Level1Puzzle4Button = Level1Puzzle4Locked;
		if(Level1Puzzle5)
			Level1Puzzle5Button = Level1Puzzle5Available;
		if(Level1Puzzle5 != true)
			Level1Puzzle5Button = Level1Puzzle5Locked;

		// The level 2 to 5 blocks repeat the level 1 mapping with their own fields.
		if(ShowLevel2)
			Level2Puzzle1Button = Level2Puzzle1Available;
		if(ShowLevel2 != true)
			Level2Puzzle1Button = Level2Puzzle1Available;
		if(Level2Puzzle2)
			Level2Puzzle2Button = Level2Puzzle2Available;
		if(Level2Puzzle2 != true)
			Level2Puzzle2Button = Level2Puzzle2Locked;
		if(Level2Puzzle3)
			Level2Puzzle3Button = Level2Puzzle3Available;
		if(Level2Puzzle3 != true)
			Level2Puzzle3Button = Level2Puzzle3Locked;
		if(Level2Puzzle4)
			Level2Puzzle4Button = Level2Puzzle4Available;
		if(Level2Puzzle4 != true)
			Level2Puzzle4Button = Level2Puzzle4Locked;
		if(Level2Puzzle5)
			Level2Puzzle5Button = Level2Puzzle5Available;
		if(Level2Puzzle5 != true)
			Level2Puzzle5Button = Level2Puzzle5Locked;
		
		if(ShowLevel3)
			Level3Puzzle1Button = Level3Puzzle1Available;
		if(ShowLevel3 != true)
			Level3Puzzle1Button = Level3Puzzle1Available;
		if(Level3Puzzle2)
			Level3Puzzle2Button = Level3Puzzle2Available;
		if(Level3Puzzle2 != true)
			Level3Puzzle2Button = Level3Puzzle2Locked;
		if(Level3Puzzle3)
			Level3Puzzle3Button = Level3Puzzle3Available;
		if(Level3Puzzle3 != true)
			Level3Puzzle3Button = Level3Puzzle3Locked;
		if(Level3Puzzle4)
			Level3Puzzle4Button = Level3Puzzle4Available;
		if(Level3Puzzle4 != true)
			Level3Puzzle4Button = Level3Puzzle4Locked;
		if(Level3Puzzle5)
			Level3Puzzle5Button = Level3Puzzle5Available;
		if(Level3Puzzle5 != true)
			Level3Puzzle5Button = Level3Puzzle5Locked;
		
		if(ShowLevel4)
			Level4Puzzle1Button = Level4Puzzle1Available;
		if(ShowLevel4 != true)
			Level4Puzzle1Button = Level4Puzzle1Available;
		if(Level4Puzzle2)
			Level4Puzzle2Button = Level4Puzzle2Available;
		if(Level4Puzzle2 != true)
			Level4Puzzle2Button = Level4Puzzle2Locked;
		if(Level4Puzzle3)
			Level4Puzzle3Button = Level4Puzzle3Available;
		if(Level4Puzzle3 != true)
			Level4Puzzle3Button = Level4Puzzle3Locked;
		if(Level4Puzzle4)
			Level4Puzzle4Button = Level4Puzzle4Available;
		if(Level4Puzzle4 != true)
			Level4Puzzle4Button = Level4Puzzle4Locked;
		if(Level4Puzzle5)
			Level4Puzzle5Button = Level4Puzzle5Available;
		if(Level4Puzzle5 != true)
			Level4Puzzle5Button = Level4Puzzle5Locked;
		
		if(ShowLevel5)
			Level5Puzzle1Button = Level5Puzzle1Available;
		if(ShowLevel5 != true)
			Level5Puzzle1Button = Level5Puzzle1Available;
		if(Level5Puzzle2)
			Level5Puzzle2Button = Level5Puzzle2Available;
		if(Level5Puzzle2 != true)
			Level5Puzzle2Button = Level5Puzzle2Locked;
		if(Level5Puzzle3)
			Level5Puzzle3Button = Level5Puzzle3Available;
		if(Level5Puzzle3 != true)
			Level5Puzzle3Button = Level5Puzzle3Locked;
		if(Level5Puzzle4)
			Level5Puzzle4Button = Level5Puzzle4Available;
		if(Level5Puzzle4 != true)
			Level5Puzzle4Button = Level5Puzzle4Locked;
		if(Level5Puzzle5)
			Level5Puzzle5Button = Level5Puzzle5Available;
		if(Level5Puzzle5 != true)
			Level5Puzzle5Button = Level5Puzzle5Locked;
	}
	
	
	/// <summary>
	/// Unity can call this more than once per frame, for layout and for input events, so every
	/// button is rebuilt on each call and reports its click on the call that handles it. Sizes come
	/// from Screen.width and Screen.height, so the layout scales with the window. On a clickable
	/// tile GUI.Button comes first and the texture is drawn second over the same Rect, so the
	/// picture covers the button's label while the button still receives the click.
	/// </summary>
	public void OnGUI ()
	{
		// Drawn before anything else so every later button and texture appears on top of it.
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), BackgroundTexture);
		
		if(ShowLevels)
		{
			// The grid has three columns at x = width/20, width/2.65 and width/1.43 and two rows
			// at y = height/5 and height/1.7, with each tile width/4 by height/3. On 1920×1080
			// this gives x = 96, ≈724.5 and ≈1342.7, y = 216 and ≈635.3, and tiles 480×360.
			if(Level1)
			{
				// On click ShowLevels is cleared, but the rest of this block still runs this call
				// because its check was already made. ShowLevel1 is now true, so the level 1 page
				// section below also draws in the same pass.
				if(GUI.Button(new Rect(Screen.width/20, Screen.height/5, Screen.width/4, Screen.height/3), "Level 1"))
				{
					BackgroundTexture = Level1Texture;
					ShowLevels = false;
					ShowLevel1 = true;
				}
				GUI.DrawTexture(new Rect(Screen.width/20, Screen.height/5, Screen.width/4, Screen.height/3), Level1ButtonTexture);
			}
			
			// A locked level draws only its texture with no button beneath it, so clicks on that
			// area do nothing.
			if(Level2 != true)
				GUI.DrawTexture(new Rect(Screen.width/2.65f, Screen.height/5, Screen.width/4, Screen.height/3), Level2ButtonTexture);
			if(Level2)
			{
				if(GUI.Button(new Rect(Screen.width/2.65f, Screen.height/5, Screen.width/4, Screen.height/3), "Level 2"))
				{
					BackgroundTexture = Level2Texture;
					ShowLevels = false;
					ShowLevel2 = true;
				}
				GUI.DrawTexture(new Rect(Screen.width/2.65f, Screen.height/5, Screen.width/4, Screen.height/3), Level2ButtonTexture);
			}
			
			
			if(Level3 != true)
				GUI.DrawTexture(new Rect(Screen.width/1.43f, Screen.height/5, Screen.width/4, Screen.height/3), Level3ButtonTexture);
			if(Level3)
			{
				if (GUI.Button(new Rect(Screen.width/1.43f, Screen.height/5, Screen.width/4, Screen.height/3), "Level 3"))
				{
					BackgroundTexture = Level3Texture;
					ShowLevels = false;
					ShowLevel3 = true;
				}
				GUI.DrawTexture(new Rect(Screen.width/1.43f, Screen.height/5, Screen.width/4, Screen.height/3), Level3ButtonTexture);
			}
			
			
			// The second row starts at height/1.7. At a height of 1080 that is ≈635.3, leaving a
			// gap of about 59 below the first row, which ends at 216 + 360 = 576.
			if(Level4 != true)
				GUI.DrawTexture(new Rect(Screen.width/20, Screen.height/1.7f, Screen.width/4, Screen.height/3), Level4ButtonTexture);
			if(Level4)
			{
				if(GUI.Button(new Rect(Screen.width/20, Screen.height/1.7f, Screen.width/4, Screen.height/3), "Level 4"))
				{
					BackgroundTexture = Level4Texture;
					ShowLevels = false;
					ShowLevel4 = true; 
				}
				GUI.DrawTexture(new Rect(Screen.width/20, Screen.height/1.7f, Screen.width/4, Screen.height/3), Level4ButtonTexture);
			}
			
			// Level 5 sits in the second row's middle column, reusing level 2's x of width/2.65.
			if(Level5 != true)
				GUI.DrawTexture(new Rect(Screen.width/2.65f, Screen.height/1.7f, Screen.width/4, Screen.height/3), Level5ButtonTexture);
			if(Level5)
			{
				if(GUI.Button(new Rect(Screen.width/2.65f, Screen.height/1.7f, Screen.width/4, Screen.height/3), "Level 5"))
				{
					BackgroundTexture = Level5Texture;
					ShowLevels = false;
					ShowLevel5 = true;
				}
				GUI.DrawTexture(new Rect(Screen.width/2.65f, Screen.height/1.7f, Screen.width/4, Screen.height/3), Level5ButtonTexture);
			}
			
			// The sixth cell, at the third column of the second row, draws a fixed texture with no
			// button.
			GUI.DrawTexture(new Rect(Screen.width/1.43f, Screen.height/1.7f, Screen.width/4, Screen.height/3), MoreSoonButtonTexture);
		}
		
		// The level page has a Back button at the top left and five puzzle tiles in one row. Each
		// tile is width/7 wide and height/1.5 tall, starting at y = height/5, with x at width/20,
		// /4.2, /2.35, /1.63 and /1.25. At 1920 wide that puts tiles at 96, ≈457.1, ≈817.0,
		// ≈1177.9 and 1536, each ≈274.3 wide, so the last ends at ≈1810.3, inside the screen.
		if(ShowLevel1)
		{
			// Back restores the menu background and swaps this page's flag for ShowLevels. At
			// 1920×1080 it sits at y = 1080/35, which integer division makes 30, and measures
			// 384×108.
			if(GUI.Button(new Rect(Screen.width/20, Screen.height/35, Screen.width/5, Screen.height/10), "Back"))
			{
				BackgroundTexture = LevelSelectMenuScreenTexture;
				ShowLevel1 = false;
				ShowLevels = true;
			}
			// Puzzle 1 has no lock check. A click sets the loading background and passes "1-1" to
			// Application.LoadLevel, which loads by scene name, so that scene must be in the
			// build's scene list.
			if(GUI.Button(new Rect(Screen.width/20, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 1"))
			{
				BackgroundTexture = LoadingScreenTexture;
				ShowLevel1 = false;
				Application.LoadLevel("1-1");
			}
			GUI.DrawTexture(new Rect(Screen.width/20, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level1Puzzle1Button);
			
			// Puzzles 2 to 5 follow the grid's pattern: only a texture while locked, and a button
			// plus texture once their flag is set.
			if(Level1Puzzle2 != true)
				GUI.DrawTexture(new Rect(Screen.width/4.2f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level1Puzzle2Button);
			if(Level1Puzzle2)
			{
				if(GUI.Button(new Rect(Screen.width/4.2f, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 2"))
				{
					BackgroundTexture = LoadingScreenTexture;
					ShowLevel1 = false;
					Application.LoadLevel("1-2");
				}
				GUI.DrawTexture(new Rect(Screen.width/4.2f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level1Puzzle2Button);
			}
			
			if(Level1Puzzle3 != true)
				GUI.DrawTexture(new Rect(Screen.width/2.35f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level1Puzzle3Button);
			if(Level1Puzzle3)
			{
				if(GUI.Button(new Rect(Screen.width/2.35f, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 3"))
				{
					BackgroundTexture = LoadingScreenTexture;
					ShowLevel1 = false;
					Application.LoadLevel("1-3");
				}
				GUI.DrawTexture(new Rect(Screen.width/2.35f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level1Puzzle3Button);
			}
			
			if(Level1Puzzle4 != true)
				GUI.DrawTexture(new Rect(Screen.width/1.63f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level1Puzzle4Button);
			if(Level1Puzzle4)
			{
				if(GUI.Button(new Rect(Screen.width/1.63f, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 4"))
				{
					BackgroundTexture = LoadingScreenTexture;
					ShowLevel1 = false;
					Application.LoadLevel("1-4");
				}
				GUI.DrawTexture(new Rect(Screen.width/1.63f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level1Puzzle4Button);
			}
			
			if(Level1Puzzle5 != true)
				GUI.DrawTexture(new Rect(Screen.width/1.25f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level1Puzzle5Button);
			if(Level1Puzzle5)
			{
				if(GUI.Button(new Rect(Screen.width/1.25f, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 5"))
				{
					BackgroundTexture = LoadingScreenTexture;
					ShowLevel1 = false;
					Application.LoadLevel("1-5");
				}
				GUI.DrawTexture(new Rect(Screen.width/1.25f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level1Puzzle5Button);
			}
				
			
		}
		
		// The level 2 page repeats the level 1 layout with its own textures and flags. Its scene
		// names run from "2-1" to "2-5", and the leading number picks which level's scenes load.
		if(ShowLevel2)
		{
			if(GUI.Button(new Rect(Screen.width/20, Screen.height/35, Screen.width/5, Screen.height/10), "Back"))
			{
				BackgroundTexture = LevelSelectMenuScreenTexture;
				ShowLevel2 = false;
				ShowLevels = true;
			}
			if(GUI.Button(new Rect(Screen.width/20, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 1"))
			{
				BackgroundTexture = LoadingScreenTexture;
				ShowLevel1 = false;
				Application.LoadLevel("2-1");
			}
			GUI.DrawTexture(new Rect(Screen.width/20, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level2Puzzle1Button);
			
			if(Level2Puzzle2 != true)
				GUI.DrawTexture(new Rect(Screen.width/4.2f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level2Puzzle2Button);
			if(Level2Puzzle2)
			{
				if(GUI.Button(new Rect(Screen.width/4.2f, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 2"))
				{
					BackgroundTexture = LoadingScreenTexture;
					ShowLevel1 = false;
					Application.LoadLevel("2-2");
				}
				GUI.DrawTexture(new Rect(Screen.width/4.2f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level2Puzzle2Button);
			}
			
			if(Level2Puzzle3 != true)
				GUI.DrawTexture(new Rect(Screen.width/2.35f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level2Puzzle3Button);
			if(Level2Puzzle3)
			{
				if(GUI.Button(new Rect(Screen.width/2.35f, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 3"))
				{
					BackgroundTexture = LoadingScreenTexture;
					ShowLevel1 = false;
					Application.LoadLevel("2-3");
				}
				GUI.DrawTexture(new Rect(Screen.width/2.35f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level2Puzzle3Button);
			}
			
			if(Level2Puzzle4 != true)
				GUI.DrawTexture(new Rect(Screen.width/1.63f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level2Puzzle4Button);
			if(Level2Puzzle4)
			{
				if(GUI.Button(new Rect(Screen.width/1.63f, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 4"))
				{
					BackgroundTexture = LoadingScreenTexture;
					ShowLevel1 = false;
					Application.LoadLevel("2-4");
				}
				GUI.DrawTexture(new Rect(Screen.width/1.63f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level2Puzzle4Button);
			}
			
			if(Level2Puzzle5 != true)
				GUI.DrawTexture(new Rect(Screen.width/1.25f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level2Puzzle5Button);
			if(Level2Puzzle5)
			{
				if(GUI.Button(new Rect(Screen.width/1.25f, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 5"))
				{
					BackgroundTexture = LoadingScreenTexture;
					ShowLevel1 = false;
					Application.LoadLevel("2-5");
				}
				GUI.DrawTexture(new Rect(Screen.width/1.25f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level2Puzzle5Button);
			}
		}
		
		// The level 3 page uses the same layout and loads scenes "3-1" to "3-5".
		if(ShowLevel3)
		{
			if(GUI.Button(new Rect(Screen.width/20, Screen.height/35, Screen.width/5, Screen.height/10), "Back"))
			{
				BackgroundTexture = LevelSelectMenuScreenTexture;
				ShowLevel3 = false;
				ShowLevels = true;
			}
			if(GUI.Button(new Rect(Screen.width/20, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 1"))
			{

				BackgroundTexture = LoadingScreenTexture;
				ShowLevel1 = false;
				Application.LoadLevel("3-1");
			}
			GUI.DrawTexture(new Rect(Screen.width/20, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level3Puzzle1Button);
			
			// The lock check covers only the tile's look and its button. A puzzle flag set from
			// elsewhere opens that tile even if earlier puzzles of the level are still locked.
			if(Level3Puzzle2 != true)
				GUI.DrawTexture(new Rect(Screen.width/4.2f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level3Puzzle2Button);
			if(Level3Puzzle2)
			{
				if(GUI.Button(new Rect(Screen.width/4.2f, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 2"))
				{
					BackgroundTexture = LoadingScreenTexture;
					ShowLevel1 = false;
					Application.LoadLevel("3-2");
				}
				GUI.DrawTexture(new Rect(Screen.width/4.2f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level3Puzzle2Button);
			}
			
			if(Level3Puzzle3 != true)
				GUI.DrawTexture(new Rect(Screen.width/2.35f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level3Puzzle3Button);
			if(Level3Puzzle3)
			{
				if(GUI.Button(new Rect(Screen.width/2.35f, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 3"))
				{
					BackgroundTexture = LoadingScreenTexture;
					ShowLevel1 = false;
					Application.LoadLevel("3-3");
				}
				GUI.DrawTexture(new Rect(Screen.width/2.35f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level3Puzzle3Button);
			}
			
			if(Level3Puzzle4 != true)
				GUI.DrawTexture(new Rect(Screen.width/1.63f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level3Puzzle4Button);
			if(Level3Puzzle4)
			{
				if(GUI.Button(new Rect(Screen.width/1.63f, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 4"))
				{
					BackgroundTexture = LoadingScreenTexture;
					ShowLevel1 = false;
					Application.LoadLevel("3-4");
				}
				GUI.DrawTexture(new Rect(Screen.width/1.63f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level3Puzzle4Button);
			}
			
			if(Level3Puzzle5 != true)
				GUI.DrawTexture(new Rect(Screen.width/1.25f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level3Puzzle5Button);
			if(Level3Puzzle5)
			{
				if(GUI.Button(new Rect(Screen.width/1.25f, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 5"))
				{
					BackgroundTexture = LoadingScreenTexture;
					ShowLevel1 = false;
					Application.LoadLevel("3-5");
				}
				GUI.DrawTexture(new Rect(Screen.width/1.25f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level3Puzzle5Button);
			}
		}
		
		// The level 4 page uses the same layout and loads scenes "4-1" to "4-5".
		if(ShowLevel4)
		{
			if(GUI.Button(new Rect(Screen.width/20, Screen.height/35, Screen.width/5, Screen.height/10), "Back"))
			{
				BackgroundTexture = LevelSelectMenuScreenTexture;
				ShowLevel4 = false;
				ShowLevels = true;
			}
			if(GUI.Button(new Rect(Screen.width/20, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 1"))
			{
				BackgroundTexture = LoadingScreenTexture;
				ShowLevel1 = false;
				Application.LoadLevel("4-1");
			}
			GUI.DrawTexture(new Rect(Screen.width/20, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level4Puzzle1Button);
			
			if(Level4Puzzle2 != true)
				GUI.DrawTexture(new Rect(Screen.width/4.2f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level4Puzzle2Button);
			if(Level4Puzzle2)
			{
				if(GUI.Button(new Rect(Screen.width/4.2f, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 2"))
				{
					BackgroundTexture = LoadingScreenTexture;
					ShowLevel1 = false;
					Application.LoadLevel("4-2");
				}
				GUI.DrawTexture(new Rect(Screen.width/4.2f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level4Puzzle2Button);
			}
			
			if(Level4Puzzle3 != true)
				GUI.DrawTexture(new Rect(Screen.width/2.35f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level4Puzzle3Button);
			if(Level4Puzzle3)
			{
				if(GUI.Button(new Rect(Screen.width/2.35f, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 3"))
				{
					BackgroundTexture = LoadingScreenTexture;
					ShowLevel1 = false;
					Application.LoadLevel("4-3");
				}
				GUI.DrawTexture(new Rect(Screen.width/2.35f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level4Puzzle3Button);
			}
			
			if(Level4Puzzle4 != true)
				GUI.DrawTexture(new Rect(Screen.width/1.63f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level4Puzzle4Button);
			if(Level4Puzzle4)
			{
				if(GUI.Button(new Rect(Screen.width/1.63f, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 4"))
				{
					BackgroundTexture = LoadingScreenTexture;
					ShowLevel1 = false;
					Application.LoadLevel("4-4");
				}
				GUI.DrawTexture(new Rect(Screen.width/1.63f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level4Puzzle4Button);
			}
			
			if(Level4Puzzle5 != true)
				GUI.DrawTexture(new Rect(Screen.width/1.25f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level4Puzzle5Button);
			if(Level4Puzzle5)
			{
				if(GUI.Button(new Rect(Screen.width/1.25f, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 5"))
				{
					BackgroundTexture = LoadingScreenTexture;
					ShowLevel1 = false;
					Application.LoadLevel("4-5");
				}
				GUI.DrawTexture(new Rect(Screen.width/1.25f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level4Puzzle5Button);
			}
		}
		
		// The level 5 page uses the same layout and loads scenes "5-1" to "5-5".
		if(ShowLevel5)
		{
			if(GUI.Button(new Rect(Screen.width/20, Screen.height/35, Screen.width/5, Screen.height/10), "Back"))
			{
				BackgroundTexture = LevelSelectMenuScreenTexture;
				ShowLevel5 = false;
				ShowLevels = true;
			}
			if(GUI.Button(new Rect(Screen.width/20, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 1"))
			{
				BackgroundTexture = LoadingScreenTexture;
				ShowLevel1 = false;
				Application.LoadLevel("5-1");
			}
			GUI.DrawTexture(new Rect(Screen.width/20, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level5Puzzle1Button);
			
			if(Level5Puzzle2 != true)
				GUI.DrawTexture(new Rect(Screen.width/4.2f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level5Puzzle2Button);
			if(Level5Puzzle2)
			{
				if(GUI.Button(new Rect(Screen.width/4.2f, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 2"))
				{
					BackgroundTexture = LoadingScreenTexture;
					ShowLevel1 = false;
					Application.LoadLevel("5-2");
				}
				GUI.DrawTexture(new Rect(Screen.width/4.2f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level5Puzzle2Button);
			}
			
			if(Level5Puzzle3 != true)
				GUI.DrawTexture(new Rect(Screen.width/2.35f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level5Puzzle3Button);
			if(Level5Puzzle3)
			{
				if(GUI.Button(new Rect(Screen.width/2.35f, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 3"))
				{
					BackgroundTexture = LoadingScreenTexture;
					ShowLevel1 = false;
					Application.LoadLevel("5-3");
				}
				GUI.DrawTexture(new Rect(Screen.width/2.35f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level5Puzzle3Button);
			}
			
			if(Level5Puzzle4 != true)
				GUI.DrawTexture(new Rect(Screen.width/1.63f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level5Puzzle4Button);
			if(Level5Puzzle4)
			{
				if(GUI.Button(new Rect(Screen.width/1.63f, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 4"))
				{
					BackgroundTexture = LoadingScreenTexture;
					ShowLevel1 = false;
					Application.LoadLevel("5-4");
				}
				GUI.DrawTexture(new Rect(Screen.width/1.63f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level5Puzzle4Button);
			}
			
			// The rightmost puzzle tile sits at x = width/1.25, which is 1536 on a screen 1920
			// wide.
			if(Level5Puzzle5 != true)
				GUI.DrawTexture(new Rect(Screen.width/1.25f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level5Puzzle5Button);
			if(Level5Puzzle5)
			{
				// Loads "5-5", the last scene name this menu can request.
				if(GUI.Button(new Rect(Screen.width/1.25f, Screen.height/5, Screen.width/7, Screen.height/1.5f), "Puzzle 5"))
				{
					BackgroundTexture = LoadingScreenTexture;
					ShowLevel1 = false;
					Application.LoadLevel("5-5");
				}
				GUI.DrawTexture(new Rect(Screen.width/1.25f, Screen.height/5, Screen.width/7, Screen.height/1.5f), Level5Puzzle5Button);
			}
		}
	}
}
