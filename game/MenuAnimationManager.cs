/*
 * Runs the menu's screen changes by playing legacy Animation clips on scene objects either forward
 * or in reverse. A reverse play sets a named state to normalizedTime 1 and speed -1, and a forward
 * play sets speed 1. Each transition reverses the elements of the screen being left and plays
 * forward the ones of the next screen. Coroutines add 0.2 s, 0.35 s or longer pauses between these
 * steps, and the three border objects usually run in reverse and then forward again. The quark
 * count is copied from MainGameManager's static QuarkTotal into a tk2dTextMesh, which Main must
 * fetch before UpdateQuarksAmountStore runs. The IEnumerator methods do nothing unless started
 * with StartCoroutine.
 */
using UnityEngine;
using System.Collections;
using System;

#pragma warning disable 168
#pragma warning disable 219

/// <summary>
/// Every animation method assumes each referenced object has an Animation component holding the
/// named state. The argument-less Animation.Play() starts the component's default clip, so a
/// state's speed and normalizedTime changes only show if that state is the object's default clip.
/// Public fields are serialized by Unity and can be set in the Inspector.
/// </summary>
[Serializable]
public class MenuAnimationManager : MonoBehaviour
{
	/// <summary>
	/// The Down state is played forward when SplashScreen starts and reversed after its 3 s wait;
	/// LoadingScreen plays it forward again.
	/// </summary>
	public GameObject JalraFenLogo;
	/// <summary>
	/// Down state. It is played forward on entering the title screen (SplashScreen, TitleScreen,
	/// QuitHelp, QuitShop) and reversed when leaving it (LevelSelectScreen, HelpMenu, Shop).
	/// </summary>
	public GameObject TitleAnim;
	/// <summary>
	/// HelpAnim (Up), PlayAnim (Right), ShopAnim (Left) and MoreGamesAnim (Up) always move
	/// together: any method that plays one plays all four in the same direction.
	/// </summary>
	public GameObject HelpAnim;
	public GameObject PlayAnim;
	/// <summary>
	/// HelpMenuAnim uses a state named Help and HelpBackAnim uses Down. Only HelpMenu (forward) and
	/// QuitHelp (reverse) move them.
	/// </summary>
	public GameObject HelpMenuAnim;
	public GameObject HelpBackAnim;
	public GameObject ShopAnim;
	public GameObject MoreGamesAnim;
	/// <summary>
	/// ShopTitleAnim (Down) and QuarksMeterAnim (Down) are shared by every shop page. Each page
	/// change reverses them and then replays them forward after the 0.35 s wait.
	/// </summary>
	public GameObject ShopTitleAnim;
	/// <summary>
	/// ShopHomeAnim (Left) and FreeQuarksAnim (Right) belong to the first shop page together with
	/// the unlock, buy and next-page objects below.
	/// </summary>
	public GameObject ShopHomeAnim;
	public GameObject FreeQuarksAnim;
	public GameObject QuarksMeterAnim;
	/// <summary>
	/// These page-one objects use different states: UnlockGameAnim, BuyQuarks20Anim and
	/// BuyQuarks75Anim use Down, while BuyQuarks150Anim, BuyQuarks400Anim and BuyQuarks1000Anim use
	/// Up.
	/// </summary>
	public GameObject UnlockGameAnim;
	public GameObject BuyQuarks20Anim;
	public GameObject BuyQuarks75Anim;
	public GameObject BuyQuarks150Anim;
	public GameObject BuyQuarks400Anim;
	public GameObject BuyQuarks1000Anim;
	/// <summary>
	/// NextShopPageAnim uses a Left state and moves with the page-one group.
	/// </summary>
	public GameObject NextShopPageAnim;
	/// <summary>
	/// The second shop page group. MuiltiBallAnim, GhostBallAnim and BallShealdAnim use Down;
	/// BallSplotionAnim, HintAnim and QuarkMagnentAnim use Up; NextShop2PageAnim uses Left;
	/// BackShopPageAnim uses Right.
	/// </summary>
	public GameObject MuiltiBallAnim;
	public GameObject GhostBallAnim;
	public GameObject BallShealdAnim;
	public GameObject BallSplotionAnim;
	public GameObject HintAnim;
	public GameObject QuarkMagnentAnim;
	public GameObject NextShop2PageAnim;
	public GameObject BackShopPageAnim;
	/// <summary>
	/// The third shop page group. UpgradeMuiltiBallAnim and UpgradeGhostBallAnim use Down,
	/// UpgradeBallShealdAnim and UpgradeBallSplotionAnim use Up, and BackShop2PageAnim uses Right.
	/// Only ShopScreen3 and BackToShopScreen2 move them.
	/// </summary>
	public GameObject UpgradeMuiltiBallAnim;
	public GameObject UpgradeGhostBallAnim;
	public GameObject UpgradeBallShealdAnim;
	public GameObject UpgradeBallSplotionAnim;
	public GameObject BackShop2PageAnim;
	public GameObject NextShop3PageAnim;
	/// <summary>
	/// SetAnim (state SetsAnim), BackAnim (Down) and StageTitleAnim (Down) form the level-select
	/// screen and always move together. LevelSelectScreen and HideSetN play them forward;
	/// TitleScreen and ShowSetN reverse them.
	/// </summary>
	public GameObject SetAnim;
	public GameObject BackAnim;
	public GameObject StageTitleAnim;
	/// <summary>
	/// Border01Anim (Right), Border02Anim (Down) and Border03Anim (Left) are moved by every method
	/// in this class that plays animations.
	/// </summary>
	public GameObject Border01Anim;
	public GameObject Border02Anim;
	public GameObject Border03Anim;
	/// <summary>
	/// Looked up by the name MainGameManager in Start and in every Update while it is still null.
	/// </summary>
	public GameObject MainGM;
	/// <summary>
	/// Holds the value of MainGameManager.QuarkTotal as of the last UpdateQuarksAmountStore call;
	/// nothing else here changes it.
	/// </summary>
	public int CurrentQuarkTotal;
	/// <summary>
	/// The tk2dTextMesh that Main fetches is taken from this object.
	/// </summary>
	public GameObject TotalQuarksObject;
	/// <summary>
	/// Set only in Main and null until then. UpdateQuarksAmountStore dereferences it, so Main has
	/// to run first.
	/// </summary>
	tk2dTextMesh TotalQuarksNumber;
	/// <summary>
	/// Set1LevelsAnim to Set10LevelsAnim each use a state named Levels. For each N, ShowSetN plays
	/// it forward, and HideSetN and LoadSetN reverse it.
	/// </summary>
	public GameObject Set1LevelsAnim;
	public GameObject Set2LevelsAnim;
	public GameObject Set3LevelsAnim;
	public GameObject Set4LevelsAnim;
	public GameObject Set5LevelsAnim;
	public GameObject Set6LevelsAnim;
	public GameObject Set7LevelsAnim;
	public GameObject Set8LevelsAnim;
	public GameObject Set9LevelsAnim;
	public GameObject Set10LevelsAnim;
	/// <summary>
	/// These four groups are only touched by LoadingScreen, which deactivates all of them at its
	/// end.
	/// </summary>
	public GameObject ShopObjects;
	public GameObject HelpObjects;
	public GameObject TitleObjects;
	public GameObject StageObjects;
	/// <summary>
	/// Receives RequestPlayHavenContent from MoreGamesButtonFIRE.
	/// </summary>
	public GameObject contentRequesterGameObject;
	/// <summary>
	/// Receives RequestPlayHavenContent from MoreGamesPopUp and at the end of QuitHelp.
	/// </summary>
	public GameObject contentRequesterGameObjectPopUp;
	
	/// <summary>
	/// SendMessage calls every method named RequestPlayHavenContent on the components of
	/// contentRequesterGameObject. With the default options, Unity logs an error when no component
	/// has such a method.
	/// </summary>
	public void MoreGamesButtonFIRE()
	{
		contentRequesterGameObject.SendMessage("RequestPlayHavenContent");
	}
	
	/// <summary>
	/// Leaving the level-select screen for list 1. At the start, the borders and the level-select
	/// elements are reversed and the Set 1 list is played forward, all in one frame; after 0.2 s
	/// the borders play forward. ShowSetN and HideSetN are inverses on every object they share.
	/// </summary>
	public IEnumerator ShowSet1Levels()
	{
		// Each reverse play sets normalizedTime to 1 before setting the speed to -1, so the clip
		// runs from its end back toward its start instead of starting at the time it already
		// holds.
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		// The set grid, back button and stage title are reversed in the same frame as the borders,
		// so they start moving at the same moment.
		SetAnim.animation["SetsAnim"].normalizedTime = 1;
				SetAnim.animation["SetsAnim"].speed = -1;
		SetAnim.animation.Play();
		BackAnim.animation["Down"].normalizedTime = 1;
				BackAnim.animation["Down"].speed = -1;
		BackAnim.animation.Play();
StageTitleAnim.animation["Down"].normalizedTime = 1;
				StageTitleAnim.animation["Down"].speed = -1;
		StageTitleAnim.animation.Play();
		// A forward play sets no normalizedTime and only flips the speed to 1.
		Set1LevelsAnim.animation["Levels"].speed = 1;
		Set1LevelsAnim.animation.Play();
		
		// This wait separates the two border runs. Without it, the forward settings below would
		// overwrite the reverse ones in the same frame and the borders would only play forward.
		yield return new WaitForSeconds(0.2f);
		// If a border clip is longer than 0.2 s, its reverse run is still going here. Play() does
		// not rewind a state that is already playing, so speed 1 turns the clip around from the
		// time it has reached.
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();
	}
	/// <summary>
	/// Mirror of ShowSet1Levels. The borders and the Set 1 list are reversed, and the set grid,
	/// stage title and back button play forward, all at the start; after 0.2 s the borders play
	/// forward.
	/// </summary>
	public IEnumerator HideSet1Levels()
	{			
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		// The list is reversed from normalizedTime 1 so it runs back even if it is not currently
		// at its end.
		Set1LevelsAnim.animation["Levels"].normalizedTime = 1;
				Set1LevelsAnim.animation["Levels"].speed = -1;
		Set1LevelsAnim.animation.Play();
		SetAnim.animation["SetsAnim"].speed = 1;
		SetAnim.animation.Play();
		StageTitleAnim.animation["Down"].speed = 1;
		StageTitleAnim.animation.Play();
		BackAnim.animation["Down"].speed = 1;
		BackAnim.animation.Play();
		
		// At 0.2 s the borders are turned back to forward, exactly as in the Show coroutines.
		yield return new WaitForSeconds(0.2f);
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();				
	}
	/// <summary>
	/// Reverses the borders and the Set 1 list with no wait and no forward follow-up, so the
	/// borders are left on their reverse run. As a plain method it runs without StartCoroutine.
	/// </summary>
	public void LoadSet1Levels()
	{			
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		Set1LevelsAnim.animation["Levels"].normalizedTime = 1;
		Set1LevelsAnim.animation["Levels"].speed = -1;
		Set1LevelsAnim.animation.Play();
	}
	
	
	
	
	
	
	/// <summary>
	/// Same timeline as ShowSet1Levels with Set2LevelsAnim as the list played forward: borders and
	/// level-select elements reversed at the start, borders forward at 0.2 s.
	/// </summary>
	public IEnumerator ShowSet2Levels()
	{
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		SetAnim.animation["SetsAnim"].normalizedTime = 1;
				SetAnim.animation["SetsAnim"].speed = -1;
		SetAnim.animation.Play();
		BackAnim.animation["Down"].normalizedTime = 1;
				BackAnim.animation["Down"].speed = -1;
		BackAnim.animation.Play();
			StageTitleAnim.animation["Down"].normalizedTime = 1;
				StageTitleAnim.animation["Down"].speed = -1;
		StageTitleAnim.animation.Play();
		Set2LevelsAnim.animation["Levels"].speed = 1;
		Set2LevelsAnim.animation.Play();
		
		yield return new WaitForSeconds(0.2f);
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();
	}
	/// <summary>
	/// Same as HideSet1Levels for Set2LevelsAnim: the list is reversed while the set grid, stage
	/// title and back button return forward, and the borders replay after 0.2 s.
	/// </summary>
	public IEnumerator HideSet2Levels()
	{			
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		Set2LevelsAnim.animation["Levels"].normalizedTime = 1;
				Set2LevelsAnim.animation["Levels"].speed = -1;
		Set2LevelsAnim.animation.Play();
		SetAnim.animation["SetsAnim"].speed = 1;
		SetAnim.animation.Play();
		StageTitleAnim.animation["Down"].speed = 1;
		StageTitleAnim.animation.Play();
		BackAnim.animation["Down"].speed = 1;
		BackAnim.animation.Play();
		
		yield return new WaitForSeconds(0.2f);
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();				
	}
	/// <summary>
	/// Set2LevelsAnim and the borders are reversed in one frame, with nothing replayed afterwards.
	/// </summary>
	public void LoadSet2Levels()
	{			
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		Set2LevelsAnim.animation["Levels"].normalizedTime = 1;
		Set2LevelsAnim.animation["Levels"].speed = -1;
		Set2LevelsAnim.animation.Play();
	}
	
	
	
	/// <summary>
	/// ShowSet1Levels's sequence with Set3LevelsAnim as the list played forward at the start.
	/// </summary>
	public IEnumerator ShowSet3Levels()
	{
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		SetAnim.animation["SetsAnim"].normalizedTime = 1;
				SetAnim.animation["SetsAnim"].speed = -1;
		SetAnim.animation.Play();
		BackAnim.animation["Down"].normalizedTime = 1;
				BackAnim.animation["Down"].speed = -1;
		BackAnim.animation.Play();
			StageTitleAnim.animation["Down"].normalizedTime = 1;
				StageTitleAnim.animation["Down"].speed = -1;
		StageTitleAnim.animation.Play();
		Set3LevelsAnim.animation["Levels"].speed = 1;
		Set3LevelsAnim.animation.Play();
		
		yield return new WaitForSeconds(0.2f);
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();
	}
	/// <summary>
	/// Reverses Set3LevelsAnim and brings the level-select elements back forward. The borders
	/// reverse at the start and play forward 0.2 s later.
	/// </summary>
	public IEnumerator HideSet3Levels()
	{			
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		Set3LevelsAnim.animation["Levels"].normalizedTime = 1;
				Set3LevelsAnim.animation["Levels"].speed = -1;
		Set3LevelsAnim.animation.Play();
		SetAnim.animation["SetsAnim"].speed = 1;
		SetAnim.animation.Play();
		StageTitleAnim.animation["Down"].speed = 1;
		StageTitleAnim.animation.Play();
		BackAnim.animation["Down"].speed = 1;
		BackAnim.animation.Play();
		
		yield return new WaitForSeconds(0.2f);
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();				
	}
	/// <summary>
	/// Single-frame reverse of the borders and Set3LevelsAnim; the borders are not replayed
	/// forward.
	/// </summary>
	public void LoadSet3Levels()
	{			
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		Set3LevelsAnim.animation["Levels"].normalizedTime = 1;
		Set3LevelsAnim.animation["Levels"].speed = -1;
		Set3LevelsAnim.animation.Play();
	}
	
	
	/// <summary>
	/// Plays Set4LevelsAnim forward while reversing the borders and the level-select elements, then
	/// replays the borders after 0.2 s.
	/// </summary>
	public IEnumerator ShowSet4Levels()
	{
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		SetAnim.animation["SetsAnim"].normalizedTime = 1;
				SetAnim.animation["SetsAnim"].speed = -1;
		SetAnim.animation.Play();
		BackAnim.animation["Down"].normalizedTime = 1;
				BackAnim.animation["Down"].speed = -1;
		BackAnim.animation.Play();
		StageTitleAnim.animation["Down"].normalizedTime = 1;
				StageTitleAnim.animation["Down"].speed = -1;
		StageTitleAnim.animation.Play();
		Set4LevelsAnim.animation["Levels"].speed = 1;
		Set4LevelsAnim.animation.Play();
		
		yield return new WaitForSeconds(0.2f);
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();
	}
	/// <summary>
	/// Inverse of ShowSet4Levels: Set4LevelsAnim is reversed, the set grid, title and back button
	/// play forward, and the borders go reverse and then forward.
	/// </summary>
	public IEnumerator HideSet4Levels()
	{			
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		Set4LevelsAnim.animation["Levels"].normalizedTime = 1;
				Set4LevelsAnim.animation["Levels"].speed = -1;
		Set4LevelsAnim.animation.Play();
		SetAnim.animation["SetsAnim"].speed = 1;
		SetAnim.animation.Play();
		StageTitleAnim.animation["Down"].speed = 1;
		StageTitleAnim.animation.Play();
		BackAnim.animation["Down"].speed = 1;
		BackAnim.animation.Play();
		
		yield return new WaitForSeconds(0.2f);
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();				
	}
	/// <summary>
	/// Reverses the borders and Set4LevelsAnim immediately, with no forward follow-up.
	/// </summary>
	public void LoadSet4Levels()
	{			
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		Set4LevelsAnim.animation["Levels"].normalizedTime = 1;
		Set4LevelsAnim.animation["Levels"].speed = -1;
		Set4LevelsAnim.animation.Play();
	}

	
	/// <summary>
	/// ShowSet1Levels's timeline applied to Set5LevelsAnim.
	/// </summary>
	public IEnumerator ShowSet5Levels()
	{
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		SetAnim.animation["SetsAnim"].normalizedTime = 1;
				SetAnim.animation["SetsAnim"].speed = -1;
		SetAnim.animation.Play();
		BackAnim.animation["Down"].normalizedTime = 1;
				BackAnim.animation["Down"].speed = -1;
		BackAnim.animation.Play();
		StageTitleAnim.animation["Down"].normalizedTime = 1;
				StageTitleAnim.animation["Down"].speed = -1;
		StageTitleAnim.animation.Play();
		Set5LevelsAnim.animation["Levels"].speed = 1;
		Set5LevelsAnim.animation.Play();
		
		yield return new WaitForSeconds(0.2f);	
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();
	}
	/// <summary>
	/// HideSet1Levels's timeline applied to Set5LevelsAnim, bringing the level-select elements back
	/// forward.
	/// </summary>
	public IEnumerator HideSet5Levels()
	{			
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		Set5LevelsAnim.animation["Levels"].normalizedTime = 1;
				Set5LevelsAnim.animation["Levels"].speed = -1;
		Set5LevelsAnim.animation.Play();
		SetAnim.animation["SetsAnim"].speed = 1;
		SetAnim.animation.Play();
		StageTitleAnim.animation["Down"].speed = 1;
		StageTitleAnim.animation.Play();
		BackAnim.animation["Down"].speed = 1;
		BackAnim.animation.Play();
		
		yield return new WaitForSeconds(0.2f);
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();				
	}
	/// <summary>
	/// Reverses the borders and Set5LevelsAnim in one frame and leaves them reversing.
	/// </summary>
	public void LoadSet5Levels()
	{			
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		Set5LevelsAnim.animation["Levels"].normalizedTime = 1;
		Set5LevelsAnim.animation["Levels"].speed = -1;
		Set5LevelsAnim.animation.Play();
	}
	
	
	
	
	
	
	/// <summary>
	/// Plays Set6LevelsAnim forward with the same border and level-select reversal and the same 0.2
	/// s border replay.
	/// </summary>
	public IEnumerator ShowSet6Levels()
	{
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		SetAnim.animation["SetsAnim"].normalizedTime = 1;
				SetAnim.animation["SetsAnim"].speed = -1;
		SetAnim.animation.Play();
		BackAnim.animation["Down"].normalizedTime = 1;
				BackAnim.animation["Down"].speed = -1;
		BackAnim.animation.Play();
		StageTitleAnim.animation["Down"].normalizedTime = 1;
				StageTitleAnim.animation["Down"].speed = -1;
		StageTitleAnim.animation.Play();
		Set6LevelsAnim.animation["Levels"].speed = 1;
		Set6LevelsAnim.animation.Play();
		
		yield return new WaitForSeconds(0.2f);
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();
	}
	/// <summary>
	/// Reverses Set6LevelsAnim and returns the set grid, title and back button forward; the borders
	/// reverse and replay after 0.2 s.
	/// </summary>
	public IEnumerator HideSet6Levels()
	{			
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		Set6LevelsAnim.animation["Levels"].normalizedTime = 1;
				Set6LevelsAnim.animation["Levels"].speed = -1;
		Set6LevelsAnim.animation.Play();
		SetAnim.animation["SetsAnim"].speed = 1;
		SetAnim.animation.Play();
		StageTitleAnim.animation["Down"].speed = 1;
		StageTitleAnim.animation.Play();
		BackAnim.animation["Down"].speed = 1;
		BackAnim.animation.Play();
		
		yield return new WaitForSeconds(0.2f);
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();				
	}
	/// <summary>
	/// Immediate reverse of the borders and Set6LevelsAnim, nothing replayed.
	/// </summary>
	public void LoadSet6Levels()
	{			
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		Set6LevelsAnim.animation["Levels"].normalizedTime = 1;
		Set6LevelsAnim.animation["Levels"].speed = -1;
		Set6LevelsAnim.animation.Play();
	}
	
	
	/// <summary>
	/// ShowSet1Levels's sequence with Set7LevelsAnim as the list played forward.
	/// </summary>
	public IEnumerator ShowSet7Levels()
	{
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		SetAnim.animation["SetsAnim"].normalizedTime = 1;
				SetAnim.animation["SetsAnim"].speed = -1;
		SetAnim.animation.Play();
		BackAnim.animation["Down"].normalizedTime = 1;
				BackAnim.animation["Down"].speed = -1;
		BackAnim.animation.Play();
			StageTitleAnim.animation["Down"].normalizedTime = 1;
				StageTitleAnim.animation["Down"].speed = -1;
		StageTitleAnim.animation.Play();
		Set7LevelsAnim.animation["Levels"].speed = 1;
		Set7LevelsAnim.animation.Play();
		
		yield return new WaitForSeconds(0.2f);
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();
	}
	/// <summary>
	/// HideSet1Levels's sequence with Set7LevelsAnim as the reversed list.
	/// </summary>
	public IEnumerator HideSet7Levels()
	{			
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		Set7LevelsAnim.animation["Levels"].normalizedTime = 1;
				Set7LevelsAnim.animation["Levels"].speed = -1;
		Set7LevelsAnim.animation.Play();
		SetAnim.animation["SetsAnim"].speed = 1;
		SetAnim.animation.Play();
			StageTitleAnim.animation["Down"].speed = 1;
		StageTitleAnim.animation.Play();
		BackAnim.animation["Down"].speed = 1;
		BackAnim.animation.Play();
		
		yield return new WaitForSeconds(0.2f);
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();				
	}
	/// <summary>
	/// Reverses the borders and Set7LevelsAnim in a single frame; no wait and no forward play
	/// follow.
	/// </summary>
	public void LoadSet7Levels()
	{			
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		Set7LevelsAnim.animation["Levels"].normalizedTime = 1;
		Set7LevelsAnim.animation["Levels"].speed = -1;
		Set7LevelsAnim.animation.Play();
	}

	
	/// <summary>
	/// Plays Set8LevelsAnim forward while reversing the borders and level-select elements, with the
	/// borders replayed forward after 0.2 s.
	/// </summary>
	public IEnumerator ShowSet8Levels()
	{
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		SetAnim.animation["SetsAnim"].normalizedTime = 1;
				SetAnim.animation["SetsAnim"].speed = -1;
		SetAnim.animation.Play();
		BackAnim.animation["Down"].normalizedTime = 1;
				BackAnim.animation["Down"].speed = -1;
		BackAnim.animation.Play();
		StageTitleAnim.animation["Down"].normalizedTime = 1;
				StageTitleAnim.animation["Down"].speed = -1;
		StageTitleAnim.animation.Play();
		Set8LevelsAnim.animation["Levels"].speed = 1;
		Set8LevelsAnim.animation.Play();
		
		yield return new WaitForSeconds(0.2f);
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();
	}
	/// <summary>
	/// Reverses Set8LevelsAnim, returns the level-select elements forward, and replays the borders
	/// after 0.2 s.
	/// </summary>
	public IEnumerator HideSet8Levels()
	{			
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		Set8LevelsAnim.animation["Levels"].normalizedTime = 1;
				Set8LevelsAnim.animation["Levels"].speed = -1;
		Set8LevelsAnim.animation.Play();
		SetAnim.animation["SetsAnim"].speed = 1;
		SetAnim.animation.Play();
		StageTitleAnim.animation["Down"].speed = 1;
		StageTitleAnim.animation.Play();
		BackAnim.animation["Down"].speed = 1;
		BackAnim.animation.Play();
		
		yield return new WaitForSeconds(0.2f);
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();				
	}
	/// <summary>
	/// Single-frame reverse of the borders and Set8LevelsAnim.
	/// </summary>
	public void LoadSet8Levels()
	{			
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		Set8LevelsAnim.animation["Levels"].normalizedTime = 1;
		Set8LevelsAnim.animation["Levels"].speed = -1;
		Set8LevelsAnim.animation.Play();
	}
	
	/// <summary>
	/// ShowSet1Levels's timeline for Set9LevelsAnim.
	/// </summary>
	public IEnumerator ShowSet9Levels()
	{
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		SetAnim.animation["SetsAnim"].normalizedTime = 1;
				SetAnim.animation["SetsAnim"].speed = -1;
		SetAnim.animation.Play();
		BackAnim.animation["Down"].normalizedTime = 1;
				BackAnim.animation["Down"].speed = -1;
		BackAnim.animation.Play();
			StageTitleAnim.animation["Down"].normalizedTime = 1;
				StageTitleAnim.animation["Down"].speed = -1;
		StageTitleAnim.animation.Play();
		Set9LevelsAnim.animation["Levels"].speed = 1;
		Set9LevelsAnim.animation.Play();
		
		yield return new WaitForSeconds(0.2f);
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();
	}
	/// <summary>
	/// HideSet1Levels's timeline for Set9LevelsAnim.
	/// </summary>
	public IEnumerator HideSet9Levels()
	{			
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		Set9LevelsAnim.animation["Levels"].normalizedTime = 1;
				Set9LevelsAnim.animation["Levels"].speed = -1;
		Set9LevelsAnim.animation.Play();
		SetAnim.animation["SetsAnim"].speed = 1;
		SetAnim.animation.Play();
		StageTitleAnim.animation["Down"].speed = 1;
		StageTitleAnim.animation.Play();
		BackAnim.animation["Down"].speed = 1;
		BackAnim.animation.Play();
		
		yield return new WaitForSeconds(0.2f);
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();				
	}
	/// <summary>
	/// Reverses the borders and Set9LevelsAnim with nothing replayed.
	/// </summary>
	public void LoadSet9Levels()
	{			
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		Set9LevelsAnim.animation["Levels"].normalizedTime = 1;
		Set9LevelsAnim.animation["Levels"].speed = -1;
		Set9LevelsAnim.animation.Play();
	}
	
	
	/// <summary>
	/// Plays Set10LevelsAnim forward with the same border and level-select reversal used by the
	/// other Show coroutines, then replays the borders after 0.2 s.
	/// </summary>
	public IEnumerator ShowSet10Levels()
	{
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		SetAnim.animation["SetsAnim"].normalizedTime = 1;
				SetAnim.animation["SetsAnim"].speed = -1;
		SetAnim.animation.Play();
		BackAnim.animation["Down"].normalizedTime = 1;
				BackAnim.animation["Down"].speed = -1;
		BackAnim.animation.Play();
		StageTitleAnim.animation["Down"].normalizedTime = 1;
				StageTitleAnim.animation["Down"].speed = -1;
		StageTitleAnim.animation.Play();
		Set10LevelsAnim.animation["Levels"].speed = 1;
		Set10LevelsAnim.animation.Play();
		
		yield return new WaitForSeconds(0.2f);
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();
	}
	/// <summary>
	/// Reverses Set10LevelsAnim and brings the set grid, stage title and back button forward, with
	/// the usual 0.2 s border replay.
	/// </summary>
	public IEnumerator HideSet10Levels()
	{			
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		Set10LevelsAnim.animation["Levels"].normalizedTime = 1;
				Set10LevelsAnim.animation["Levels"].speed = -1;
		Set10LevelsAnim.animation.Play();
		SetAnim.animation["SetsAnim"].speed = 1;
		SetAnim.animation.Play();
		StageTitleAnim.animation["Down"].speed = 1;
		StageTitleAnim.animation.Play();
		BackAnim.animation["Down"].speed = 1;
		BackAnim.animation.Play();
		
		yield return new WaitForSeconds(0.2f);
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();				
	}
	/// <summary>
	/// Reverses the borders and Set10LevelsAnim at once, without replaying anything.
	/// </summary>
	public void LoadSet10Levels()
	{			
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		Set10LevelsAnim.animation["Levels"].normalizedTime = 1;
		Set10LevelsAnim.animation["Levels"].speed = -1;
		Set10LevelsAnim.animation.Play();
	}

	
	/// <summary>
	/// Copies the static MainGameManager.QuarkTotal into CurrentQuarkTotal and shows it as decimal
	/// text. A total of 150 becomes "150". Commit() applies the new text to the tk2d mesh. The call
	/// throws if TotalQuarksNumber has not yet been set by Main.
	/// </summary>
	public void UpdateQuarksAmountStore()
	{
		CurrentQuarkTotal = MainGameManager.QuarkTotal;				
		TotalQuarksNumber.text = CurrentQuarkTotal.ToString();
		TotalQuarksNumber.Commit();
	}
	
	
	
	/// <summary>
	/// Sends RequestPlayHavenContent to the popup requester object rather than to
	/// contentRequesterGameObject. With default SendMessage options, a missing receiver logs an
	/// error.
	/// </summary>
	public void MoreGamesPopUp()
	{
		contentRequesterGameObjectPopUp.SendMessage("RequestPlayHavenContent");
	}

	
	/// <summary>
	/// StartCoroutine runs SplashScreen up to its first yield within this call, so the logo and
	/// borders are already playing before MainGM is looked up. The quark text update at the end
	/// relies on TotalQuarksNumber already being assigned by Main.
	/// </summary>
	public virtual void Start()
	{
		StartCoroutine(SplashScreen());
		if(MainGM == null)
		MainGM = GameObject.Find("MainGameManager");
		UpdateQuarksAmountStore();
	}
	
	
	/// <summary>
	/// GameObject.Find is only called on frames where MainGM is still null. Any timeScale below 1
	/// is raised back to 1 every frame. That keeps the WaitForSeconds pauses in these coroutines at
	/// their stated length, since WaitForSeconds counts scaled time and would never finish at
	/// timeScale 0.
	/// </summary>
	public void Update ()
	{
		if(MainGM == null)
		MainGM = GameObject.Find("MainGameManager");
		
		//THIS WILL CHECK IF MAIN GAMEMANAGER HAS BEEN FOUND, IF NOT IT WILL FIND ONE AND ASSIGN IT
		if(Time.timeScale< 1)
			Time.timeScale = 1;
	}
	
	/// <summary>
	/// The borders are reversed and the logo's Down state is played forward at the start. At 0.2 s
	/// the borders play forward and all four object groups are deactivated in the same frame.
	/// </summary>
	public IEnumerator LoadingScreen()
	{
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		JalraFenLogo.animation["Down"].speed = 1;
		JalraFenLogo.animation.Play();
		// Deactivation happens only after this pause, so the groups are still active during the
		// first 0.2 s of the border run.
		yield return new WaitForSeconds(0.2f);
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();
		ShopObjects.active = false;
		TitleObjects.active = false;
		HelpObjects.active = false;
		StageObjects.active = false;
	}
	
	/// <summary>
	/// Started by Start. The timeline is: logo and borders forward at 0 s; logo and borders
	/// reversed at 3 s; title forward at 3.2 s; the four buttons forward at 3.4 s.
	/// </summary>
	public IEnumerator SplashScreen()
	{
		JalraFenLogo.animation["Down"].speed = 1;
		JalraFenLogo.animation.Play();
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();

		
		// The longest pause in the class. Nothing else on the splash moves during these 3 s.
		yield return new WaitForSeconds(3f);
		JalraFenLogo.animation["Down"].normalizedTime = 1;
		JalraFenLogo.animation["Down"].speed = -1;
		JalraFenLogo.animation.Play();
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();	
		
		// The title starts 0.2 s after the splash elements reverse, and the buttons 0.2 s after
		// the title.
		yield return new WaitForSeconds(0.2f);		
		TitleAnim.animation["Down"].speed = 1;
		TitleAnim.animation.Play();
		
		yield return new WaitForSeconds(0.2f);		
		HelpAnim.animation["Up"].speed = 1;
		HelpAnim.animation.Play();
		PlayAnim.animation["Right"].speed = 1;
		PlayAnim.animation.Play();
		ShopAnim.animation["Left"].speed = 1;
		ShopAnim.animation.Play();
		MoreGamesAnim.animation["Up"].speed = 1;
		MoreGamesAnim.animation.Play();
	}
	
	/// <summary>
	/// The title and the four buttons are reversed at the start. After 0.2 s, the back button, set
	/// grid, stage title and borders play forward together.
	/// </summary>
	public IEnumerator LevelSelectScreen()
	{
		TitleAnim.animation["Down"].normalizedTime = 1;
		TitleAnim.animation["Down"].speed = -1;
		TitleAnim.animation.Play();
		
		HelpAnim.animation["Up"].normalizedTime = 1;
		HelpAnim.animation["Up"].speed = -1;
		HelpAnim.animation.Play();
		PlayAnim.animation["Right"].normalizedTime = 1;
		PlayAnim.animation["Right"].speed = -1;
		PlayAnim.animation.Play();
		ShopAnim.animation["Left"].normalizedTime = 1;
		ShopAnim.animation["Left"].speed = -1;
		ShopAnim.animation.Play();
		MoreGamesAnim.animation["Up"].normalizedTime = 1;
		MoreGamesAnim.animation["Up"].speed = -1;
		MoreGamesAnim.animation.Play();
		yield return new WaitForSeconds(0.2f);
		BackAnim.animation["Down"].speed = 1;
		BackAnim.animation.Play();
		
		SetAnim.animation["SetsAnim"].speed = 1;
		SetAnim.animation.Play();
			StageTitleAnim.animation["Down"].speed = 1;
		StageTitleAnim.animation.Play();
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();
	}
	
	
	/// <summary>
	/// Roughly the inverse of LevelSelectScreen. The title plays forward at the start; after 0.2 s
	/// the four buttons play forward while the back button, borders, set grid and stage title are
	/// reversed in that same frame.
	/// </summary>
	public IEnumerator TitleScreen()
	{
		TitleAnim.animation["Down"].speed = 1;
		TitleAnim.animation.Play();
		
		yield return new WaitForSeconds(0.2f);	
		HelpAnim.animation["Up"].speed = 1;
		HelpAnim.animation.Play();
		PlayAnim.animation["Right"].speed = 1;
		PlayAnim.animation.Play();
		ShopAnim.animation["Left"].speed = 1;
		ShopAnim.animation.Play();
		MoreGamesAnim.animation["Up"].speed = 1;
		MoreGamesAnim.animation.Play();
		
		// Unlike LevelSelectScreen, here the level-select elements are reversed after the pause
		// rather than before it.
		BackAnim.animation["Down"].normalizedTime = 1;
		BackAnim.animation["Down"].speed = -1;
		BackAnim.animation.Play();
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		SetAnim.animation["SetsAnim"].normalizedTime = 1;
				SetAnim.animation["SetsAnim"].speed = -1;
		SetAnim.animation.Play();
		
		StageTitleAnim.animation["Down"].normalizedTime = 1;
				StageTitleAnim.animation["Down"].speed = -1;
		StageTitleAnim.animation.Play();
	}
	
	/// <summary>
	/// Not a coroutine, so every change happens in one frame with no pause. The title screen
	/// elements are reversed, and the help panel, its back button and the borders play forward; the
	/// borders are not reversed first.
	/// </summary>
	public void HelpMenu()
	{
		TitleAnim.animation["Down"].normalizedTime = 1;
		TitleAnim.animation["Down"].speed = -1;
		TitleAnim.animation.Play();
		HelpAnim.animation["Up"].normalizedTime = 1;
		HelpAnim.animation["Up"].speed = -1;
		HelpAnim.animation.Play();
		PlayAnim.animation["Right"].normalizedTime = 1;
		PlayAnim.animation["Right"].speed = -1;
		PlayAnim.animation.Play();
		ShopAnim.animation["Left"].normalizedTime = 1;
		ShopAnim.animation["Left"].speed = -1;
		ShopAnim.animation.Play();
		MoreGamesAnim.animation["Up"].normalizedTime = 1;
		MoreGamesAnim.animation["Up"].speed = -1;
		MoreGamesAnim.animation.Play();
		
		HelpMenuAnim.animation["Help"].speed = 1;
		HelpMenuAnim.animation.Play();
		HelpBackAnim.animation["Down"].speed = 1;
		HelpBackAnim.animation.Play();
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();
	}
	
	/// <summary>
	/// The title plays forward at the start. At 0.2 s the four buttons play forward while the help
	/// panel, help back button and borders are reversed. The popup requester is then sent
	/// RequestPlayHavenContent in that same frame.
	/// </summary>
	public IEnumerator QuitHelp()
	{
		TitleAnim.animation["Down"].speed = 1;
		TitleAnim.animation.Play();
		yield return new WaitForSeconds(0.2f);
		
		HelpAnim.animation["Up"].speed = 1;
		HelpAnim.animation.Play();
		PlayAnim.animation["Right"].speed = 1;
		PlayAnim.animation.Play();
		ShopAnim.animation["Left"].speed = 1;
		ShopAnim.animation.Play();
		MoreGamesAnim.animation["Up"].speed = 1;
		MoreGamesAnim.animation.Play();
		
		HelpMenuAnim.animation["Help"].normalizedTime = 1;
		HelpMenuAnim.animation["Help"].speed = -1;
		HelpMenuAnim.animation.Play();
		HelpBackAnim.animation["Down"].normalizedTime = 1;
		HelpBackAnim.animation["Down"].speed = -1;
		HelpBackAnim.animation.Play();
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();
		// This is the same message MoreGamesPopUp sends. With default SendMessage options, an
		// error is logged if no component on the popup requester handles it.
		contentRequesterGameObjectPopUp.SendMessage("RequestPlayHavenContent");
		
	}
	
	/// <summary>
	/// Opens shop page one in a single frame. The message comes first, then the title screen is
	/// reversed, and the borders, shared shop elements and page-one group play forward. QuitShop is
	/// the matching exit and ends with the opposite message.
	/// </summary>
	public void Shop()
	{
		// SendMessage on this component's own GameObject reaches every component on it that has an
		// UnHideShopitems method, this one included. With the default options, the call logs an
		// error if none does.
		gameObject.SendMessage("UnHideShopitems");
		
		TitleAnim.animation["Down"].normalizedTime = 1;
		TitleAnim.animation["Down"].speed = -1;
		TitleAnim.animation.Play();
		HelpAnim.animation["Up"].normalizedTime = 1;
		HelpAnim.animation["Up"].speed = -1;
		HelpAnim.animation.Play();
		PlayAnim.animation["Right"].normalizedTime = 1;
		PlayAnim.animation["Right"].speed = -1;
		PlayAnim.animation.Play();
		ShopAnim.animation["Left"].normalizedTime = 1;
		ShopAnim.animation["Left"].speed = -1;
		ShopAnim.animation.Play();
		MoreGamesAnim.animation["Up"].normalizedTime = 1;
		MoreGamesAnim.animation["Up"].speed = -1;
		MoreGamesAnim.animation.Play();
		
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();	
		ShopTitleAnim.animation["Down"].speed = 1;
		ShopTitleAnim.animation.Play();
		ShopHomeAnim.animation["Left"].speed = 1;
		ShopHomeAnim.animation.Play();
		FreeQuarksAnim.animation["Right"].speed = 1;
		FreeQuarksAnim.animation.Play();
		QuarksMeterAnim.animation["Down"].speed = 1;
		QuarksMeterAnim.animation.Play();
		UnlockGameAnim.animation["Down"].speed = 1;
		UnlockGameAnim.animation.Play();
		BuyQuarks20Anim.animation["Down"].speed = 1;
		BuyQuarks20Anim.animation.Play();
		BuyQuarks75Anim.animation["Down"].speed = 1;
		BuyQuarks75Anim.animation.Play();
		BuyQuarks150Anim.animation["Up"].speed = 1;
		BuyQuarks150Anim.animation.Play();
		BuyQuarks400Anim.animation["Up"].speed = 1;
		BuyQuarks400Anim.animation.Play();
		BuyQuarks1000Anim.animation["Up"].speed = 1;
		BuyQuarks1000Anim.animation.Play();
		NextShopPageAnim.animation["Left"].speed = 1;
		NextShopPageAnim.animation.Play();	
	}
	
	/// <summary>
	/// Moves from shop page two to page one. The page-two group, shop title, quark meter and
	/// borders are reversed at the start; after 0.35 s the page-one group and the shared elements
	/// play forward.
	/// </summary>
	public IEnumerator ShopScreen1()
	{
		MuiltiBallAnim.animation["Down"].normalizedTime = 1;
		MuiltiBallAnim.animation["Down"].speed = -1;
		MuiltiBallAnim.animation.Play();
		GhostBallAnim.animation["Down"].normalizedTime = 1;
		GhostBallAnim.animation["Down"].speed = -1;
		GhostBallAnim.animation.Play();
		BallShealdAnim.animation["Down"].normalizedTime = 1;
		BallShealdAnim.animation["Down"].speed = -1;
		BallShealdAnim.animation.Play();
		BallSplotionAnim.animation["Up"].normalizedTime = 1;
		BallSplotionAnim.animation["Up"].speed = -1;
		BallSplotionAnim.animation.Play();
		HintAnim.animation["Up"].normalizedTime = 1;
		HintAnim.animation["Up"].speed = -1;
		HintAnim.animation.Play();
		QuarkMagnentAnim.animation["Up"].normalizedTime = 1;
		QuarkMagnentAnim.animation["Up"].speed = -1;
		QuarkMagnentAnim.animation.Play();
		NextShop2PageAnim.animation["Left"].normalizedTime = 1;
		NextShop2PageAnim.animation["Left"].speed = -1;
		NextShop2PageAnim.animation.Play();
		BackShopPageAnim.animation["Right"].normalizedTime = 1;
		BackShopPageAnim.animation["Right"].speed = -1;
		BackShopPageAnim.animation.Play();			
		ShopTitleAnim.animation["Down"].normalizedTime = 1;
		ShopTitleAnim.animation["Down"].speed = -1;
		ShopTitleAnim.animation.Play();
		QuarksMeterAnim.animation["Down"].normalizedTime = 1;
		QuarksMeterAnim.animation["Down"].speed = -1;
		QuarksMeterAnim.animation.Play();
		
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();	
		// The shop page changes wait 0.35 s between the reverse and forward halves, where the
		// title, help and level-set transitions use 0.2 s.
		yield return new WaitForSeconds(0.35f);
		UnlockGameAnim.animation["Down"].speed = 1;
		UnlockGameAnim.animation.Play();
		BuyQuarks20Anim.animation["Down"].speed = 1;
		BuyQuarks20Anim.animation.Play();
		BuyQuarks75Anim.animation["Down"].speed = 1;
		BuyQuarks75Anim.animation.Play();
		BuyQuarks150Anim.animation["Up"].speed = 1;
		BuyQuarks150Anim.animation.Play();
		BuyQuarks400Anim.animation["Up"].speed = 1;
		BuyQuarks400Anim.animation.Play();
		BuyQuarks1000Anim.animation["Up"].speed = 1;
		BuyQuarks1000Anim.animation.Play();
		NextShopPageAnim.animation["Left"].speed = 1;
		NextShopPageAnim.animation.Play();
		
		// The shop title, quark meter and borders were reversed above and now play forward again,
		// so the shared elements run both ways on every page change.
		FreeQuarksAnim.animation["Right"].speed = 1;
		FreeQuarksAnim.animation.Play();
		ShopHomeAnim.animation["Left"].speed = 1;
		ShopHomeAnim.animation.Play();
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();	
		QuarksMeterAnim.animation["Down"].speed = 1;
		QuarksMeterAnim.animation.Play();
		ShopTitleAnim.animation["Down"].speed = 1;
		ShopTitleAnim.animation.Play();
	}
	
	/// <summary>
	/// Moves from page one to page two. The page-one group, shop home, free-quarks item, shop
	/// title, quark meter and borders are reversed; after 0.35 s the shared elements and the
	/// page-two group play forward.
	/// </summary>
	public IEnumerator ShopScreen2()
	{
		UnlockGameAnim.animation["Down"].normalizedTime = 1;
		UnlockGameAnim.animation["Down"].speed = -1;
		UnlockGameAnim.animation.Play();
		BuyQuarks20Anim.animation["Down"].normalizedTime = 1;
		BuyQuarks20Anim.animation["Down"].speed = -1;
		BuyQuarks20Anim.animation.Play();
		BuyQuarks75Anim.animation["Down"].normalizedTime = 1;
		BuyQuarks75Anim.animation["Down"].speed = -1;
		BuyQuarks75Anim.animation.Play();
		BuyQuarks150Anim.animation["Up"].normalizedTime = 1;
		BuyQuarks150Anim.animation["Up"].speed = -1;
		BuyQuarks150Anim.animation.Play();
		BuyQuarks400Anim.animation["Up"].normalizedTime = 1;
		BuyQuarks400Anim.animation["Up"].speed = -1;
		BuyQuarks400Anim.animation.Play();
		BuyQuarks1000Anim.animation["Up"].normalizedTime = 1;
		BuyQuarks1000Anim.animation["Up"].speed = -1;
		BuyQuarks1000Anim.animation.Play();
		NextShopPageAnim.animation["Left"].normalizedTime = 1;
		NextShopPageAnim.animation["Left"].speed = -1;
		NextShopPageAnim.animation.Play();
		
		ShopHomeAnim.animation["Left"].normalizedTime = 1;
		ShopHomeAnim.animation["Left"].speed = -1;
		ShopHomeAnim.animation.Play();
		FreeQuarksAnim.animation["Right"].normalizedTime = 1;
		FreeQuarksAnim.animation["Right"].speed = -1;
		FreeQuarksAnim.animation.Play();
		ShopTitleAnim.animation["Down"].normalizedTime = 1;
		ShopTitleAnim.animation["Down"].speed = -1;
		ShopTitleAnim.animation.Play();
		QuarksMeterAnim.animation["Down"].normalizedTime = 1;
		QuarksMeterAnim.animation["Down"].speed = -1;
		QuarksMeterAnim.animation.Play();
		
		
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();	
		// Everything after this pause matches the second half of BackToShopScreen2, so both routes
		// end with page two in the same state.
		yield return new WaitForSeconds(0.35f);	
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();	
		QuarksMeterAnim.animation["Down"].speed = 1;
		QuarksMeterAnim.animation.Play();
		ShopTitleAnim.animation["Down"].speed = 1;
		ShopTitleAnim.animation.Play();
		
		MuiltiBallAnim.animation["Down"].speed = 1;
		MuiltiBallAnim.animation.Play();
		GhostBallAnim.animation["Down"].speed = 1;
		GhostBallAnim.animation.Play();
		BallShealdAnim.animation["Down"].speed = 1;
		BallShealdAnim.animation.Play();
		BallSplotionAnim.animation["Up"].speed = 1;
		BallSplotionAnim.animation.Play();
		HintAnim.animation["Up"].speed = 1;
		HintAnim.animation.Play();
		QuarkMagnentAnim.animation["Up"].speed = 1;
		QuarkMagnentAnim.animation.Play();
		NextShop2PageAnim.animation["Left"].speed = 1;
		NextShop2PageAnim.animation.Play();
		BackShopPageAnim.animation["Right"].speed = 1;
		BackShopPageAnim.animation.Play();
	}
	
	/// <summary>
	/// Returns from page three to page two. Only the page-three group and the shared elements are
	/// reversed; page one is not touched. The forward half after 0.35 s is the same as
	/// ShopScreen2's.
	/// </summary>
	public IEnumerator BackToShopScreen2()
	{
		UpgradeMuiltiBallAnim.animation["Down"].normalizedTime = 1;
		UpgradeMuiltiBallAnim.animation["Down"].speed = -1;
		UpgradeMuiltiBallAnim.animation.Play();
		UpgradeGhostBallAnim.animation["Down"].normalizedTime = 1;
		UpgradeGhostBallAnim.animation["Down"].speed = -1;
		UpgradeGhostBallAnim.animation.Play();
		UpgradeBallShealdAnim.animation["Up"].normalizedTime = 1;
		UpgradeBallShealdAnim.animation["Up"].speed = -1;
		UpgradeBallShealdAnim.animation.Play();
		UpgradeBallSplotionAnim.animation["Up"].normalizedTime = 1;
		UpgradeBallSplotionAnim.animation["Up"].speed = -1;
		UpgradeBallSplotionAnim.animation.Play();
		BackShop2PageAnim.animation["Right"].normalizedTime = 1;
		BackShop2PageAnim.animation["Right"].speed = -1;
		BackShop2PageAnim.animation.Play();	
		
		ShopTitleAnim.animation["Down"].normalizedTime = 1;
		ShopTitleAnim.animation["Down"].speed = -1;
		ShopTitleAnim.animation.Play();
		QuarksMeterAnim.animation["Down"].normalizedTime = 1;
		QuarksMeterAnim.animation["Down"].speed = -1;
		QuarksMeterAnim.animation.Play();
		
		
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();	
		yield return new WaitForSeconds(0.35f);	
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();	
		QuarksMeterAnim.animation["Down"].speed = 1;
		QuarksMeterAnim.animation.Play();
		ShopTitleAnim.animation["Down"].speed = 1;
		ShopTitleAnim.animation.Play();
		
		MuiltiBallAnim.animation["Down"].speed = 1;
		MuiltiBallAnim.animation.Play();
		GhostBallAnim.animation["Down"].speed = 1;
		GhostBallAnim.animation.Play();
		BallShealdAnim.animation["Down"].speed = 1;
		BallShealdAnim.animation.Play();
		BallSplotionAnim.animation["Up"].speed = 1;
		BallSplotionAnim.animation.Play();
		HintAnim.animation["Up"].speed = 1;
		HintAnim.animation.Play();
		QuarkMagnentAnim.animation["Up"].speed = 1;
		QuarkMagnentAnim.animation.Play();
		NextShop2PageAnim.animation["Left"].speed = 1;
		NextShop2PageAnim.animation.Play();
		BackShopPageAnim.animation["Right"].speed = 1;
		BackShopPageAnim.animation.Play();
	}
	
	/// <summary>
	/// Moves from page two to page three. The page-two group and the shared elements are reversed;
	/// after 0.35 s the shared elements and the page-three group play forward.
	/// </summary>
	public IEnumerator ShopScreen3()
	{	
		MuiltiBallAnim.animation["Down"].normalizedTime = 1;
		MuiltiBallAnim.animation["Down"].speed = -1;
		MuiltiBallAnim.animation.Play();
		GhostBallAnim.animation["Down"].normalizedTime = 1;
		GhostBallAnim.animation["Down"].speed = -1;
		GhostBallAnim.animation.Play();
		BallShealdAnim.animation["Down"].normalizedTime = 1;
		BallShealdAnim.animation["Down"].speed = -1;
		BallShealdAnim.animation.Play();
		BallSplotionAnim.animation["Up"].normalizedTime = 1;
		BallSplotionAnim.animation["Up"].speed = -1;
		BallSplotionAnim.animation.Play();
		HintAnim.animation["Up"].normalizedTime = 1;
		HintAnim.animation["Up"].speed = -1;
		HintAnim.animation.Play();
		QuarkMagnentAnim.animation["Up"].normalizedTime = 1;
		QuarkMagnentAnim.animation["Up"].speed = -1;
		QuarkMagnentAnim.animation.Play();
		NextShop2PageAnim.animation["Left"].normalizedTime = 1;
		NextShop2PageAnim.animation["Left"].speed = -1;
		NextShop2PageAnim.animation.Play();
		BackShopPageAnim.animation["Right"].normalizedTime = 1;
		BackShopPageAnim.animation["Right"].speed = -1;
		BackShopPageAnim.animation.Play();	
		
		ShopTitleAnim.animation["Down"].normalizedTime = 1;
		ShopTitleAnim.animation["Down"].speed = -1;
		ShopTitleAnim.animation.Play();
		QuarksMeterAnim.animation["Down"].normalizedTime = 1;
		QuarksMeterAnim.animation["Down"].speed = -1;
		QuarksMeterAnim.animation.Play();
	
		
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();	
		yield return new WaitForSeconds(0.35f);		
		Border01Anim.animation["Right"].speed = 1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].speed = 1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].speed = 1;
		Border03Anim.animation.Play();	
		QuarksMeterAnim.animation["Down"].speed = 1;
		QuarksMeterAnim.animation.Play();
		ShopTitleAnim.animation["Down"].speed = 1;
		ShopTitleAnim.animation.Play();
		
		UpgradeMuiltiBallAnim.animation["Down"].speed = 1;
		UpgradeMuiltiBallAnim.animation.Play();
		UpgradeGhostBallAnim.animation["Down"].speed = 1;
		UpgradeGhostBallAnim.animation.Play();
		UpgradeBallShealdAnim.animation["Up"].speed = 1;
		UpgradeBallShealdAnim.animation.Play();
		UpgradeBallSplotionAnim.animation["Up"].speed = 1;
		UpgradeBallSplotionAnim.animation.Play();
		BackShop2PageAnim.animation["Right"].speed = 1;
		BackShop2PageAnim.animation.Play();
	}
	
	/// <summary>
	/// Leaves the shop for the title screen. At the start, the shop title, home button, free-quarks
	/// item, quark meter, the page-one group and the borders are reversed, and the title plays
	/// forward. Page-two and page-three objects are not touched here and keep whatever state they
	/// have.
	/// </summary>
	public IEnumerator QuitShop()
	{
		ShopTitleAnim.animation["Down"].normalizedTime = 1;
		ShopTitleAnim.animation["Down"].speed = -1;
		ShopTitleAnim.animation.Play();
		ShopHomeAnim.animation["Left"].normalizedTime = 1;
		ShopHomeAnim.animation["Left"].speed = -1;
		ShopHomeAnim.animation.Play();
		FreeQuarksAnim.animation["Right"].normalizedTime = 1;
		FreeQuarksAnim.animation["Right"].speed = -1;
		FreeQuarksAnim.animation.Play();
		QuarksMeterAnim.animation["Down"].normalizedTime = 1;
		QuarksMeterAnim.animation["Down"].speed = -1;
		QuarksMeterAnim.animation.Play();
		NextShopPageAnim.animation["Left"].normalizedTime = 1;
		NextShopPageAnim.animation["Left"].speed = -1;
		NextShopPageAnim.animation.Play();
		
		UnlockGameAnim.animation["Down"].normalizedTime = 1;
		UnlockGameAnim.animation["Down"].speed = -1;
		UnlockGameAnim.animation.Play();
		BuyQuarks20Anim.animation["Down"].normalizedTime = 1;
		BuyQuarks20Anim.animation["Down"].speed = -1;
		BuyQuarks20Anim.animation.Play();
		BuyQuarks75Anim.animation["Down"].normalizedTime = 1;
		BuyQuarks75Anim.animation["Down"].speed = -1;
		BuyQuarks75Anim.animation.Play();
		BuyQuarks150Anim.animation["Up"].normalizedTime = 1;
		BuyQuarks150Anim.animation["Up"].speed = -1;
		BuyQuarks150Anim.animation.Play();
		BuyQuarks400Anim.animation["Up"].normalizedTime = 1;
		BuyQuarks400Anim.animation["Up"].speed = -1;
		BuyQuarks400Anim.animation.Play();
		BuyQuarks1000Anim.animation["Up"].normalizedTime = 1;
		BuyQuarks1000Anim.animation["Up"].speed = -1;
		BuyQuarks1000Anim.animation.Play();	
		
		
		Border01Anim.animation["Right"].normalizedTime = 1;
		Border01Anim.animation["Right"].speed = -1;
		Border01Anim.animation.Play();
		Border02Anim.animation["Down"].normalizedTime = 1;
		Border02Anim.animation["Down"].speed = -1;
		Border02Anim.animation.Play();
		Border03Anim.animation["Left"].normalizedTime = 1;
		Border03Anim.animation["Left"].speed = -1;
		Border03Anim.animation.Play();	
		
		
		TitleAnim.animation["Down"].speed = 1;
		TitleAnim.animation.Play();
		// The four buttons follow the title by 0.2 s, as in SplashScreen and QuitHelp.
		yield return new WaitForSeconds(0.2f);
		
		HelpAnim.animation["Up"].speed = 1;
		HelpAnim.animation.Play();
		PlayAnim.animation["Right"].speed = 1;
		PlayAnim.animation.Play();
		ShopAnim.animation["Left"].speed = 1;
		ShopAnim.animation.Play();
		MoreGamesAnim.animation["Up"].speed = 1;
		MoreGamesAnim.animation.Play();
		
		// HideShopitems is sent 1.2 s after the coroutine starts, once the reverse runs have had
		// that long.
		yield return new WaitForSeconds(1f);
		
		// Mirrors the UnHideShopitems message sent at the start of Shop. It goes to this
		// GameObject's own components, and with the default options an error is logged if none
		// handles it.
		gameObject.SendMessage("HideShopitems");
	}
	
	/// <summary>
	/// Fetches the tk2dTextMesh from TotalQuarksObject and stores it for UpdateQuarksAmountStore.
	/// If the object has no such component, GetComponent returns null, the cast keeps null, and the
	/// later text update throws NullReferenceException.
	/// </summary>
	public virtual void Main()
	{
		TotalQuarksNumber = (tk2dTextMesh)TotalQuarksObject.GetComponent(typeof(tk2dTextMesh));
	}
}
