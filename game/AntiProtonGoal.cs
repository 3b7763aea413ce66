/*
 * Acts as a goal trigger. When a named ball object enters while Activated is assigned, it flashes
 * the camera via ColorTwitch and spawns the Activated effect. It then tells GM
 * AntiProtonWin(true), swaps the static number for the animated one and plays it. After 10 seconds
 * it sends AntiProtonWin(false), restores the display and removes the effect. Main must have run
 * first to cache the sprite that OnTriggerEnter plays.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class AntiProtonGoal : MonoBehaviour
{
    //main game object
public GameObject GM;
/// <summary>
/// This is the effect spawned on a win; while it is unassigned no win is processed, though Protons
/// are still removed.
/// </summary>
public Transform Activated;
public GameObject XNumber;
/// <summary>
/// Main caches this from AnimNumbers; it stays null until Main runs.
/// </summary>
private tk2dAnimatedSprite AnimNumbersSprite;
public GameObject AnimNumbers;

/// <summary>
/// Switches back to the static number display, matching the end of a win sequence.
/// </summary>
public void WinTimer () {

AnimNumbers.active = false;
XNumber.active = true;

Debug.Log("Fucknig workeing");

}

/// <summary>
/// Runs as a coroutine so each win can wait 10 seconds. A ball's name must match exactly, including
/// the (Clone) suffix on instantiated AntiProtons.
/// </summary>
public IEnumerator OnTriggerEnter(Collider other) 
{
GameObject MainCamera = GameObject.FindWithTag("MainCamera");
	if(other.gameObject.name == "AntiProton(Clone)" && Activated)
	{
	// DontRequireReceiver lets the message pass silently if nothing handles it; CameraColorTwitch
	// on the main camera handles ColorTwitch by speeding up the background animation.
	MainCamera.SendMessage("ColorTwitch", SendMessageOptions.DontRequireReceiver);
	Transform dead = (Transform)Instantiate( Activated, transform.position, transform.rotation );
    Debug.Log("AntiProton Win");
	
	// GM is told the win has started, and the collider is then disabled so no further ball can
	// retrigger the goal during the wait.
	GM.SendMessage("AntiProtonWin", true, SendMessageOptions.DontRequireReceiver);
	//start anim

	transform.gameObject.collider.enabled = false;
	
	AnimNumbers.active = true;
	XNumber.active = false;
	
	// Relies on Main having cached AnimNumbersSprite.
	AnimNumbersSprite.Play();
	
	// The wait uses scaled time, so a Time.timeScale below 1 makes it longer in real seconds.
	yield return new WaitForSeconds(10);
	GM.SendMessage("AntiProtonWin", false, SendMessageOptions.DontRequireReceiver);
	transform.gameObject.collider.enabled = true;
	// Removes the Activated instance spawned for this win.
	Destroy( dead.gameObject );
	
	//end anim
	
	AnimNumbers.active = false;
	XNumber.active = true;
	}
	
	// Multiball pieces trigger the same win sequence as the AntiProton.
	if(other.gameObject.name == "MultiBall1" && Activated)
	{
	MainCamera.SendMessage("ColorTwitch", SendMessageOptions.DontRequireReceiver);
	Transform dead1 = (Transform)Instantiate( Activated, transform.position, transform.rotation );
    Debug.Log("AntiProton Win");
	
	GM.SendMessage("AntiProtonWin", true, SendMessageOptions.DontRequireReceiver);
	//start anim

	transform.gameObject.collider.enabled = false;
	
	AnimNumbers.active = true;
	XNumber.active = false;
	
	AnimNumbersSprite.Play();
	
	yield return new WaitForSeconds(10);
	GM.SendMessage("AntiProtonWin", false, SendMessageOptions.DontRequireReceiver);
	transform.gameObject.collider.enabled = true;
	Destroy( dead1.gameObject );
	
	//end anim
	
	AnimNumbers.active = false;
	XNumber.active = true;
	}
	
	if(other.gameObject.name == "MultiBall2" && Activated)
	{
	MainCamera.SendMessage("ColorTwitch", SendMessageOptions.DontRequireReceiver);
	Transform dead2 = (Transform)Instantiate( Activated, transform.position, transform.rotation );
    Debug.Log("AntiProton Win");
	
	GM.SendMessage("AntiProtonWin", true, SendMessageOptions.DontRequireReceiver);
	//start anim

	transform.gameObject.collider.enabled = false;
	
	AnimNumbers.active = true;
	XNumber.active = false;
	
	AnimNumbersSprite.Play();
	
	yield return new WaitForSeconds(10);
	GM.SendMessage("AntiProtonWin", false, SendMessageOptions.DontRequireReceiver);
	transform.gameObject.collider.enabled = true;
	Destroy( dead2.gameObject );
	
	//end anim
	
	AnimNumbers.active = false;
	XNumber.active = true;
	}
	
	if(other.gameObject.name == "MultiBall3" && Activated)
	{
	MainCamera.SendMessage("ColorTwitch", SendMessageOptions.DontRequireReceiver);
	Transform dead3 = (Transform)Instantiate( Activated, transform.position, transform.rotation );
    Debug.Log("AntiProton Win");
	
	GM.SendMessage("AntiProtonWin", true, SendMessageOptions.DontRequireReceiver);
	//start anim

	transform.gameObject.collider.enabled = false;
	
	AnimNumbers.active = true;
	XNumber.active = false;
	
	AnimNumbersSprite.Play();
	
	yield return new WaitForSeconds(10);
	GM.SendMessage("AntiProtonWin", false, SendMessageOptions.DontRequireReceiver);
	transform.gameObject.collider.enabled = true;
	Destroy( dead3.gameObject );
	
	//end anim
	
	AnimNumbers.active = false;
	XNumber.active = true;
	}
	
	if(other.gameObject.name == "MultiBall4" && Activated)
	{
	MainCamera.SendMessage("ColorTwitch", SendMessageOptions.DontRequireReceiver);
	Transform dead4 = (Transform)Instantiate( Activated, transform.position, transform.rotation );
    Debug.Log("AntiProton Win");
	
	GM.SendMessage("AntiProtonWin", true, SendMessageOptions.DontRequireReceiver);
	//start anim

	transform.gameObject.collider.enabled = false;
	
	AnimNumbers.active = true;
	XNumber.active = false;
	
	AnimNumbersSprite.Play();
	
	yield return new WaitForSeconds(10);
	GM.SendMessage("AntiProtonWin", false, SendMessageOptions.DontRequireReceiver);
	transform.gameObject.collider.enabled = true;
	Destroy( dead4.gameObject );
	
	//end anim
	
	AnimNumbers.active = false;
	XNumber.active = true;
	}
	
	// BallSplosion pieces trigger the same win sequence.
	if(other.gameObject.name == "BallSplosionsPiece" && Activated)
	{
	MainCamera.SendMessage("ColorTwitch", SendMessageOptions.DontRequireReceiver);
	Transform dead7 = (Transform)Instantiate( Activated, transform.position, transform.rotation );
    Debug.Log("AntiProton Win");
	
	GM.SendMessage("AntiProtonWin", true, SendMessageOptions.DontRequireReceiver);
	//start anim

	transform.gameObject.collider.enabled = false;
	
	AnimNumbers.active = true;
	XNumber.active = false;
	
	AnimNumbersSprite.Play();
	
	yield return new WaitForSeconds(10);
	GM.SendMessage("AntiProtonWin", false, SendMessageOptions.DontRequireReceiver);
	transform.gameObject.collider.enabled = true;
	Destroy( dead7.gameObject );
	
	//end anim
	
	AnimNumbers.active = false;
	XNumber.active = true;
	}
	
		// Protons that enter are destroyed whether or not Activated is set.
		if(other.gameObject.name == "Proton(Clone)")
		{
		Destroy(other.gameObject);
		}

	
}

/// <summary>
/// Caches the animated sprite from AnimNumbers; it must be called before any win, since
/// OnTriggerEnter plays this cached sprite.
/// </summary>
public void Main () {

AnimNumbersSprite = (tk2dAnimatedSprite)AnimNumbers.GetComponent(typeof(tk2dAnimatedSprite));

}
}
