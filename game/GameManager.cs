/*
 * Coordinates one level by caching scene objects by name, passing power-up requests to the two
 * balls and declaring the win once both goal flags are set. ProtonWin and AntiProtonWin set Goal1
 * and Goal2. FixedUpdate checks them on each physics step, sends WinGame to the menu and WinTimer
 * to both goals, then clears them. Power-up methods need FindBalls first, because it caches both
 * ball clones and sets BallsInScene, and each power-up method clears that flag again. Stock counts
 * come from static fields on MainGameManager, each use is reported to the MainGM object, and the
 * menu is told to redraw the matching count.
 */
using System;
using UnityEngine;

[Serializable()]
public class GameManager : MonoBehaviour
{
	virtual public void Awake () //This is before the Start function
	{
		this.MainGM = GameObject.Find("MainGameManager");
	}
	
	virtual public void Start () //Happens at the beginning of the every scene (Level)
	{
		this.GamePauseButton = GameObject.Find("PauseButton");
		this.GameMenu = GameObject.Find("GameMenu");
		this.FlickControl = GameObject.Find("FlickControl");
		this.HintArrow = GameObject.Find("HintArrow");
		this.ProtonGoalObjet = GameObject.Find("GoalP");
		this.AntiProtonGoalObjet = GameObject.Find("GoalAntiP");
		// GameMenu has to be found before this runs, since every counter refresh is sent to it.
		this.UpgradeUpdate();
	}
	
	virtual public void UpgradeUpdate ()
	{
		this.GameMenu.SendMessage("UpdateMultiBallAmount");
		this.GameMenu.SendMessage("UpdateGhostballsAmount");
		this.GameMenu.SendMessage("UpdateShieldballsAmount");
		this.GameMenu.SendMessage("UpdateBallSplosionsAmount");
		this.GameMenu.SendMessage("UpdateQuarkMagnetsAmount");
		this.GameMenu.SendMessage("UpdateHintsAmount");
	}
	
	virtual public void NextLevel ()
	{
		Application.LoadLevel(this.nextLevel);
	}
	
	virtual public void FixedUpdate ()
	{
		// Both flags are required; with only one goal reached nothing happens.
		if (this.Goal1 && this.Goal2) {
			this.GameMenu.SendMessage("WinGame");
			Debug.Log("Both goals");
			// DontRequireReceiver lets a goal object without a WinTimer handler take the message
			// without Unity logging an error.
			this.ProtonGoalObjet.SendMessage("WinTimer", SendMessageOptions.DontRequireReceiver);
			this.AntiProtonGoalObjet.SendMessage("WinTimer", SendMessageOptions.DontRequireReceiver);
			// Clearing here stops WinGame from being sent again on the next physics step.
			this.Goal1 = false;
			this.Goal2 = false;
		}
	}
	
	virtual public void FindBalls ()
	{
		foreach (GameObject movingBumper in this.MovingBumpersObject)
		{
			movingBumper.SendMessage("TurnOnCollision");
		}
		this.FlickControl.SendMessage("CanFlick", false);
		// Unity gives instantiated copies a "(Clone)" suffix, so this finds balls spawned at
		// runtime; Find returns null when no such object exists.
		this.Proton = GameObject.Find("Proton(Clone)");
		this.AntiProton = GameObject.Find("AntiProton(Clone)");
		// BallsInScene is set only when both balls exist, and with either one missing the
		// power-ups below do nothing.
		if ((Proton != null) && (AntiProton != null)) {
			this.BallsInScene = true;
		}
	}
	
	virtual public void Multiball ()
	{
		// Needs at least one in stock; the menu then redraws whatever count MainGameManager holds
		// after MainGM handles the message.
		if (this.BallsInScene && MainGameManager.CurrentMultiballs >= 1) {
			this.MainGM.SendMessage("MultiballUsed");
			this.Proton.SendMessage("Multiball");
			this.AntiProton.SendMessage("Multiball");
			this.GameMenu.SendMessage("UpdateMultiBallAmount");
		}
		// Cleared whether or not the power-up fired, so the next use needs another FindBalls call.
		this.BallsInScene = false;
	}
	
	virtual public void Ghostball ()
	{
		if (this.BallsInScene && MainGameManager.CurrentGhostballs >= 1) {
			this.MainGM.SendMessage("GhostballUsed");
			this.Proton.SendMessage("Ghostball");
			this.AntiProton.SendMessage("Ghostball");
			GameObject[] OtherBumperArray;
			// The tag is searched at each use, so bumpers added at runtime are included.
			OtherBumperArray = GameObject.FindGameObjectsWithTag("OtherBumpers");
			foreach (GameObject otherBumper in OtherBumperArray)
			{
				otherBumper.SendMessage("GhostballFIX");
			}
			this.GameMenu.SendMessage("UpdateGhostballsAmount");
		}
		this.BallsInScene = false;
	}
	
	virtual public void Shieldball ()
	{
		if (this.BallsInScene && MainGameManager.CurrentShieldballs >= 1) {
			this.MainGM.SendMessage("ShieldballUsed");
			this.Proton.SendMessage("Shieldball");
			this.AntiProton.SendMessage("Shieldball");
			this.GameMenu.SendMessage("UpdateShieldballsAmount");
		}
		this.BallsInScene = false;
	}
	
	virtual public void BallSplosion ()
	{
		if (this.BallsInScene && MainGameManager.CurrentBallSplosions >= 1) {
			this.MainGM.SendMessage("BallSplosionUsed");
			this.Proton.SendMessage("BallSplosion");
			this.AntiProton.SendMessage("BallSplosion");
			this.GameMenu.SendMessage("UpdateBallSplosionsAmount");
		}
		this.BallsInScene = false;
	}
	
	virtual public void QuarkMagnet ()
	{
		if (this.BallsInScene && MainGameManager.CurrentQuarkMagnets >= 1) {
			this.MainGM.SendMessage("QuarkMagnetUsed");
			GameObject[] QuarkArray;
			QuarkArray = GameObject.FindGameObjectsWithTag("Quark");
			foreach (GameObject quark in QuarkArray)
			{
				quark.SendMessage("QuarkMagnet");
			}
			this.Proton.SendMessage("QuarkMagnet");
			this.AntiProton.SendMessage("QuarkMagnet");
			this.GameMenu.SendMessage("UpdateQuarkMagnetsAmount");
		}
		this.BallsInScene = false;
	}
	
	virtual public void Hint ()
	{
		// Unlike the other power-ups, a hint needs no balls in the scene and leaves BallsInScene
		// untouched.
		if (MainGameManager.CurrentHints >= 1) {
			this.MainGM.SendMessage("HintUsed");
			this.HintArrow.SendMessage("Hint");
			this.GameMenu.SendMessage("UpdateHintsAmount");
		}
	}
	
	virtual public void ProtonWin (bool Pwin)
	{
		// Works out to Goal1 = Pwin, so a later call with false withdraws the flag before
		// FixedUpdate sees both.
		if (Pwin) {
			this.Goal1 = true;
		}
		if (Pwin == false) {
			this.Goal1 = false;
		}
	}
	
	virtual public void AntiProtonWin (bool APwin)
	{
		if (APwin) {
			this.Goal2 = true;
		}
		if (APwin == false) {
			this.Goal2 = false;
		}
	}
	
	virtual public void Main ()
	{
	}
	public bool Pwin;
	/// <summary>
	/// Set by ProtonWin, read and cleared by FixedUpdate.
	/// </summary>
	public bool Goal1;
	public bool APwin;
	public bool Goal2;
	/// <summary>
	/// Scene name that NextLevel loads.
	/// </summary>
	public string nextLevel ;
	public string currentLevel ;
	public GameObject Proton ;
	public GameObject AntiProton ;
	public GameObject ProtonGoalObjet ;
	public GameObject AntiProtonGoalObjet ;
	public GameObject MainGM ;
	public GameObject GamePauseButton ;
	public GameObject GameMenu ;
	public GameObject FlickControl ;
	public GameObject HintArrow ;
	/// <summary>
	/// Set by FindBalls and cleared by every power-up method.
	/// </summary>
	public bool BallsInScene ;
	/// <summary>
	/// Assigned in the inspector; FindBalls sends TurnOnCollision to each entry.
	/// </summary>
	public GameObject[] MovingBumpersObject ;
}
