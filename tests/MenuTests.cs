/*
 * Drives the OnGUI menus by label. Click clicks each label and then waits 0.02 s, and Drawn lists
 * the names of the textures GUI drew. The tests check the Play button, the level and puzzle
 * pictures, and that only unlocked levels and puzzles load, toggling the unlock fields directly.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	void Click(params string[] labels) { foreach (string label in labels) Do("click " + label, "wait 0.02"); }

	static string[] Drawn() { return GUI.drawn.Select(t => t.name).ToArray(); }

	[Fact]
	public void PlayShowsTheLoadingScreenAndLoadsTheLevelSelectMenu()
	{
		Start("TitleMenu");
		Assert.Contains("PlayButtonTexture", Drawn());
		TitleMenu menu = Get<TitleMenu>("TitleMenu");
		Click("Play");
		Assert.Equal("LoadingScreenTexture", menu.BackgroundTexture.name);
		Assert.Equal("LevelSelectMenu", Application.loadedLevelName);
		Assert.True(Active("MainGameManager"));
	}

	[Fact]
	public void ALevelShowsItsPuzzlesBackReturnsAndAPuzzleLoadsItsLevel()
	{
		Start("TitleMenu");
		Click("Play", "Level 1");
		// Level 1 draws its picture with puzzle 1 open and puzzles 2 to 5 locked, in that order.
		Assert.Equal(new[] { "Level1Texture", "Level1Puzzle1Available", "Level1Puzzle2Locked", "Level1Puzzle3Locked", "Level1Puzzle4Locked", "Level1Puzzle5Locked" }, Drawn());
		Click("Back");
		Assert.Contains("Level2LockedTexture", Drawn());
		Get<LevelSelectMenu>("LevelSelectMenu").Level3 = true;
		Click("Level 3", "Puzzle 1");
		Assert.Equal("3-1", Application.loadedLevelName);
		Do("swipe 480 120 0 1 800");
		Assert.Equal("1", Text("TotalFlicksObject"));
		Assert.DoesNotContain("error", log.ToString());
	}

	[Fact]
	public void LockedLevelsAndPuzzlesOnlyDrawTheirLockedPicture()
	{
		Start("LevelSelectMenu");
		Click("Level 2");
		Assert.Contains("Level2LockedTexture", Drawn());
		Assert.DoesNotContain("Level2Texture", Drawn());
		Click("Level 1", "Puzzle 3");
		// Clicking the locked Puzzle 3 loads nothing. After Level1Puzzle3 is set, a 0.02 s wait
		// passes before its Available picture is drawn.
		Assert.Equal("LevelSelectMenu", Application.loadedLevelName);
		Get<LevelSelectMenu>("LevelSelectMenu").Level1Puzzle3 = true;
		Do("wait 0.02");
		Assert.Contains("Level1Puzzle3Available", Drawn());
		Click("Puzzle 3");
		Assert.Equal("1-3", Application.loadedLevelName);
		Do("load LevelSelectMenu");
		Get<LevelSelectMenu>("LevelSelectMenu").Level1Puzzle5 = true;
		Click("Level 1", "Puzzle 5");
		Assert.Equal("1-5", Application.loadedLevelName);
	}
}
