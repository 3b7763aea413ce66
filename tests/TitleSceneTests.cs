/*
 * Exercises the title scene's MenuManager by tapping its messages: set navigation, set unlock and
 * buy display, shop items and upgrades, quark packs, ads, links, credits and restarts. Speed reads
 * an Animation clip's playback speed, where 1 plays the clip forward and -1 backward. The tests
 * set MainGameManager.QuarkTotal directly and check the HUD text and the QuarkSave pref that the
 * menu writes.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class TitleSceneTests : GameTest
{
	static float Speed(string name, string clip) { return Get<Animation>(name)[clip].speed; }

	void Tap(params string[] messages) { foreach (string m in messages) Do("tap MenuManager " + m); }

	/// <summary>
	/// Open waits 0.5 s so the item's description is up before any checks or a BuySomething tap.
	/// </summary>
	void Open(string item) { Tap(item); Do("wait 0.5"); }

	static string Sound() { return Get<AudioSource>("MenuManager").clip.name; }

	[Fact]
	public void LevelSelectNavigation()
	{
		Start();
		Tap("LevelSelectScreen");
		Do("wait 0.3");
		// 0.3 s after LevelSelectScreen, the title clip runs backward and the set list clip runs
		// forward.
		Assert.Equal(-1, Speed("TitleAnim", "Down"));
		Assert.Equal(1, Speed("SetAnim", "SetsAnim"));
		Tap("ShowSet4Levels");
		Assert.Equal(1, Speed("Set4LevelsAnim", "Levels"));
		Tap("HideSet4Levels");
		Assert.Equal(-1, Speed("Set4LevelsAnim", "Levels"));
		Tap("LoadSet7Levels");
		Assert.Equal(-1, Speed("Set7LevelsAnim", "Levels"));
		Tap("TitleScreen");
		Do("wait 0.3");
		Assert.Equal(1, Speed("TitleAnim", "Down"));
		Assert.Equal(-1, Speed("SetAnim", "SetsAnim"));
		Tap("LoadingScreen");
		Assert.True(Active("TitleObjects"));
		Do("wait 0.3");
		// LoadingScreen leaves TitleObjects on at first; 0.3 s later it and the other menu groups
		// are off.
		Assert.False(Active("TitleObjects") || Active("ShopObjects") || Active("HelpObjects") || Active("StageObjects"));
	}

	[Fact]
	public void UnlockDisplayShowsUnlockedLevelsBuyableSetsAndTheRestLocked()
	{
		Saved("S1L2Save", 1);
		Saved("S2BuySave", 1);
		Saved("S3Save", 1);
		Start();
		// S1L2Save unlocks level 1-2, S2BuySave makes set 2 buyable with its price, and S3Save
		// owns set 3; set 4 has no key and shows as locked.
		Assert.True(Active("S1L2Unlocked") && !Active("S1L2Locked"));
		Assert.True(Active("S1L3Locked") && !Active("S1L3Unlocked"));
		Assert.True(Active("Set2Buy") && Active("Set2Amount") && !Active("Set2Locked") && !Active("Set2Unlocked"));
		Assert.True(Active("Set3Unlocked") && !Active("Set3Buy") && !Active("Set3Locked"));
		Assert.True(Active("Set4Locked") && !Active("Set4Buy"));
	}

	[Fact]
	public void BuyingASetTakesItsPriceUnlocksAndSavesIt()
	{
		Saved("S2BuySave", 1);
		Saved("QuarkSave", 25);
		Start();
		Tap("BuySet2");
		// Set 2 costs 10, so 25 - 10 = 15 quarks are shown and saved.
		Assert.Equal("15", Text("TotalQuarksObject"));
		Assert.Equal(15, Pref("QuarkSave"));
		Assert.Equal(1, Pref("S2Save"));
		Assert.True(Active("Set2Unlocked") && !Active("Set2Buy"));
	}

	[Fact]
	public void EverySetHasItsPriceAndIsRefusedWithOneQuarkLess()
	{
		Start();
		// These are the prices of sets 2 to 10. No set is marked buyable here, yet each tap at the
		// exact price unlocks the set and leaves 0 quarks.
		int[] prices = { 10, 20, 35, 50, 60, 70, 80, 90, 100 };
		for (int set = 2; set <= 10; set++)
		{
			int price = prices[set - 2];
			MainGameManager.QuarkTotal = price - 1;
			Tap("BuySet" + set);
			Assert.Equal(price - 1, MainGameManager.QuarkTotal);
			Assert.Equal(-1, Pref("S" + set + "Save"));
			MainGameManager.QuarkTotal = price;
			Tap("BuySet" + set);
			Assert.Equal(0, MainGameManager.QuarkTotal);
			Assert.Equal(1, Pref("S" + set + "Save"));
			Assert.True(Active("Set" + set + "Unlocked"));
		}
	}

	[Fact]
	public void HelpOpensAndQuitHelpAsksPlayHavenForItsPopUp()
	{
		Start();
		Tap("HelpMenu");
		Assert.Equal(1, Speed("HelpMenuAnim", "Help"));
		Tap("QuitHelp");
		Do("wait 0.3");
		Assert.Equal(-1, Speed("HelpMenuAnim", "Help"));
		// Quitting help requests the PlayHavenPopUp content, which the stub logs.
		Assert.Contains("PlayHaven content requested: PlayHavenPopUp", log.ToString());
	}

	[Fact]
	public void ShopNavigation()
	{
		Start();
		// The item buttons appear only once Shop is tapped.
		Assert.False(Active("MultiBallButton"));
		Tap("Shop");
		Assert.True(Active("MultiBallButton") && Active("QuarkMagnetsButton"));
		Tap("ShopScreen2");
		Do("wait 0.4");
		Assert.Equal(1, Speed("MuiltiBallAnim", "Down"));
		Tap("ShopScreen3");
		Do("wait 0.4");
		Assert.Equal(1, Speed("UpgradeMuiltiBallAnim", "Down"));
		Tap("BackToShopScreen2");
		Do("wait 0.4");
		Assert.Equal(-1, Speed("UpgradeMuiltiBallAnim", "Down"));
		Tap("ShopScreen1");
		Do("wait 0.4");
		Assert.Equal(1, Speed("BuyQuarks20Anim", "Down"));
		// QuitShop keeps the item buttons briefly: they are still on at 0.5 s and off by 1.5 s.
		Tap("QuitShop");
		Do("wait 0.5");
		Assert.True(Active("MultiBallButton"));
		Do("wait 1");
		Assert.False(Active("MultiBallButton"));
	}

	[Fact]
	public void EachItemOpensItsDescriptionWithTextPriceAndSprites()
	{
		Start();
		// The columns are the message tapped, the price text, the item image sprite and the price
		// sprite; the shield upgrade also shows the SHShot image.
		string[,] items = { { "BuyMultiBall", "15", "MBShot", "Multiply" }, { "BuyShieldballs", "10", "SHShot", "BuyBallShield" }, { "BuyGhostballs", "25", "GBShot", "GhostBall" },
			{ "BuyBallSplosions", "20", "BSShot", "BuyBallSplosion" }, { "BuyHints", "5", "HintShot", "Hint" }, { "BuyQuarkMagnets", "3", "QMshot", "BuyQMagnet" },
			{ "BuyMultiBallUpgrade", "500", "MBUpgrade", "MultiballUpgrade" }, { "BuyShieldballUpgrade", "250", "SHShot", "ShieldballUpgrade" },
			{ "BuyGhostballUpgrade", "1000", "GBUpgrade", "GhostballUpgrade" }, { "BuyBallSplosionUpgrade", "750", "BSUpgrade", "BallsplosionUpgrade" } };
		for (int i = 0; i < items.GetLength(0); i++)
		{
			Open(items[i, 0]);
			Assert.True(Active("ObjectDescription") && Active("Buybutton") && Active("TextBody"));
			Assert.Equal(items[i, 1], Text("ItemPriceTextObject"));
			Assert.Equal(items[i, 2], Get<tk2dSprite>("ItemImageObject").spriteName);
			Assert.Equal(items[i, 3], Get<tk2dSprite>("ItemPriceObject").spriteName);
			Assert.False(string.IsNullOrEmpty(Text("BodyObject")));
			Tap("ExitDescription");
		}
	}

	[Fact]
	public void BuyingAnItemRaisesItsCountTakesAndSavesTheQuarks()
	{
		Saved("QuarkSave", 20);
		Start();
		Do("wait 0.5");
		Open("BuyMultiBall");
		Tap("BuySomething");
		Assert.Equal(1, MainGameManager.CurrentMultiballs);
		// Paying 15 of 20 for a multiball leaves 5; the purchase closes the description and plays
		// ButtonSound2.
		Assert.Equal(5, Pref("QuarkSave"));
		Assert.Equal("5", Text("TotalQuarksObject"));
		Assert.False(Active("ObjectDescription"));
		Assert.Equal("ButtonSound2", Sound());
	}

	[Fact]
	public void EachItemHasItsPriceAndTooFewQuarksPlaysTheNotEnoughSound()
	{
		Start();
		string[] items = { "BuyMultiBall", "BuyShieldballs", "BuyGhostballs", "BuyBallSplosions", "BuyHints", "BuyQuarkMagnets", "BuyMultiBallUpgrade", "BuyShieldballUpgrade", "BuyGhostballUpgrade", "BuyBallSplosionUpgrade" };
		int[] prices = { 15, 10, 25, 20, 5, 3, 500, 250, 1000, 750 };
		for (int i = 0; i < items.Length; i++)
		{
			// One quark short, NotEnoughQuarksSound plays, nothing is taken and the description
			// stays open; at the exact price the total drops to 0 and the description closes.
			MainGameManager.QuarkTotal = prices[i] - 1;
			Open(items[i]);
			Tap("BuySomething");
			Assert.Equal("NotEnoughQuarksSound", Sound());
			Assert.Equal(prices[i] - 1, MainGameManager.QuarkTotal);
			Assert.True(Active("ObjectDescription"));
			MainGameManager.QuarkTotal = prices[i];
			Tap("BuySomething");
			Assert.Equal(0, MainGameManager.QuarkTotal);
			Assert.Equal("ButtonSound2", Sound());
			Assert.False(Active("ObjectDescription"));
		}
		Assert.Equal(1, Pref("MultiballUpgradeSave") & Pref("ShieldballUpgradeSave") & Pref("GhostballUpgradeSave") & Pref("BallSplosionUpgradeSave"));
	}

	[Fact]
	public void AnUpgradeIsBoughtOnce()
	{
		Saved("QuarkSave", 1000);
		Start();
		Open("BuyShieldballUpgrade");
		Tap("BuySomething");
		// The shield upgrade costs 250 of the 1000. Once it is bought, its sprite changes, its
		// description no longer opens, and BuySomething takes nothing.
		Assert.Equal(750, MainGameManager.QuarkTotal);
		Assert.Equal("ShieldballUpgradeBought", Get<tk2dSprite>("ShieldUpgradeObject").spriteName);
		Open("BuyShieldballUpgrade");
		Assert.False(Active("ObjectDescription"));
		Tap("BuySomething");
		Assert.Equal(750, MainGameManager.QuarkTotal);
	}

	[Fact]
	public void ExitDescriptionClosesItAndBringsBackTheShop()
	{
		Start();
		Tap("Shop");
		Open("BuyHints");
		// The item buttons hide while a description is open and come back on ExitDescription.
		Assert.False(Active("HintsButton"));
		Tap("ExitDescription");
		Assert.False(Active("ObjectDescription") || Active("Buybutton") || Active("ItemText"));
		Assert.True(Active("HintsButton"));
	}

	[Fact]
	public void QuarkPacksAddTheirQuarksShowAndSaveThem()
	{
		Start();
		string[] packs = { "Buy20Quarks", "Buy75Quarks", "Buy150Quarks", "Buy400Quarks", "Buy1000Quarks" };
		// These are what each pack adds, which differs from its name; the totals run 20, 520,
		// 1520, 5520 and 15519.
		int[] amounts = { 20, 500, 1000, 4000, 9999 };
		int total = 0;
		for (int i = 0; i < packs.Length; i++)
		{
			Tap(packs[i]);
			total += amounts[i];
			Assert.Equal(total.ToString(), Text("TotalQuarksObject"));
			Assert.Equal(total, Pref("QuarkSave"));
		}
	}

	[Fact]
	public void TheAdRemoverSilencesAdsAndStaysBought()
	{
		Start();
		Do("wait 0.5");
		Tap("BuyAdRemover");
		Do("tap MainGameManager PlayhavenPopUpAdCall", "tap MainGameManager RevmobPopUpAdCall");
		Start();
		Do("tap MainGameManager PlayhavenPopUpAdCall");
		Assert.Equal(1, Pref("AdremoverSave"));
		Assert.DoesNotContain("Ad Pop-up", log.ToString().Split("I hate")[1]);
	}

	[Fact]
	public void MoreGamesAskPlayHavenAndTheLinksOpenTheirUrls()
	{
		Start();
		Tap("MoreGamesButtonFIRE", "MoreGamesPopUp", "BuyFullGame", "NotePadWars", "HeavyMetalPinball", "JalraFen", "FaceBook", "Twitter", "Google");
		Assert.Contains("PlayHaven content requested: PlayHavenMoreGames", log.ToString());
		Assert.Contains("PlayHaven content requested: PlayHavenPopUp", log.ToString());
		// Of the nine taps, seven open an http URL; the PlayHaven requests are checked separately.
		Assert.Equal(7, Regex.Matches(log.ToString(), "open URL: http").Count);
		Assert.Contains("open URL: https://twitter.com/JalraFen", log.ToString());
	}

	[Fact]
	public void TapJoyQuarksAreAddedSavedAndShown()
	{
		Saved("QuarkSave", 3);
		Start();
		// earn adds quarks, so 3 + 12 = 15.
		Do("earn 12");
		Assert.Equal(15, Pref("QuarkSave"));
		Assert.Equal("15", Text("TotalQuarksObject"));
	}

	[Fact]
	public void CreditsShowAndHide()
	{
		Start();
		Tap("StartCredits");
		Assert.True(Active("CreditsObject") && Active("CreditsCloseButton"));
		// ExitFromMainMenu hides the credits, and StartCreditsFromMenu opens them again.
		Tap("ExitFromMainMenu");
		Assert.False(Active("CreditsObject") || Active("CreditsCloseButton"));
		Tap("StartCreditsFromMenu");
		Assert.True(Active("CreditsObject") && Active("CreditsCloseButton"));
	}

	[Fact]
	public void PurchasesLastAfterARestart()
	{
		Saved("QuarkSave", 600);
		Saved("S2BuySave", 1);
		Start();
		Open("BuyMultiBallUpgrade");
		Tap("BuySomething", "BuySet2");
		Start();
		// 600 - 500 for the multiball upgrade - 10 for set 2 = 90, read back after the restart
		// with the upgrade and set 2 still owned.
		Assert.Equal(90, MainGameManager.QuarkTotal);
		Assert.True(Find("MainGameManager").GetComponent<MainGameManager>().MultiballUpgrade);
		Assert.Equal("MultiballUpgradeBought", Get<tk2dSprite>("MultiplyUpgradeObject").spriteName);
		Assert.True(Active("Set2Unlocked"));
	}
}
