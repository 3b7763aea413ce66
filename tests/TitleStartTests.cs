/*
 * Checks a first title start and a later one. The starter pack is not yet saved at 0.1 s but is
 * saved, along with the start ad, by 3.9 s; a second start reads the saved quarks, hints and
 * unlocks back.
 */
using UnityEngine;
using Xunit;

public class TitleStartTests : GameTest
{
	[Fact]
	public void FirstStartGivesTheStarterPackAndALaterStartLoadsItBack()
	{
		Start();
		Do("earn 15", "tap MenuManager BuyQuarkMagnets", "tap MenuManager BuySomething", "wait 0.1");
		Assert.Equal(-1, Pref("CurrentHintsSave"));
		Do("wait 3.8");
		Assert.Contains("Start Ad Pop-up", log.ToString());
		Assert.True(Get<Animation>("TitleAnim").isPlaying);
		foreach (string key in new[] { "GivePowerUpsStateSave", "CurrentMultiballsSave", "CurrentGhostballsSave", "CurrentShieldballsSave", "CurrentBallSplosionsSave", "CurrentQuarkMagnetsSave", "CurrentHintsSave" })
			Assert.Equal(key == "GivePowerUpsStateSave" ? 1 : key == "CurrentQuarkMagnetsSave" ? 6 : 5, Pref(key));

		PlayerPrefs.SetInt("CurrentHintsSave", 3);
		PlayerPrefs.SetInt("S1L2Save", 1);
		Start();
		Assert.Equal(12, MainGameManager.QuarkTotal);
		Assert.Equal(3, MainGameManager.CurrentHints);
		Assert.True(MainGameManager.Set1Level2UNLOCKED);
		Assert.Equal("12", Text("TotalQuarksObject"));
	}
}
