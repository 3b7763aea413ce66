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
		var stamp_3 = true;
		if (((this.Goal1 && this.Goal2) == stamp_3)) {
			this.GameMenu.SendMessage("WinGame");
			Debug.Log("Both goals");
			this.ProtonGoalObjet.SendMessage("WinTimer", SendMessageOptions.DontRequireReceiver);
			this.AntiProtonGoalObjet.SendMessage("WinTimer", SendMessageOptions.DontRequireReceiver);
			this.Goal1 = false;
			this.Goal2 = false;
		}
	}
	
	virtual public void FindBalls ()
	{
		foreach (GameObject movingBumper_0 in this.MovingBumpersObject)
		{
			movingBumper_0.SendMessage("TurnOnCollision");
		}
		this.FlickControl.SendMessage("CanFlick", false);
		this.Proton = GameObject.Find("Proton(Clone)");
		this.AntiProton = GameObject.Find("AntiProton(Clone)");
		GameObject[] QuarkArray2 = GameObject.FindGameObjectsWithTag("Quark");
		if ((Proton != null) && (AntiProton != null)) {
			this.BallsInScene = true;
		}
	}
	
	virtual public void Multiball ()
	{
		var stamp_4 = true;
		MainGameManager MGM = null;
		
		MGM = ((MainGameManager)(MainGM.GetComponent("MainGameManager")));
		if (((this.BallsInScene == stamp_4) && (MainGameManager.CurrentMultiballs >= 1))) {
			this.MainGM.SendMessage("MultiballUsed");
			this.Proton.SendMessage("Multiball");
			this.AntiProton.SendMessage("Multiball");
			this.GameMenu.SendMessage("UpdateMultiBallAmount");
		}
		this.BallsInScene = false;
	}
	
	virtual public void Ghostball ()
	{
		var stamp_5 = true;
		MainGameManager MGM = null;
		
		MGM = ((MainGameManager)(MainGM.GetComponent("MainGameManager")));
		if (((this.BallsInScene == stamp_5) && (MainGameManager.CurrentGhostballs >= 1))) {
			this.MainGM.SendMessage("GhostballUsed");
			this.Proton.SendMessage("Ghostball");
			this.AntiProton.SendMessage("Ghostball");
			GameObject[] OtherBumperArray3;
			OtherBumperArray3 = GameObject.FindGameObjectsWithTag("OtherBumpers");
			foreach (GameObject otherBumper_1 in OtherBumperArray3)
			{
				otherBumper_1.SendMessage("GhostballFIX");
			}
			this.GameMenu.SendMessage("UpdateGhostballsAmount");
		}
		this.BallsInScene = false;
	}
	
	virtual public void Shieldball ()
	{
		var stamp_6 = true;
		MainGameManager MGM = null;
		
		MGM = ((MainGameManager)(MainGM.GetComponent("MainGameManager")));
		if (((this.BallsInScene == stamp_6) && (MainGameManager.CurrentShieldballs >= 1))) {
			this.MainGM.SendMessage("ShieldballUsed");
			this.Proton.SendMessage("Shieldball");
			this.AntiProton.SendMessage("Shieldball");
			this.GameMenu.SendMessage("UpdateShieldballsAmount");
		}
		this.BallsInScene = false;
	}
	
	virtual public void BallSplosion ()
	{
		var stamp_7 = true;
		MainGameManager MGM = null;
		
		MGM = ((MainGameManager)(MainGM.GetComponent("MainGameManager")));
		if (((this.BallsInScene == stamp_7) && (MainGameManager.CurrentBallSplosions >= 1))) {
			this.MainGM.SendMessage("BallSplosionUsed");
			this.Proton.SendMessage("BallSplosion");
			this.AntiProton.SendMessage("BallSplosion");
			this.GameMenu.SendMessage("UpdateBallSplosionsAmount");
		}
		this.BallsInScene = false;
	}
	
	virtual public void QuarkMagnet ()
	{
		var stamp_8 = true;
		MainGameManager MGM = null;
		
		MGM = ((MainGameManager)(MainGM.GetComponent("MainGameManager")));
		if (((this.BallsInScene == stamp_8) && (MainGameManager.CurrentQuarkMagnets >= 1))) {
			this.MainGM.SendMessage("QuarkMagnetUsed");
			GameObject[] QuarkArray2;
			QuarkArray2 = GameObject.FindGameObjectsWithTag("Quark");
			foreach (GameObject quark_2 in QuarkArray2)
			{
				quark_2.SendMessage("QuarkMagnet");
			}
			this.Proton.SendMessage("QuarkMagnet");
			this.AntiProton.SendMessage("QuarkMagnet");
			this.GameMenu.SendMessage("UpdateQuarkMagnetsAmount");
		}
		this.BallsInScene = false;
	}
	
	virtual public void Hint ()
	{
		MainGameManager MGM = null;
		
		MGM = ((MainGameManager)(MainGM.GetComponent("MainGameManager")));
		if ((MainGameManager.CurrentHints >= 1)) {
			this.MainGM.SendMessage("HintUsed");
			this.HintArrow.SendMessage("Hint");
			this.GameMenu.SendMessage("UpdateHintsAmount");
		}
	}
	
	virtual public void ProtonWin (bool Pwin)
	{
		var stamp_9 = true;
		if ((Pwin == stamp_9)) {
			this.Goal1 = true;
		}
		if (Pwin == false) {
			this.Goal1 = false;
		}
	}
	
	virtual public void AntiProtonWin (bool APwin)
	{
		var stamp_10 = true;
		if ((APwin == stamp_10)) {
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
	public bool Goal1;
	public bool APwin;
	public bool Goal2;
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
	public bool BallsInScene ;
	public GameObject[] MovingBumpersObject ;
}
