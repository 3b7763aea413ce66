/*
 * Drives the level's HUD and menus. It writes the quark, flick, best-attempt and power-up counts
 * into text meshes, and slides panels in and out by playing named animations forward or backwards
 * from their end. Counts are always read from static fields on MainGameManager, so each Update
 * method just redraws the current value. Pausing and resuming run as coroutines that ramp
 * Time.timeScale in small steps. Winning shows the completion panel after asking MainGM to save
 * the best attempt. The text-mesh fields are filled only in Main, so Main has to run before any
 * Update method or CheckBestAttempts.
 */
using System.Collections;
using System;
using UnityEngine;

[Serializable()]
public class GameMenuScript : MonoBehaviour
{
	virtual public void Awake () //This is before the Start function
	{
		// A scene loaded while paused would otherwise keep the zero time scale set by PauseGame.
		Time.timeScale = 1;
		this.LevelGM = GameObject.Find("GM");
		// MainGM may already be set in the inspector; it is looked up by name only when left
		// empty.
		if (MainGM == null) {
			this.MainGM = GameObject.Find("MainGameManager");
		}
	}
	
	virtual public void Start ()
	{
		// These redraws write through text meshes cached in Main.
		this.UpdateQuarksAmount();
		this.UpdateCurrentFlickAmount();
		
		// Speed 1 plays each slide-in forward; the same clips are later played with speed -1 to
		// slide back.
		this.PauseButton.animation["Left"].speed = 1;
		this.PauseButton.animation.Play();
		this.FlickAttempts.animation["Right"].speed = 1;
		this.FlickAttempts.animation.Play();
		this.QuarkOMeter.animation["Down"].speed = 1;
		this.QuarkOMeter.animation.Play();
		
		// A power-up button slides in only when at least one is in stock; with zero its animation
		// is not played.
		if (MainGameManager.CurrentMultiballs >= 1) {
			this.BallMultiply.animation["Right"].speed = 1;
			this.BallMultiply.animation.Play();
		}
		if (MainGameManager.CurrentShieldballs >= 1) {
			this.BallBounce.animation["Right"].speed = 1;
			this.BallBounce.animation.Play();
		}
		if (MainGameManager.CurrentGhostballs >= 1) {
			this.BallGhost.animation["Right"].speed = 1;
			this.BallGhost.animation.Play();
		}
		if (MainGameManager.CurrentBallSplosions >= 1) {
			this.BallScater.animation["Right"].speed = 1;
			this.BallScater.animation.Play();
		}
		if (MainGameManager.CurrentQuarkMagnets >= 1) {
			this.BallQuarkMagnet.animation["Right"].speed = 1;
			this.BallQuarkMagnet.animation.Play();
		}
		if (MainGameManager.CurrentHints >= 1) {
			this.BallHint.animation["Right"].speed = 1;
			this.BallHint.animation.Play();
		}
	}
	
	virtual public void BuyFullGame ()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.QuantumGame&hl=en");
	}
	
	virtual public void ReversAnim4BallMultiply ()
	{
		// All reverse methods share this one AudioSource, so the new clip replaces whatever was
		// playing.
		this.audio.clip = this.NoMorePowerUp;
		this.audio.Play();
		// Starting at normalizedTime 1 with speed -1 plays the "Right" clip backwards from its
		// last frame, undoing the slide-in started in Start.
		this.BallMultiply.animation["Right"].normalizedTime = 1.0f;
		this.BallMultiply.animation["Right"].speed = -1.0f;
		this.BallMultiply.animation.Play();
	}
	
	virtual public void ReversAnim4Ghostballs ()
	{
		this.audio.clip = this.NoMorePowerUp;
		this.audio.Play();
		this.BallGhost.animation["Right"].normalizedTime = 1.0f;
		this.BallGhost.animation["Right"].speed = -1.0f;
		this.BallGhost.animation.Play();
	}
	
	virtual public void ReversAnim4Shieldballs ()
	{
		this.audio.clip = this.NoMorePowerUp;
		this.audio.Play();
		this.BallBounce.animation["Right"].normalizedTime = 1.0f;
		this.BallBounce.animation["Right"].speed = -1.0f;
		this.BallBounce.animation.Play();
	}
	
	virtual public void ReversAnim4BallSplosions ()
	{
		this.audio.clip = this.NoMorePowerUp;
		this.audio.Play();
		this.BallScater.animation["Right"].normalizedTime = 1.0f;
		this.BallScater.animation["Right"].speed = -1.0f;
		this.BallScater.animation.Play();
	}
	
	virtual public void ReversAnim4QuarkMagnets ()
	{
		this.audio.clip = this.NoMorePowerUp;
		this.audio.Play();
		this.BallQuarkMagnet.animation["Right"].normalizedTime = 1.0f;
		this.BallQuarkMagnet.animation["Right"].speed = -1.0f;
		this.BallQuarkMagnet.animation.Play();
	}
	
	virtual public void ReversAnim4Hints ()
	{
		this.audio.clip = this.NoMorePowerUp;
		this.audio.Play();
		this.BallHint.animation["Right"].normalizedTime = 1.0f;
		this.BallHint.animation["Right"].speed = -1.0f;
		this.BallHint.animation.Play();
	}
	
	virtual public void UpdateQuarksAmount ()
	{
		this.CurrentQuarkTotal = MainGameManager.QuarkTotal; //Total Quarks amount
		
		this.TotalQuarksNumber.text = (this.CurrentQuarkTotal).ToString();
		// A tk2dTextMesh needs Commit to rebuild its mesh after the text changes; without it the
		// old number stays visible.
		this.TotalQuarksNumber.Commit();
	}
	
	virtual public void UpdateCurrentFlickAmount ()
	{
		this.CurrentFlickTotal = MainGameManager.CurrentAttempts;
		
		this.TotalFlicksNumber.text = (this.CurrentFlickTotal).ToString();
		this.TotalFlicksNumber.Commit();
	}
	
	virtual public void CheckBestAttempts ()
	{
		//Called by WinGame()
		
		this.BestAttemptTotal = MainGameManager.CurrentBestAttenpt;
		
		// WinGame calls this right after sending SaveBestAttempt to MainGM, so the value read
		// reflects anything that handler stored.
		this.BestAttemptNumber.text = (this.BestAttemptTotal).ToString();
		this.BestAttemptNumber.Commit();
	}
	
	#region Update items
	
	virtual public void UpdateMultiBallAmount ()
	{
		// Each method in this region follows the same pattern: copy the static count into a public
		// int, then write and commit it as text.
		this.BallMultiplyTotal = MainGameManager.CurrentMultiballs;
		
		this.BallMultiplyNumberText.text = (this.BallMultiplyTotal).ToString();
		this.BallMultiplyNumberText.Commit();
	}
	
	virtual public void UpdateGhostballsAmount ()
	{
		this.GhostballsTotal = MainGameManager.CurrentGhostballs;
		
		this.GhostballsNumberText.text = (this.GhostballsTotal).ToString();
		this.GhostballsNumberText.Commit();
	}
	
	virtual public void UpdateShieldballsAmount ()
	{
		this.ShieldballsTotal = MainGameManager.CurrentShieldballs;
		
		this.ShieldballsNumberText.text = (this.ShieldballsTotal).ToString();
		this.ShieldballsNumberText.Commit();
	}
	
	virtual public void UpdateBallSplosionsAmount ()
	{
		this.BallSplosionsTotal = MainGameManager.CurrentBallSplosions;
		
		this.BallSplosionsNumberText.text = (this.BallSplosionsTotal).ToString();
		this.BallSplosionsNumberText.Commit();
	}
	
	virtual public void UpdateQuarkMagnetsAmount ()
	{
		this.QuarkMagnetsTotal = MainGameManager.CurrentQuarkMagnets;
		
		this.QuarkMagnetsNumberText.text = (this.QuarkMagnetsTotal).ToString();
		this.QuarkMagnetsNumberText.Commit();
	}
	
	virtual public void UpdateHintsAmount ()
	{
		this.HintsTotal = MainGameManager.CurrentHints;
		
		this.HintsNumberText.text = (this.HintsTotal).ToString();
		this.HintsNumberText.Commit();
	}
	
	#endregion
	
	virtual public void WinGame ()
	{
		// Without a receiver option, SendMessage logs an error unless MainGM handles this message.
		this.MainGM.SendMessage("RevmobPopUpAdCall");
		
		// Restores full speed so the win panels animate normally even if the scale had been
		// lowered.
		Time.timeScale = 1;
		
		// Reversing the "Left" clip slides the pause button back out, the opposite of the slide-in
		// in Start.
		this.PauseButton.animation["Left"].normalizedTime = 1.0f;
		this.PauseButton.animation["Left"].speed = -1.0f;
		this.PauseButton.animation.Play();
		
		this.PauseMenuBackground.animation["Up"].speed = 1;
		this.PauseMenuBackground.animation.Play();
		
		this.CompleteTitle.animation["Right"].speed = 1;
		this.CompleteTitle.animation.Play();
		
		this.BestAttempts.animation["Left"].speed = 1;
		this.BestAttempts.animation.Play();
		
		this.NextLevelButton.animation["Right"].speed = 1;
		this.NextLevelButton.animation.Play();
		
		this.ResetLevelButton.animation["Up"].speed = 1;
		this.ResetLevelButton.animation.Play();
		
		this.HomeButton.animation["Left"].speed = 1;
		this.HomeButton.animation.Play();
		
		// Must come before CheckBestAttempts, because SendMessage runs its handler at once and the
		// following read depends on it.
		MainGM.SendMessage("SaveBestAttempt");
		this.CheckBestAttempts();
		
		this.audio.clip = this.WinLevelSound;
		this.audio.volume = 1;
		this.audio.Play();
		
		this.WinParticle();
		
		Debug.Log("WinLevel");
	}
	
	virtual public void WinParticle ()
	{
		// Spawned at a fixed world point with no rotation, not relative to this object.
		Instantiate(this.WinParticlePrefab, new Vector3(0, -10, -10), Quaternion.identity); //Particula de Win Game
	}
	
	virtual public IEnumerator PauseGame ()
	{
		this.MainGM.SendMessage("PlayhavenPopUpAdCall");
		
		this.audio.clip = this.ButtonSound2;
		this.audio.Play();
		
		// Time stays at full speed while the panels animate in, because animations and
		// WaitForSeconds follow the scaled clock.
		Time.timeScale = 1f;
		
		this.PauseButton.animation["Left"].normalizedTime = 1.0f;
		this.PauseButton.animation["Left"].speed = -1.0f;
		this.PauseButton.animation.Play();
		
		this.PauseMenuBackground.animation["Up"].speed = 1;
		this.PauseMenuBackground.animation.Play();
		
		this.PausedTitle.animation["Right"].speed = 1;
		this.PausedTitle.animation.Play();
		
		this.FreeQuarksButton.animation["Left"].speed = 1;
		this.FreeQuarksButton.animation.Play();
		
		this.ReturnToGameButton.animation["Right"].speed = 1;
		this.ReturnToGameButton.animation.Play();
		
		this.ResetLevelButton.animation["Up"].speed = 1;
		this.ResetLevelButton.animation.Play();
		
		this.HomeButton.animation["Left"].speed = 1;
		this.HomeButton.animation.Play();
		
		// WaitForSeconds counts scaled time, so the waits last 1 s at scale 1, about 0.05/0.7 ≈
		// 0.071 s, then 0.05/0.3 ≈ 0.167 s, about 1.24 s in total before the freeze.
		yield return new WaitForSeconds(1);
		
		Time.timeScale = 0.7f;
		
		yield return new WaitForSeconds(0.05f);
				
		Time.timeScale = 0.3f;
		
		yield return new WaitForSeconds(0.05f);
		
		// At zero, physics steps, FixedUpdate and scaled animations stop, which freezes the level
		// behind the pause panel.
		Time.timeScale = 0.0f;
	}
	
	virtual public IEnumerator ReturnToGame ()
	{
		this.audio.clip = this.ButtonSound2;
		this.audio.Play();
		
		// Raised above zero before the first wait, because a WaitForSeconds started at scale 0
		// would never finish. Ramping 0.3 then 0.6 takes about 0.167 s plus 0.083 s.
		Time.timeScale = 0.3f;
		
		yield return new WaitForSeconds(0.05f);
		
		Time.timeScale = 0.6f;
		
		yield return new WaitForSeconds(0.05f);
		
		Time.timeScale = 1f;
		
		// Panels slide out only after full speed is back, so their reversed clips run at normal
		// pace.
		this.PauseButton.animation["Left"].speed = 1;
		this.PauseButton.animation.Play();
		
		this.PauseMenuBackground.animation["Up"].normalizedTime = 1.0f;
		this.PauseMenuBackground.animation["Up"].speed = -1.0f;
		this.PauseMenuBackground.animation.Play();
		
		this.PausedTitle.animation["Right"].normalizedTime = 1.0f;
		this.PausedTitle.animation["Right"].speed = -1.0f;
		this.PausedTitle.animation.Play();
		
		this.FreeQuarksButton.animation["Left"].normalizedTime = 1.0f;
		this.FreeQuarksButton.animation["Left"].speed = -1.0f;
		this.FreeQuarksButton.animation.Play();
		
		this.ReturnToGameButton.animation["Right"].normalizedTime = 1.0f;
		this.ReturnToGameButton.animation["Right"].speed = -1.0f;
		this.ReturnToGameButton.animation.Play();
		
		this.ResetLevelButton.animation["Up"].normalizedTime = 1.0f;
		this.ResetLevelButton.animation["Up"].speed = -1.0f;
		this.ResetLevelButton.animation.Play();
		
		this.HomeButton.animation["Left"].normalizedTime = 1.0f;
		this.HomeButton.animation["Left"].speed = -1.0f;
		this.HomeButton.animation.Play();
	}
	
	virtual public void GoToMainMenu ()
	{
		this.audio.clip = this.ButtonSound2;
		this.audio.Play();
		
		// Reset before loading so the title scene does not inherit a paused or slowed time scale.
		Time.timeScale = 1;
		Application.LoadLevel ("TitleMenuScene");
	}
	
	virtual public void ResetLevel ()
	{
		this.audio.clip = this.ButtonSound2;
		this.audio.Play();
		
		// ReloadLevel is a scene name from the inspector. Time scale is not touched here; Awake of
		// a GameMenuScript in the loaded scene sets it back to 1.
		Application.LoadLevel (ReloadLevel);
	}
	
	virtual public void Main ()
	{
		// Each Update method and CheckBestAttempts writes through these cached references, taken
		// from objects assigned in the inspector.
		this.TotalQuarksNumber = (tk2dTextMesh)this.TotalQuarksObject.GetComponent(typeof(tk2dTextMesh));
		this.TotalFlicksNumber = (tk2dTextMesh)this.TotalFlicksObject.GetComponent(typeof(tk2dTextMesh));
		this.BestAttemptNumber = (tk2dTextMesh)this.BestAttemptObject.GetComponent(typeof(tk2dTextMesh));
		this.BallMultiplyNumberText = (tk2dTextMesh)this.BallMultiplyNumberObject.GetComponent(typeof(tk2dTextMesh));
		this.GhostballsNumberText = (tk2dTextMesh)this.GhostballsNumberObject.GetComponent(typeof(tk2dTextMesh));
		this.ShieldballsNumberText = (tk2dTextMesh)this.ShieldballsNumberObject.GetComponent(typeof(tk2dTextMesh));
		this.BallSplosionsNumberText = (tk2dTextMesh)this.BallSplosionsNumberObject.GetComponent(typeof(tk2dTextMesh));
		this.QuarkMagnetsNumberText = (tk2dTextMesh)this.QuarkMagnetsNumberObject.GetComponent(typeof(tk2dTextMesh));
		this.HintsNumberText = (tk2dTextMesh)this.HintsNumberObject.GetComponent(typeof(tk2dTextMesh));
	}
	public GameObject WinParticlePrefab ;
	public AudioClip WinLevelSound ;
	public AudioClip ButtonSound2 ;
	public AudioClip NoMorePowerUp ;
	/// <summary>
	/// Found by the name "GM" in Awake.
	/// </summary>
	public GameObject LevelGM ; //Centralized Place of Info (Scenes)
	public string ReloadLevel ;
	
	#region HUD objects
	public GameObject HomeButton ;
	public GameObject PauseButton ;
	public GameObject PauseMenuBackground ;
	/// <summary>
	/// Shared by the pause panel and the win panel, which both slide it in with "Up".
	/// </summary>
	public GameObject ResetLevelButton ;
	public GameObject ReturnToGameButton ;
	public GameObject FreeQuarksButton ;
	public GameObject PausedTitle ;
	public GameObject FlickAttempts ;
	public GameObject QuarkOMeter ;
	#endregion
	
	#region WinGame objects
	public GameObject CompleteTitle ;
	public GameObject NextLevelButton ;
	public GameObject BestAttempts ;
	#endregion
	
	#region Buy objects
	public GameObject BallMultiply ;
	public GameObject BallBounce ;
	public GameObject BallGhost ;
	public GameObject BallScater ;
	public GameObject BallQuarkMagnet ;
	public GameObject BallHint ;
	#endregion
	
	public GameObject TotalQuarksObject ;
	/// <summary>
	/// Private and filled only by Main.
	/// </summary>
	private tk2dTextMesh TotalQuarksNumber ;
	
	public GameObject TotalFlicksObject ;
	private tk2dTextMesh TotalFlicksNumber ;
	
	public GameObject BestAttemptObject ;
	private tk2dTextMesh BestAttemptNumber ;
	
	public GameObject BallMultiplyNumberObject ;
	private tk2dTextMesh BallMultiplyNumberText ;
	
	public GameObject GhostballsNumberObject ; //Ghost Balls
	private tk2dTextMesh GhostballsNumberText ;
	
	public GameObject ShieldballsNumberObject ; //Shield Balls
	private tk2dTextMesh ShieldballsNumberText ;
	
	public GameObject BallSplosionsNumberObject ;
	private tk2dTextMesh BallSplosionsNumberText ;
	
	public GameObject QuarkMagnetsNumberObject ;
	private tk2dTextMesh QuarkMagnetsNumberText ;
	
	public GameObject HintsNumberObject ;
	private tk2dTextMesh HintsNumberText ;
	
	/// <summary>
	/// The last values written to the HUD, each copied from MainGameManager just before drawing.
	/// </summary>
	public int CurrentQuarkTotal ;
	public int CurrentFlickTotal ;
	public int BestAttemptTotal ;
	
	public int BallMultiplyTotal ;
	public int GhostballsTotal ;
	public int ShieldballsTotal ;
	public int BallSplosionsTotal ;
	public int QuarkMagnetsTotal ;
	public int HintsTotal ;
	
	/// <summary>
	/// Either assigned in the inspector or found by name in Awake.
	/// </summary>
	public GameObject MainGM ;
}
