/*
 * Plays levels through Player commands. Level loads the title, waits, then loads a level; Flick
 * swipes on the launcher to fire a proton and an antiproton; Clear drives both into a BoomZone so
 * another flick can fire. The tests then check health, spawned clones, clip speeds, HUD texts and
 * saved prefs after contacts, goals, power-ups, pausing and the tutorial.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
	void Level(string name = "1-1")
	{
		Start();
		Do("wait 0.5", "load " + name, "wait 0.1");
	}

	/// <summary>
	/// A swipe starting at 480 120 fires, while the same swipe from 100 100 in
	/// AFlickOnTheLauncherFiresBothParticlesOnce fires nothing.
	/// </summary>
	void Flick() { Do("swipe 480 120 0 1 800"); }

	static float Speed(string name, string clip) { return Get<Animation>(name)[clip].speed; }

	static float Health(string name) { return Get<Annihilation>(name).health; }

	/// <summary>
	/// While both particles are still out, a flick does nothing, so tests clear them before
	/// flicking again.
	/// </summary>
	void Clear() { Do("hit Proton(Clone) BoomZone", "hit AntiProton(Clone) BoomZone", "wait 0.1"); }

	[Fact]
	public void LevelStartShowsTheHudAndSlidesInOwnedPowerUps()
	{
		// Saved marks the starter pack as given, so hints stay at 0 and only the multiball button,
		// with 2 owned, slides in.
		Saved("QuarkSave", 7);
		Saved("CurrentMultiballsSave", 2);
		Level();
		Assert.Equal("7", Text("TotalQuarksObject"));
		Assert.Equal("0", Text("TotalFlicksObject"));
		Assert.Equal("2", Text("BallMultiplyNumberObject"));
		Assert.Equal("0", Text("HintsNumberObject"));
		Assert.True(Get<Animation>("BallMultiply").isPlaying);
		Assert.False(Get<Animation>("BallHint").isPlaying);
		Assert.True(Get<Animation>("PauseButton").isPlaying);
	}

	[Fact]
	public void AFlickOnTheLauncherFiresBothParticlesOnce()
	{
		Level();
		Do("swipe 100 100 0 1 800");
		Assert.Null(GameObject.Find("Proton(Clone)"));
		Flick();
		Assert.Equal(500, Get<Rigidbody>("Proton(Clone)").velocity.y);
		Assert.Equal(-500, Get<Rigidbody>("AntiProton(Clone)").velocity.y);
		Assert.Equal("1", Text("TotalFlicksObject"));
		// A second flick while both particles are out adds no flick and spawns no second proton.
		Flick();
		Assert.Equal("1", Text("TotalFlicksObject"));
		Assert.Single(GameObject.FindGameObjectsWithTag("SubP"), g => g.name == "Proton(Clone)");
		Assert.DoesNotContain("error", log.ToString());
		Clear();
		Flick();
		Assert.Equal("2", Text("TotalFlicksObject"));
		Clear();
		// FlickControl is replaced with a run-time copy whose source is null; it still fires after
		// a 0.1 s wait, taking the count to 3.
		Flick placed = Get<Flick>("FlickControl");
		placed.source = null;
		Object.Instantiate(placed.gameObject, placed.transform.position, Quaternion.identity);
		Object.Destroy(placed.gameObject);
		Do("wait 0.1");
		Flick();
		Assert.Equal("3", Text("TotalFlicksObject"));
	}

	[Fact]
	public void ContactsDamageGlowAndDestroy()
	{
		Level();
		Flick();
		Do("hit Proton(Clone) Wall");
		// A proton starts at 25 health (the refused Ghostball in the power-up test leaves 25), so
		// one Wall hit deals 20 and a second destroys it without an Explosion clone.
		Assert.Equal(5, Health("Proton(Clone)"));
		Do("hit Proton(Clone) Wall");
		Assert.Null(GameObject.Find("Proton(Clone)"));
		Assert.Null(GameObject.Find("Explosion(Clone)"));
		Assert.Null(Find("Sparks").transform.parent);
		Do("hit AntiProton(Clone) Bumper");
		Assert.NotNull(GameObject.Find("BumperGlow(Clone)"));
		Do("wait 0.1");
		Assert.Equal(1.5f, Find("Bumper").transform.localScale.x);
		Do("wait 0.1");
		Assert.Equal(1, Find("Bumper").transform.localScale.x);
		Assert.True(Get<AudioSource>("Bumper").isPlaying);
		Assert.Equal("BummperSound", Get<AudioSource>("Bumper").clip.name);
		Do("hit AntiProton(Clone) BoomZone");
		Assert.Null(GameObject.Find("AntiProton(Clone)"));
	}

	[Fact]
	public void DetonationLeavesAnExplosionThatSoundsAndLetsGoOfItsChildren()
	{
		Level();
		Flick();
		// 25 damage uses up the proton's full health, so it detonates at once and an Explosion
		// clone exists before any wait.
		Get<Annihilation>("Proton(Clone)").ApplyDamage(25);
		GameObject explosion = GameObject.Find("Explosion(Clone)");
		Do("wait 0.02");
		Assert.True(explosion.audio.isPlaying);
		Assert.Equal("ExplosionSound", explosion.audio.clip.name);
		Assert.Equal(1, Time.timeScale);
		// The check uses == rather than Assert.Null so that UnityEngine.Object's
		// destroyed-equals-null rule applies: the explosion object is gone within 0.02 s.
		Assert.True(explosion == null);
		Assert.True(Active("Sparks"));
		Do("tap GM Multiball", "hit MultiBall1 MultiBall2");
		Assert.Null(GameObject.Find("MultiBall1"));
	}

	[Fact]
	public void EnteringAQuarkCollectsItAndTwitchesTheCamera()
	{
		Level();
		Quaternion turned = Find("Quark1").transform.rotation;
		Flick();
		Assert.NotEqual(turned.z, Find("Quark1").transform.rotation.z);
		Do("enter Proton(Clone) Quark1");
		Assert.Equal(1, MainGameManager.QuarkTotal);
		Assert.Equal(1, Pref("QuarkSave"));
		Assert.Equal("1", Text("TotalQuarksObject"));
		Assert.Null(GameObject.Find("Quark1"));
		// Collecting a quark speeds the camera's BKclr1 clip up to 30; two seconds later it is
		// back at 1.
		Assert.Equal(30, Speed("Main Camera", "BKclr1"));
		Do("wait 2");
		Assert.Equal(1, Speed("Main Camera", "BKclr1"));
	}

	[Fact]
	public void BothGoalsWinTheLevel()
	{
		Level();
		Flick();
		Do("enter Proton(Clone) GoalP", "enter AntiProton(Clone) GoalAntiP");
		Assert.Equal(1, Pref("AttemptsS1L1Save"));
		Assert.Equal(1, Pref("S1L2Save"));
		Assert.Equal("1", Text("BestAttemptObject"));
		Assert.NotNull(GameObject.Find("WinParticle(Clone)"));
		Assert.Equal("WinLevelSound", Get<AudioSource>("GameMenu").clip.name);
		Assert.Contains("Revmob Ad Pop-up", log.ToString());
	}

	[Fact]
	public void OneGoalAloneDoesNotWinAndReArmsAfterTenSeconds()
	{
		Level();
		Flick();
		// GoalP switches off while its countdown numbers show. Waiting 1 + 9.5 s puts the next
		// check 10.5 s after entry, past the ten seconds.
		Do("enter Proton(Clone) GoalP", "wait 1");
		Assert.False(Get<Collider>("GoalP").enabled);
		Assert.True(Active("GoalPNumbers"));
		Do("wait 9.5");
		Assert.True(Get<Collider>("GoalP").enabled && !Active("GoalPNumbers"));
		Do("enter AntiProton(Clone) GoalAntiP", "wait 0.1");
		Assert.DoesNotContain("WinLevel", log.ToString());
		Assert.Equal(-1, Pref("S1L2Save"));
	}

	[Fact]
	public void TheBestAttemptIsKeptOnlyWhenBetterAndTheLastLevelOfASetOpensTheNextForPurchase()
	{
		Saved("AttemptsS1L10Save", 1);
		Level("1-10");
		Flick();
		// Two flicks make this win score 2 attempts, so the saved best of 1 is kept.
		Clear();
		Flick();
		Do("enter Proton(Clone) GoalP", "enter AntiProton(Clone) GoalAntiP");
		Assert.Equal(1, Pref("AttemptsS1L10Save"));
		Assert.Equal("1", Text("BestAttemptObject"));
		Assert.Equal(1, Pref("S2BuySave"));
		Do("load 1-9", "wait 0.1");
		Flick();
		Do("enter Proton(Clone) GoalP", "enter AntiProton(Clone) GoalAntiP");
		Assert.Equal(1, Pref("AttemptsS1L9Save"));
		Do("load 5-10", "wait 0.1");
		Flick();
		Do("enter Proton(Clone) GoalP", "enter AntiProton(Clone) GoalAntiP");
		// Start resets the statics and reloads the title, but this test's prefs file stays, so
		// Set6Buy shows that the 5-10 win opened set 6.
		Start();
		Do("wait 0.5");
		Assert.True(Active("Set6Buy"));
	}

	[Fact]
	public void MultiballSplitsTheParticlesAndUsesOne()
	{
		Level();
		Flick();
		Do("tap GM Multiball");
		// One use takes a multiball off the static, the pref and the HUD, and the proton gives way
		// to eight SubP pieces, with MultiBall3 at 100 health.
		Assert.Equal(4, MainGameManager.CurrentMultiballs);
		Assert.Equal(4, Pref("CurrentMultiballsSave"));
		Assert.Equal("4", Text("BallMultiplyNumberObject"));
		Assert.Null(GameObject.Find("Proton(Clone)"));
		Assert.Equal(8, GameObject.FindGameObjectsWithTag("SubP").Length);
		Assert.Equal(100, Get<AnnihilationMULTIBALL>("MultiBall3").health);
	}

	[Fact]
	public void EachPowerUpDoesItsEffectStrongerAfterItsUpgrade()
	{
		Level();
		Flick();
		// Ghostball sets health to 20 and moves MovingBumper to z 30; the bumper hit then logs no
		// contact, and the next flick puts the bumper back at z 0.
		Do("tap GM Ghostball");
		Assert.Equal(20, Health("Proton(Clone)"));
		Assert.Equal(30, Find("MovingBumper").transform.position.z);
		Do("hit Proton(Clone) Bumper");
		Assert.Contains("no contact: Proton(Clone) Bumper", log.ToString());
		Clear();
		Flick();
		Assert.Equal(0, Find("MovingBumper").transform.position.z);
		Do("tap GM Shieldball");
		Assert.Equal(125, Health("Proton(Clone)"));
		Assert.NotNull(Find("Proton(Clone)").transform.Find("ShieldballEffect(Clone)"));
		Clear();
		Flick();
		Do("tap GM QuarkMagnet");
		// QuarkMagnet doubles QuarkCore's scale for about three seconds; 3.1 s later the scale and
		// the effect are gone.
		Assert.Equal(2, Find("QuarkCore").transform.localScale.x);
		Assert.NotNull(GameObject.Find("QuarkMagnetPulse(Clone)"));
		Do("wait 3.1");
		Assert.Equal(1, Find("QuarkCore").transform.localScale.x);
		Assert.Null(GameObject.Find("QuarkMagnetEffect(Clone)"));
		Clear();
		Flick();
		Do("tap GM BallSplosion");
		Assert.Equal(8, GameObject.FindGameObjectsWithTag("SubP").Count(g => g.name == "BallSplosionsPiece"));

		// The 1000 quarks pack adds 9999 (see the quark pack test), which is enough for all four
		// upgrades at 500 + 250 + 1000 + 750 = 2500.
		Do("load TitleMenuScene", "wait 0.1", "tap MenuManager Buy1000Quarks");
		foreach (string upgrade in new[] { "BuyMultiBallUpgrade", "BuyShieldballUpgrade", "BuyGhostballUpgrade", "BuyBallSplosionUpgrade" })
			Do("tap MenuManager " + upgrade, "wait 0.5", "tap MenuManager BuySomething");
		Do("load 1-1", "wait 0.1");
		Flick();
		Do("tap GM Ghostball");
		// After the upgrade, Ghostball gives 60 health instead of 20, and Shieldball gives 225
		// instead of 125.
		Assert.Equal(60, Health("Proton(Clone)"));
		Clear();
		Flick();
		Do("tap GM Shieldball");
		Assert.Equal(225, Health("Proton(Clone)"));
		Clear();
		Flick();
		Do("tap GM Multiball");
		Assert.Equal(200, Get<AnnihilationMULTIBALL>("MultiBall1").health);
		// Multiball pieces are not Proton or AntiProton clones, so Clear would miss them; every
		// SubP object is destroyed instead.
		foreach (GameObject g in GameObject.FindGameObjectsWithTag("SubP")) Object.Destroy(g);
		Do("wait 0.1");
		Flick();
		Do("tap GM BallSplosion");
		Assert.Equal(50, Get<AnnihilationBALLSPLOSION>("BallSplosionsPiece").health);
	}

	[Fact]
	public void PowerUpsNeedParticlesAndOneLeftAndTheLastReversesItsButton()
	{
		Saved("CurrentMultiballsSave", 1);
		Saved("CurrentHintsSave", 1);
		Level();
		foreach (string power in new[] { "Multiball", "Ghostball", "Shieldball", "BallSplosion", "QuarkMagnet" }) Do("tap GM " + power);
		Assert.Equal(1, MainGameManager.CurrentMultiballs);
		Assert.Equal(0, MainGameManager.CurrentGhostballs);
		// Hint works without particles. Using the last hint reverses BallHint's slide (speed -1),
		// and the arrow hides after 5 s.
		Do("tap GM Hint");
		Assert.Equal(0, MainGameManager.CurrentHints);
		Assert.True(Get<Renderer>("HintArrow").enabled);
		Assert.Equal(-1, Speed("BallHint", "Right"));
		Do("wait 5.1");
		Assert.False(Get<Renderer>("HintArrow").enabled);
		Do("tap GM Hint");
		Assert.Equal(0, Pref("CurrentHintsSave"));
		Flick();
		// With no ghostballs, health stays at the base 25. The Multiball tap that follows in the
		// same flick splits nothing, so the one multiball is still owned for the next flick.
		Do("tap GM Ghostball", "tap GM Multiball");
		Assert.Equal(25, Health("Proton(Clone)"));
		Assert.Null(GameObject.Find("MultiBall1"));
		Clear();
		Flick();
		Do("tap GM Multiball");
		Assert.Equal(-1, Speed("BallMultiply", "Right"));
		Assert.Equal("NoMorePowerUp", Get<AudioSource>("GameMenu").clip.name);
		Assert.Equal(0, Pref("CurrentMultiballsSave"));
	}

	[Fact]
	public void PauseStopsTimeAndTheMenuButtonsLoadTheirScenes()
	{
		Level();
		GameObject music = GameObject.Find("Music");
		// Pausing asks for a Playhaven ad and slides in ReturnToGameButton; time stops only after
		// 1.5 s.
		Do("tap GameMenu PauseGame");
		Assert.Contains("Playhaven Ad Pop-up", log.ToString());
		Assert.Equal(1, Speed("ReturnToGameButton", "Right"));
		Do("wait 1.5");
		Assert.Equal(0, Time.timeScale);
		Do("tap GameMenu ReturnToGame", "wait 0.5");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(-1, Speed("ReturnToGameButton", "Right"));
		Do("tap GameMenu ResetLevel");
		Assert.Equal("1-1", Application.loadedLevelName);
		Do("tap GM NextLevel");
		Assert.Equal("1-2", Application.loadedLevelName);
		Do("tap GameMenu GoToMainMenu");
		Assert.Equal("TitleMenuScene", Application.loadedLevelName);
		Do("load 10-10", "tap GameMenu ExitFromLevel", "wait 0.1");
		Assert.Equal("TitleMenuScene", Application.loadedLevelName);
		Assert.True(music);
		Assert.Single(GameObject.FindObjectsOfType(typeof(MainGameManager)));
	}

	[Fact]
	public void TheTutorialPagesThroughItsPicturesAndExits()
	{
		Level();
		// NextScreenN shows page N + 1 and BackScreenN shows page N: NextScreen1 gives HelpMenu2,
		// and BackScreen3 gives HelpMenu3.
		Do("tap Tutorial NextScreen1");
		Assert.Equal("HelpMenu2", Get<tk2dSprite>("TutorialImgObject").spriteName);
		Assert.True(Active("Next2") && Active("Back1") && !Active("Next1"));
		Do("tap Tutorial NextScreen5");
		Assert.Equal("HelpMenu6", Get<tk2dSprite>("TutorialImgObject").spriteName);
		Assert.True(Active("Back5") && !Active("Next5"));
		Do("tap Tutorial BackScreen3");
		Assert.Equal("HelpMenu3", Get<tk2dSprite>("TutorialImgObject").spriteName);
		Assert.True(Active("Next3") && Active("Back2"));
		Do("tap Tutorial ExitTutorial");
		Assert.False(Active("HowToPlay") || Active("TutorialImgObject") || Active("ExitButton") || Active("Next3"));
		Assert.True(Active("PauseButton"));
	}
}
