/*
 * Scores a goal when a ball enters this trigger while Activated is assigned. It flashes the main
 * camera, spawns a copy of Activated at the goal, sends ProtonWin true to GM, disables its own
 * collider and swaps XNumber for the animated numbers. Ten seconds later it reverses every step.
 * Objects named "AntiProton(Clone)" are simply destroyed. Main must run before a score, because it
 * caches the sprite that each win plays.
 */
using System;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class ProtonGoal : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Receives ProtonWin with true when a win starts and false ten seconds later.
	/// </summary>
	public UnityEngine.GameObject GM;

	/// <summary>
	/// Prefab copied at the goal on each win; it is also the gate, since while it is unassigned no
	/// ball scores.
	/// </summary>
	public UnityEngine.Transform Activated;

	public UnityEngine.GameObject XNumber;

	/// <summary>
	/// Set only in Main from AnimNumbers; Play throws if Main has not run yet.
	/// </summary>
	private tk2dAnimatedSprite AnimNumbersSprite;

	public UnityEngine.GameObject AnimNumbers;

	/// <summary>
	/// Restores the idle display, matching the last two steps of each win sequence.
	/// </summary>
	public virtual void WinTimer()
	{
		AnimNumbers.active = false;
		XNumber.active = true;
		UnityEngine.Debug.Log("Fucknig workeing2222");
	}

	/// <summary>
	/// Returns IEnumerator, so Unity runs it as a coroutine, letting the win sequence pause across
	/// frames. The camera is looked up on every entry, even for objects that match no branch.
	/// </summary>
	public virtual System.Collections.IEnumerator OnTriggerEnter( UnityEngine.Collider other )
	{
		UnityEngine.GameObject MainCamera = UnityEngine.GameObject.FindWithTag("MainCamera");
		// Names are compared exactly, so at most one of the scoring branches matches a given
		// collider.
		if (other.gameObject.name == "Proton(Clone)" && Activated)
		{
			MainCamera.SendMessage("ColorTwitch", null, UnityEngine.SendMessageOptions.DontRequireReceiver);
			UnityEngine.Transform dead = (UnityEngine.Transform)UnityEngine.Object.Instantiate(Activated, gameObject.transform.position, gameObject.transform.rotation);
			UnityEngine.Debug.Log("Proton Win");
			GM.SendMessage("ProtonWin", true, UnityEngine.SendMessageOptions.DontRequireReceiver);
			// With the collider off, no further OnTriggerEnter fires on this goal, so a second
			// ball cannot start an overlapping sequence during the wait.
			gameObject.collider.enabled = false;
			AnimNumbers.active = true;
			XNumber.active = false;
			AnimNumbersSprite.Play();
			// If this object is disabled or destroyed during the wait, the coroutine stops and the
			// restore steps below do not run.
			yield return new UnityEngine.WaitForSeconds(10);
			// Every step from here on undoes, in turn, a step taken before the wait.
			GM.SendMessage("ProtonWin", false, UnityEngine.SendMessageOptions.DontRequireReceiver);
			gameObject.collider.enabled = true;
			// The local from before the yield still holds the spawned copy, so exactly that
			// instance is removed.
			UnityEngine.Object.Destroy(dead.gameObject);
			AnimNumbers.active = false;
			XNumber.active = true;
		}
		// Same sequence as above, triggered by a different ball name.
		if (other.gameObject.name == "MultiBall1" && Activated)
		{
			MainCamera.SendMessage("ColorTwitch", null, UnityEngine.SendMessageOptions.DontRequireReceiver);
			UnityEngine.Transform dead1 = (UnityEngine.Transform)UnityEngine.Object.Instantiate(Activated, gameObject.transform.position, gameObject.transform.rotation);
			UnityEngine.Debug.Log("Proton Win");
			GM.SendMessage("ProtonWin", true, UnityEngine.SendMessageOptions.DontRequireReceiver);
			gameObject.collider.enabled = false;
			AnimNumbers.active = true;
			XNumber.active = false;
			AnimNumbersSprite.Play();
			yield return new UnityEngine.WaitForSeconds(10);
			GM.SendMessage("ProtonWin", false, UnityEngine.SendMessageOptions.DontRequireReceiver);
			gameObject.collider.enabled = true;
			UnityEngine.Object.Destroy(dead1.gameObject);
			AnimNumbers.active = false;
			XNumber.active = true;
		}
		if (other.gameObject.name == "MultiBall2" && Activated)
		{
			MainCamera.SendMessage("ColorTwitch", null, UnityEngine.SendMessageOptions.DontRequireReceiver);
			UnityEngine.Transform dead2 = (UnityEngine.Transform)UnityEngine.Object.Instantiate(Activated, gameObject.transform.position, gameObject.transform.rotation);
			UnityEngine.Debug.Log("Proton Win");
			GM.SendMessage("ProtonWin", true, UnityEngine.SendMessageOptions.DontRequireReceiver);
			gameObject.collider.enabled = false;
			AnimNumbers.active = true;
			XNumber.active = false;
			AnimNumbersSprite.Play();
			yield return new UnityEngine.WaitForSeconds(10);
			GM.SendMessage("ProtonWin", false, UnityEngine.SendMessageOptions.DontRequireReceiver);
			gameObject.collider.enabled = true;
			UnityEngine.Object.Destroy(dead2.gameObject);
			AnimNumbers.active = false;
			XNumber.active = true;
		}
		if (other.gameObject.name == "MultiBall3" && Activated)
		{
			MainCamera.SendMessage("ColorTwitch", null, UnityEngine.SendMessageOptions.DontRequireReceiver);
			UnityEngine.Transform dead3 = (UnityEngine.Transform)UnityEngine.Object.Instantiate(Activated, gameObject.transform.position, gameObject.transform.rotation);
			UnityEngine.Debug.Log("Proton Win");
			GM.SendMessage("ProtonWin", true, UnityEngine.SendMessageOptions.DontRequireReceiver);
			gameObject.collider.enabled = false;
			AnimNumbers.active = true;
			XNumber.active = false;
			AnimNumbersSprite.Play();
			yield return new UnityEngine.WaitForSeconds(10);
			GM.SendMessage("ProtonWin", false, UnityEngine.SendMessageOptions.DontRequireReceiver);
			gameObject.collider.enabled = true;
			UnityEngine.Object.Destroy(dead3.gameObject);
			AnimNumbers.active = false;
			XNumber.active = true;
		}
		if (other.gameObject.name == "MultiBall4" && Activated)
		{
			MainCamera.SendMessage("ColorTwitch", null, UnityEngine.SendMessageOptions.DontRequireReceiver);
			UnityEngine.Transform dead4 = (UnityEngine.Transform)UnityEngine.Object.Instantiate(Activated, gameObject.transform.position, gameObject.transform.rotation);
			UnityEngine.Debug.Log("Proton Win");
			GM.SendMessage("ProtonWin", true, UnityEngine.SendMessageOptions.DontRequireReceiver);
			gameObject.collider.enabled = false;
			AnimNumbers.active = true;
			XNumber.active = false;
			AnimNumbersSprite.Play();
			yield return new UnityEngine.WaitForSeconds(10);
			GM.SendMessage("ProtonWin", false, UnityEngine.SendMessageOptions.DontRequireReceiver);
			gameObject.collider.enabled = true;
			UnityEngine.Object.Destroy(dead4.gameObject);
			AnimNumbers.active = false;
			XNumber.active = true;
		}
		if (other.gameObject.name == "BallSplosionsPiece" && Activated)
		{
			MainCamera.SendMessage("ColorTwitch", null, UnityEngine.SendMessageOptions.DontRequireReceiver);
			UnityEngine.Transform dead7 = (UnityEngine.Transform)UnityEngine.Object.Instantiate(Activated, gameObject.transform.position, gameObject.transform.rotation);
			UnityEngine.Debug.Log("Proton Win");
			GM.SendMessage("ProtonWin", true, UnityEngine.SendMessageOptions.DontRequireReceiver);
			gameObject.collider.enabled = false;
			AnimNumbers.active = true;
			XNumber.active = false;
			AnimNumbersSprite.Play();
			yield return new UnityEngine.WaitForSeconds(10);
			GM.SendMessage("ProtonWin", false, UnityEngine.SendMessageOptions.DontRequireReceiver);
			gameObject.collider.enabled = true;
			UnityEngine.Object.Destroy(dead7.gameObject);
			AnimNumbers.active = false;
			XNumber.active = true;
		}
		// Not gated by Activated, and no win follows; the object is just removed.
		if (other.gameObject.name == "AntiProton(Clone)")
		{
			UnityEngine.Object.Destroy(other.gameObject);
		}
	}

	public virtual void Main()
	{
		AnimNumbersSprite = AnimNumbers.GetComponent<tk2dAnimatedSprite>();
	}
}
