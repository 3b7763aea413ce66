/*
 * Steps through six help pages forward and back by turning per-page Next and Back objects on and
 * off and by changing the frame of one tk2dSprite. Page n shows Next n and Back n-1 with frame
 * HelpMenu n. Page 1 has no Back, and page 6 has no Next. NextScreen k moves to page k+1 and
 * BackScreen k moves to page k. Each handler sets the whole state instead of tracking a page
 * index. ExitTutorial hides all of it and shows the pause button. Main caches the sprite
 * reference, and it must run before any page handler.
 */
using UnityEngine;

[System.Serializable]
public class TutorialScript : MonoBehaviour {
	
	/// <summary>
	/// Next k is shown on page k and belongs to the step to page k+1.
	/// </summary>
	public GameObject Next1;
	public GameObject Next2;
	public GameObject Next3;
	public GameObject Next4;
	public GameObject Next5;
	
	/// <summary>
	/// Back k is shown on page k+1 and belongs to the step back to page k.
	/// </summary>
	public GameObject Back1;
	public GameObject Back2;
	public GameObject Back3;
	public GameObject Back4;
	public GameObject Back5;
	
	public GameObject ExitButton;
	public GameObject HowToPlay;
	public GameObject PauseButton;
	
	/// <summary>
	/// Main fills this from TutorialImgObject. It stays null until then, and every page handler
	/// dereferences it.
	/// </summary>
	private tk2dSprite TutorialImgSprite;
	
	public GameObject TutorialImgObject;
	
	/// <summary>
	/// Hides every page control and the image, but leaves the sprite frame as it was.
	/// </summary>
	public virtual void ExitTutorial () {
		Next1.active = false;
		Next2.active = false;
		Next3.active = false;
		Next4.active = false;
		Next5.active = false;
		
		Back1.active = false;
		Back2.active = false;
		Back3.active = false;
		Back4.active = false;
		Back5.active = false;
		
		HowToPlay.active = false;
		PauseButton.active = true;
		ExitButton.active = false;
		
		TutorialImgObject.active = false;
	}
	/// <summary>
	/// Moves from page 1 to page 2 and leaves the same state that BackScreen2 sets.
	/// </summary>
	public virtual void NextScreen1 () {
		Next1.active = false;
		Next2.active = true;
		Next3.active = false;
		Next4.active = false;
		Next5.active = false;
		
		Back1.active = true;
		Back2.active = false;
		Back3.active = false;
		Back4.active = false;
		Back5.active = false;
		
		TutorialImgSprite.SetSprite("HelpMenu2");
	}
	public virtual void NextScreen2 () {
		Next1.active = false;
		Next2.active = false;
		Next3.active = true;
		Next4.active = false;
		Next5.active = false;
		
		Back1.active = false;
		Back2.active = true;
		Back3.active = false;
		Back4.active = false;
		Back5.active = false;
		
		TutorialImgSprite.SetSprite("HelpMenu3");
	}
	public virtual void NextScreen3 () {
		Next1.active = false;
		Next2.active = false;
		Next3.active = false;
		Next4.active = true;
		Next5.active = false;
		
		Back1.active = false;
		Back2.active = false;
		Back3.active = true;
		Back4.active = false;
		Back5.active = false;
		
		TutorialImgSprite.SetSprite("HelpMenu4");
	}
	public virtual void NextScreen4 () {
		Next1.active = false;
		Next2.active = false;
		Next3.active = false;
		Next4.active = false;
		Next5.active = true;
		
		Back1.active = false;
		Back2.active = false;
		Back3.active = false;
		Back4.active = true;
		Back5.active = false;
		
		TutorialImgSprite.SetSprite("HelpMenu5");
	}
	/// <summary>
	/// Moves to the last page, which has no Next control and shows only Back5.
	/// </summary>
	public virtual void NextScreen5 () {
		Next1.active = false;
		Next2.active = false;
		Next3.active = false;
		Next4.active = false;
		Next5.active = false;
		
		Back1.active = false;
		Back2.active = false;
		Back3.active = false;
		Back4.active = false;
		Back5.active = true;
		
		TutorialImgSprite.SetSprite("HelpMenu6");
	}
	/// <summary>
	/// Returns to the first page, where Next1 is the only control shown.
	/// </summary>
	public virtual void BackScreen1 () {
		Next1.active = true;
		Next2.active = false;
		Next3.active = false;
		Next4.active = false;
		Next5.active = false;
		
		Back1.active = false;
		Back2.active = false;
		Back3.active = false;
		Back4.active = false;
		Back5.active = false;
		
		TutorialImgSprite.SetSprite("HelpMenu1");
	}
	public virtual void BackScreen2 () {
		Next1.active = false;
		Next2.active = true;
		Next3.active = false;
		Next4.active = false;
		Next5.active = false;
		
		Back1.active = true;
		Back2.active = false;
		Back3.active = false;
		Back4.active = false;
		Back5.active = false;
		
		TutorialImgSprite.SetSprite("HelpMenu2");
	}
	public virtual void BackScreen3 () {
		Next1.active = false;
		Next2.active = false;
		Next3.active = true;
		Next4.active = false;
		Next5.active = false;
		
		Back1.active = false;
		Back2.active = true;
		Back3.active = false;
		Back4.active = false;
		Back5.active = false;
		
		TutorialImgSprite.SetSprite("HelpMenu3");
	}
	public virtual void BackScreen4 () {
		Next1.active = false;
		Next2.active = false;
		Next3.active = false;
		Next4.active = true;
		Next5.active = false;
		
		Back1.active = false;
		Back2.active = false;
		Back3.active = true;
		Back4.active = false;
		Back5.active = false;
		
		TutorialImgSprite.SetSprite("HelpMenu4");
	}
	public virtual void BackScreen5 () {
		Next1.active = false;
		Next2.active = false;
		Next3.active = false;
		Next4.active = false;
		Next5.active = true;
		
		Back1.active = false;
		Back2.active = false;
		Back3.active = false;
		Back4.active = true;
		Back5.active = false;
		
		TutorialImgSprite.SetSprite("HelpMenu5");
	}

	public virtual void Main ()
	{
		// Requires TutorialImgObject to carry a tk2dSprite. Without one this stores null, and the
		// later SetSprite calls throw.
		TutorialImgSprite = (tk2dSprite)TutorialImgObject.GetComponent(typeof(tk2dSprite));
	}
}
