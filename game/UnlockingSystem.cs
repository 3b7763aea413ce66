/*
 * Keeps a level-select screen in step with unlock flags held as static members of MainGameManager.
 * Levels 2 to 10 of sets 1 to 10 each have a locked object and an unlocked object. Sets 2 to 10
 * also each have a locked, buy, amount and unlocked object. CheckIfSetUnlocked switches these
 * objects on or off from the flags. Awake finds the manager's GameObject, Start runs the first
 * refresh, and Update keeps searching while that reference is missing. Each UnlockSet method marks
 * its set bought, asks the manager's object to save it, then refreshes the screen.
 */
using UnityEngine;

/// <summary>
/// The class keeps no unlock state of its own. Every decision is read from MainGameManager's static
/// flags, so every instance of this component shows the same progress.
/// </summary>
[System.Serializable]
public class UnlockingSystem : MonoBehaviour {
	
	/// <summary>
	/// GameObject that carries the MainGameManager component. If it is left empty in the Inspector,
	/// Awake and Update look it up by the name "MainGameManager". CheckIfSetUnlocked and the
	/// UnlockSet methods dereference it and throw if it is still null.
	/// </summary>
	public GameObject MainGM;
	/// <summary>
	/// Level objects come in Locked/Unlocked pairs for levels 2 to 10 only; no field covers level 1
	/// of any set. This first group is driven by MainGameManager.Set1Level2UNLOCKED through
	/// Set1Level10UNLOCKED. Both objects of a pair must be assigned whenever its flag can be true,
	/// because CheckIfSetUnlocked uses them without a null check.
	/// </summary>
	public GameObject S1L2Locked;
	public GameObject S1L2Unlocked;
	public GameObject S1L3Locked;
	public GameObject S1L3Unlocked;
	public GameObject S1L4Locked;
	public GameObject S1L4Unlocked;
	public GameObject S1L5Locked;
	public GameObject S1L5Unlocked;
	public GameObject S1L6Locked;
	public GameObject S1L6Unlocked;
	public GameObject S1L7Locked;
	public GameObject S1L7Unlocked;
	public GameObject S1L8Locked;
	public GameObject S1L8Unlocked;
	public GameObject S1L9Locked;
	public GameObject S1L9Unlocked;
	public GameObject S1L10Locked;
	public GameObject S1L10Unlocked;
	/// <summary>
	/// Set-level objects exist for sets 2 to 10 only. When Set2UNLOCKED is true, CheckIfSetUnlocked
	/// shows only Set2Unlocked. When Set2BuyUNLOCKED is true, it shows only Set2Buy and Set2Amount.
	/// Set2Locked is switched off in both cases and never switched back on by this class, so its
	/// state in the scene is what shows before either flag is set.
	/// </summary>
	public GameObject Set2Locked;
	public GameObject Set2Buy;
	public GameObject Set2Amount;
	public GameObject Set2Unlocked;
	/// <summary>
	/// Level pairs of the second set, driven by MainGameManager.Set2Level2UNLOCKED through
	/// Set2Level10UNLOCKED. The same layout repeats for each later set.
	/// </summary>
	public GameObject S2L2Locked;
	public GameObject S2L2Unlocked;
	public GameObject S2L3Locked;
	public GameObject S2L3Unlocked;
	public GameObject S2L4Locked;
	public GameObject S2L4Unlocked;
	public GameObject S2L5Locked;
	public GameObject S2L5Unlocked;
	public GameObject S2L6Locked;
	public GameObject S2L6Unlocked;
	public GameObject S2L7Locked;
	public GameObject S2L7Unlocked;
	public GameObject S2L8Locked;
	public GameObject S2L8Unlocked;
	public GameObject S2L9Locked;
	public GameObject S2L9Unlocked;
	public GameObject S2L10Locked;
	public GameObject S2L10Unlocked;
	/// <summary>
	/// Sets 3 to 10 repeat the set 2 layout: four set-level objects followed by nine level pairs.
	/// Each group is matched to the flags with the same set number.
	/// </summary>
	public GameObject Set3Locked;
	public GameObject Set3Buy;
	public GameObject Set3Amount;
	public GameObject Set3Unlocked;
	public GameObject S3L2Locked;
	public GameObject S3L2Unlocked;
	public GameObject S3L3Locked;
	public GameObject S3L3Unlocked;
	public GameObject S3L4Locked;
	public GameObject S3L4Unlocked;
	public GameObject S3L5Locked;
	public GameObject S3L5Unlocked;
	public GameObject S3L6Locked;
	public GameObject S3L6Unlocked;
	public GameObject S3L7Locked;
	public GameObject S3L7Unlocked;
	public GameObject S3L8Locked;
	public GameObject S3L8Unlocked;
	public GameObject S3L9Locked;
	public GameObject S3L9Unlocked;
	public GameObject S3L10Locked;
	public GameObject S3L10Unlocked;
	public GameObject Set4Locked;
	public GameObject Set4Buy;
	public GameObject Set4Amount;
	public GameObject Set4Unlocked;
	public GameObject S4L2Locked;
	public GameObject S4L2Unlocked;
	public GameObject S4L3Locked;
	public GameObject S4L3Unlocked;
	public GameObject S4L4Locked;
	public GameObject S4L4Unlocked;
	public GameObject S4L5Locked;
	public GameObject S4L5Unlocked;
	public GameObject S4L6Locked;
	public GameObject S4L6Unlocked;
	public GameObject S4L7Locked;
	public GameObject S4L7Unlocked;
	public GameObject S4L8Locked;
	public GameObject S4L8Unlocked;
	public GameObject S4L9Locked;
	public GameObject S4L9Unlocked;
	public GameObject S4L10Locked;
	public GameObject S4L10Unlocked;
	public GameObject Set5Locked;
	public GameObject Set5Buy;
	public GameObject Set5Amount;
	public GameObject Set5Unlocked;
	public GameObject S5L2Locked;
	public GameObject S5L2Unlocked;
	public GameObject S5L3Locked;
	public GameObject S5L3Unlocked;
	public GameObject S5L4Locked;
	public GameObject S5L4Unlocked;
	public GameObject S5L5Locked;
	public GameObject S5L5Unlocked;
	public GameObject S5L6Locked;
	public GameObject S5L6Unlocked;
	public GameObject S5L7Locked;
	public GameObject S5L7Unlocked;
	public GameObject S5L8Locked;
	public GameObject S5L8Unlocked;
	public GameObject S5L9Locked;
	public GameObject S5L9Unlocked;
	public GameObject S5L10Locked;
	public GameObject S5L10Unlocked;
	public GameObject Set6Locked;
	public GameObject Set6Buy;
	public GameObject Set6Amount;
	public GameObject Set6Unlocked;
	public GameObject S6L2Locked;
	public GameObject S6L2Unlocked;
	public GameObject S6L3Locked;
	public GameObject S6L3Unlocked;
	public GameObject S6L4Locked;
	public GameObject S6L4Unlocked;
	public GameObject S6L5Locked;
	public GameObject S6L5Unlocked;
	public GameObject S6L6Locked;
	public GameObject S6L6Unlocked;
	public GameObject S6L7Locked;
	public GameObject S6L7Unlocked;
	public GameObject S6L8Locked;
	public GameObject S6L8Unlocked;
	public GameObject S6L9Locked;
	public GameObject S6L9Unlocked;
	public GameObject S6L10Locked;
	public GameObject S6L10Unlocked;
	public GameObject Set7Locked;
	public GameObject Set7Buy;
	public GameObject Set7Amount;
	public GameObject Set7Unlocked;
	public GameObject S7L2Locked;
	public GameObject S7L2Unlocked;
	public GameObject S7L3Locked;
	public GameObject S7L3Unlocked;
	public GameObject S7L4Locked;
	public GameObject S7L4Unlocked;
	public GameObject S7L5Locked;
	public GameObject S7L5Unlocked;
	public GameObject S7L6Locked;
	public GameObject S7L6Unlocked;
	public GameObject S7L7Locked;
	public GameObject S7L7Unlocked;
	public GameObject S7L8Locked;
	public GameObject S7L8Unlocked;
	public GameObject S7L9Locked;
	public GameObject S7L9Unlocked;
	public GameObject S7L10Locked;
	public GameObject S7L10Unlocked;
	public GameObject Set8Locked;
	public GameObject Set8Buy;
	public GameObject Set8Amount;
	public GameObject Set8Unlocked;
	public GameObject S8L2Locked;
	public GameObject S8L2Unlocked;
	public GameObject S8L3Locked;
	public GameObject S8L3Unlocked;
	public GameObject S8L4Locked;
	public GameObject S8L4Unlocked;
	public GameObject S8L5Locked;
	public GameObject S8L5Unlocked;
	public GameObject S8L6Locked;
	public GameObject S8L6Unlocked;
	public GameObject S8L7Locked;
	public GameObject S8L7Unlocked;
	public GameObject S8L8Locked;
	public GameObject S8L8Unlocked;
	public GameObject S8L9Locked;
	public GameObject S8L9Unlocked;
	public GameObject S8L10Locked;
	public GameObject S8L10Unlocked;
	public GameObject Set9Locked;
	public GameObject Set9Buy;
	public GameObject Set9Amount;
	public GameObject Set9Unlocked;
	public GameObject S9L2Locked;
	public GameObject S9L2Unlocked;
	public GameObject S9L3Locked;
	public GameObject S9L3Unlocked;
	public GameObject S9L4Locked;
	public GameObject S9L4Unlocked;
	public GameObject S9L5Locked;
	public GameObject S9L5Unlocked;
	public GameObject S9L6Locked;
	public GameObject S9L6Unlocked;
	public GameObject S9L7Locked;
	public GameObject S9L7Unlocked;
	public GameObject S9L8Locked;
	public GameObject S9L8Unlocked;
	public GameObject S9L9Locked;
	public GameObject S9L9Unlocked;
	public GameObject S9L10Locked;
	public GameObject S9L10Unlocked;
	/// <summary>
	/// Set 10 is the last group this class handles; no flag above set 10 is read anywhere in it.
	/// </summary>
	public GameObject Set10Locked;
	public GameObject Set10Buy;
	public GameObject Set10Amount;
	public GameObject Set10Unlocked;
	public GameObject S10L2Locked;
	public GameObject S10L2Unlocked;
	public GameObject S10L3Locked;
	public GameObject S10L3Unlocked;
	public GameObject S10L4Locked;
	public GameObject S10L4Unlocked;
	public GameObject S10L5Locked;
	public GameObject S10L5Unlocked;
	public GameObject S10L6Locked;
	public GameObject S10L6Unlocked;
	public GameObject S10L7Locked;
	public GameObject S10L7Unlocked;
	public GameObject S10L8Locked;
	public GameObject S10L8Unlocked;
	public GameObject S10L9Locked;
	public GameObject S10L9Unlocked;
	public GameObject S10L10Locked;
	public GameObject S10L10Unlocked;
	/// <summary>
	/// Runs before Start, so this lookup is what normally lets Start's refresh reach the manager.
	/// GameObject.Find returns null when no active object has that name.
	/// </summary>
	public virtual void Awake(){

		// The lookup only runs when the field is empty; a reference assigned in the Inspector is
		// kept.
		if (MainGM == null)
			MainGM = GameObject.Find ("MainGameManager");
	}
	/// <summary>
	/// First refresh of the screen from the flags. It runs once and needs MainGM to be resolved by
	/// Awake or assigned in the Inspector; otherwise the GetComponent call in CheckIfSetUnlocked
	/// throws.
	/// </summary>
	public virtual void Start(){

		CheckIfSetUnlocked();
	}
	/// <summary>
	/// Retries the name lookup every frame while MainGM is null. Unity's overloaded null test is
	/// also true for a destroyed object, so a replacement manager gets picked up. It does not
	/// re-run CheckIfSetUnlocked, so a manager found late changes nothing on screen until the next
	/// refresh.
	/// </summary>
	public virtual void Update(){
		if (MainGM == null)
			MainGM = GameObject.Find ("MainGameManager");
	}
	/// <summary>
	/// Applies every unlock flag to the screen in one pass, grouped by set: the levels of set 1
	/// first, then for each set from 2 to 10 its set-level objects followed by its levels. A true
	/// flag switches its locked object off and its unlocked object on. A false flag leaves both
	/// objects as they are, so this pass can only reveal objects, never hide them again. Calling it
	/// again with the same flags repeats the same assignments.
	/// </summary>
	public virtual void CheckIfSetUnlocked(){
		// Each flag below is compared with this true value, so only a flag equal to true takes
		// effect.
		var y = true;
		// Written to the console on every call, including each refresh made by an UnlockSet
		// method.
		Debug.Log ("Checked");
		// Dereferences MainGM first, so a missing manager throws here before any object is
		// switched.
		var x = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		// An unassigned object in a block whose flag is true raises a NullReferenceException. That
		// stops every later block in this pass.
		if (MainGameManager.Set1Level2UNLOCKED == y) {
			S1L2Locked.active = false;
			S1L2Unlocked.active = true;
		}
		if (MainGameManager.Set1Level3UNLOCKED == y) {
			S1L3Locked.active = false;
			S1L3Unlocked.active = true;
		}
		if (MainGameManager.Set1Level4UNLOCKED == y) {
			S1L4Locked.active = false;
			S1L4Unlocked.active = true;
		}
		if (MainGameManager.Set1Level5UNLOCKED == y) {
			S1L5Locked.active = false;
			S1L5Unlocked.active = true;
		}
		if (MainGameManager.Set1Level6UNLOCKED == y) {
			S1L6Locked.active = false;
			S1L6Unlocked.active = true;
		}
		if (MainGameManager.Set1Level7UNLOCKED == y) {
			S1L7Locked.active = false;
			S1L7Unlocked.active = true;
		}
		if (MainGameManager.Set1Level8UNLOCKED == y) {
			S1L8Locked.active = false;
			S1L8Unlocked.active = true;
		}
		if (MainGameManager.Set1Level9UNLOCKED == y) {
			S1L9Locked.active = false;
			S1L9Unlocked.active = true;
		}
		// Level 10 ends the set 1 group. Set 1 has no set-level objects, so its flags are all
		// level flags.
		if (MainGameManager.Set1Level10UNLOCKED == y) {
			S1L10Locked.active = false;
			S1L10Unlocked.active = true;
		}
		// Bought state: only the set's unlocked object is shown, and the locked, buy and amount
		// objects are all hidden.
		if (MainGameManager.Set2UNLOCKED == y) {
			Set2Locked.active = false;
			Set2Buy.active = false;
			Set2Amount.active = false;
			Set2Unlocked.active = true;
		}
		// Buy-offer state. This block runs after the bought block, so if both flags are true it
		// wins. For example, Set2UNLOCKED=true with Set2BuyUNLOCKED=true ends with Set2Buy and
		// Set2Amount on and Set2Unlocked off. UnlockSet2 sets Set2BuyUNLOCKED to false, which
		// keeps the bought state showing.
		if (MainGameManager.Set2BuyUNLOCKED == y) {
			Set2Locked.active = false;
			Set2Buy.active = true;
			Set2Amount.active = true;
			Set2Unlocked.active = false;
		}
		// A set's level flags are applied whatever its set-level flags say, so a level can show
		// unlocked while its set still shows locked or for sale.
		if (MainGameManager.Set2Level2UNLOCKED == y) {
			S2L2Locked.active = false;
			S2L2Unlocked.active = true;
		}
		if (MainGameManager.Set2Level3UNLOCKED == y) {
			S2L3Locked.active = false;
			S2L3Unlocked.active = true;
		}
		if (MainGameManager.Set2Level4UNLOCKED == y) {
			S2L4Locked.active = false;
			S2L4Unlocked.active = true;
		}
		if (MainGameManager.Set2Level5UNLOCKED == y) {
			S2L5Locked.active = false;
			S2L5Unlocked.active = true;
		}
		if (MainGameManager.Set2Level6UNLOCKED == y) {
			S2L6Locked.active = false;
			S2L6Unlocked.active = true;
		}
		if (MainGameManager.Set2Level7UNLOCKED == y) {
			S2L7Locked.active = false;
			S2L7Unlocked.active = true;
		}
		if (MainGameManager.Set2Level8UNLOCKED == y) {
			S2L8Locked.active = false;
			S2L8Unlocked.active = true;
		}
		if (MainGameManager.Set2Level9UNLOCKED == y) {
			S2L9Locked.active = false;
			S2L9Unlocked.active = true;
		}
		if (MainGameManager.Set2Level10UNLOCKED == y) {
			S2L10Locked.active = false;
			S2L10Unlocked.active = true;
		}
		// Set 3 repeats the set 2 steps. The same bought-then-buy order holds for every set
		// through 10.
		if (MainGameManager.Set3UNLOCKED == y) {
			Set3Locked.active = false;
			Set3Buy.active = false;
			Set3Amount.active = false;
			Set3Unlocked.active = true;
		}
		if (MainGameManager.Set3BuyUNLOCKED == y) {
			Set3Locked.active = false;
			Set3Buy.active = true;
			Set3Amount.active = true;
			Set3Unlocked.active = false;
		}
		if (MainGameManager.Set3Level2UNLOCKED == y) {
			S3L2Locked.active = false;
			S3L2Unlocked.active = true;
		}
		if (MainGameManager.Set3Level3UNLOCKED == y) {
			S3L3Locked.active = false;
			S3L3Unlocked.active = true;
		}
		if (MainGameManager.Set3Level4UNLOCKED == y) {
			S3L4Locked.active = false;
			S3L4Unlocked.active = true;
		}
		if (MainGameManager.Set3Level5UNLOCKED == y) {
			S3L5Locked.active = false;
			S3L5Unlocked.active = true;
		}
		if (MainGameManager.Set3Level6UNLOCKED == y) {
			S3L6Locked.active = false;
			S3L6Unlocked.active = true;
		}
		if (MainGameManager.Set3Level7UNLOCKED == y) {
			S3L7Locked.active = false;
			S3L7Unlocked.active = true;
		}
		if (MainGameManager.Set3Level8UNLOCKED == y) {
			S3L8Locked.active = false;
			S3L8Unlocked.active = true;
		}
		if (MainGameManager.Set3Level9UNLOCKED == y) {
			S3L9Locked.active = false;
			S3L9Unlocked.active = true;
		}
		if (MainGameManager.Set3Level10UNLOCKED == y) {
			S3L10Locked.active = false;
			S3L10Unlocked.active = true;
		}
		if (MainGameManager.Set4UNLOCKED == y) {
			Set4Locked.active = false;
			Set4Buy.active = false;
			Set4Amount.active = false;
			Set4Unlocked.active = true;
		}
		if (MainGameManager.Set4BuyUNLOCKED == y) {
			Set4Locked.active = false;
			Set4Buy.active = true;
			Set4Amount.active = true;
			Set4Unlocked.active = false;
		}
		if (MainGameManager.Set4Level2UNLOCKED == y) {
			S4L2Locked.active = false;
			S4L2Unlocked.active = true;
		}
		if (MainGameManager.Set4Level3UNLOCKED == y) {
			S4L3Locked.active = false;
			S4L3Unlocked.active = true;
		}
		if (MainGameManager.Set4Level4UNLOCKED == y) {
			S4L4Locked.active = false;
			S4L4Unlocked.active = true;
		}
		if (MainGameManager.Set4Level5UNLOCKED == y) {
			S4L5Locked.active = false;
			S4L5Unlocked.active = true;
		}
		if (MainGameManager.Set4Level6UNLOCKED == y) {
			S4L6Locked.active = false;
			S4L6Unlocked.active = true;
		}
		if (MainGameManager.Set4Level7UNLOCKED == y) {
			S4L7Locked.active = false;
			S4L7Unlocked.active = true;
		}
		if (MainGameManager.Set4Level8UNLOCKED == y) {
			S4L8Locked.active = false;
			S4L8Unlocked.active = true;
		}
		if (MainGameManager.Set4Level9UNLOCKED == y) {
			S4L9Locked.active = false;
			S4L9Unlocked.active = true;
		}
		if (MainGameManager.Set4Level10UNLOCKED == y) {
			S4L10Locked.active = false;
			S4L10Unlocked.active = true;
		}
		if (MainGameManager.Set5UNLOCKED == y) {
			Set5Locked.active = false;
			Set5Buy.active = false;
			Set5Amount.active = false;
			Set5Unlocked.active = true;
		}
		if (MainGameManager.Set5BuyUNLOCKED == y) {
			Set5Locked.active = false;
			Set5Buy.active = true;
			Set5Amount.active = true;
			Set5Unlocked.active = false;
		}
		if (MainGameManager.Set5Level2UNLOCKED == y) {
			S5L2Locked.active = false;
			S5L2Unlocked.active = true;
		}
		if (MainGameManager.Set5Level3UNLOCKED == y) {
			S5L3Locked.active = false;
			S5L3Unlocked.active = true;
		}
		if (MainGameManager.Set5Level4UNLOCKED == y) {
			S5L4Locked.active = false;
			S5L4Unlocked.active = true;
		}
		if (MainGameManager.Set5Level5UNLOCKED == y) {
			S5L5Locked.active = false;
			S5L5Unlocked.active = true;
		}
		if (MainGameManager.Set5Level6UNLOCKED == y) {
			S5L6Locked.active = false;
			S5L6Unlocked.active = true;
		}
		if (MainGameManager.Set5Level7UNLOCKED == y) {
			S5L7Locked.active = false;
			S5L7Unlocked.active = true;
		}
		if (MainGameManager.Set5Level8UNLOCKED == y) {
			S5L8Locked.active = false;
			S5L8Unlocked.active = true;
		}
		if (MainGameManager.Set5Level9UNLOCKED == y) {
			S5L9Locked.active = false;
			S5L9Unlocked.active = true;
		}
		if (MainGameManager.Set5Level10UNLOCKED == y) {
			S5L10Locked.active = false;
			S5L10Unlocked.active = true;
		}
		if (MainGameManager.Set6UNLOCKED == y) {
			Set6Locked.active = false;
			Set6Buy.active = false;
			Set6Amount.active = false;
			Set6Unlocked.active = true;
		}
		if (MainGameManager.Set6BuyUNLOCKED == y) {
			Set6Locked.active = false;
			Set6Buy.active = true;
			Set6Amount.active = true;
			Set6Unlocked.active = false;
		}
		if (MainGameManager.Set6Level2UNLOCKED == y) {
			S6L2Locked.active = false;
			S6L2Unlocked.active = true;
		}
		if (MainGameManager.Set6Level3UNLOCKED == y) {
			S6L3Locked.active = false;
			S6L3Unlocked.active = true;
		}
		if (MainGameManager.Set6Level4UNLOCKED == y) {
			S6L4Locked.active = false;
			S6L4Unlocked.active = true;
		}
		if (MainGameManager.Set6Level5UNLOCKED == y) {
			S6L5Locked.active = false;
			S6L5Unlocked.active = true;
		}
		if (MainGameManager.Set6Level6UNLOCKED == y) {
			S6L6Locked.active = false;
			S6L6Unlocked.active = true;
		}
		if (MainGameManager.Set6Level7UNLOCKED == y) {
			S6L7Locked.active = false;
			S6L7Unlocked.active = true;
		}
		if (MainGameManager.Set6Level8UNLOCKED == y) {
			S6L8Locked.active = false;
			S6L8Unlocked.active = true;
		}
		if (MainGameManager.Set6Level9UNLOCKED == y) {
			S6L9Locked.active = false;
			S6L9Unlocked.active = true;
		}
		if (MainGameManager.Set6Level10UNLOCKED == y) {
			S6L10Locked.active = false;
			S6L10Unlocked.active = true;
		}
		if (MainGameManager.Set7UNLOCKED == y) {
			Set7Locked.active = false;
			Set7Buy.active = false;
			Set7Amount.active = false;
			Set7Unlocked.active = true;
		}
		if (MainGameManager.Set7BuyUNLOCKED == y) {
			Set7Locked.active = false;
			Set7Buy.active = true;
			Set7Amount.active = true;
			Set7Unlocked.active = false;
		}
		if (MainGameManager.Set7Level2UNLOCKED == y) {
			S7L2Locked.active = false;
			S7L2Unlocked.active = true;
		}
		if (MainGameManager.Set7Level3UNLOCKED == y) {
			S7L3Locked.active = false;
			S7L3Unlocked.active = true;
		}
		if (MainGameManager.Set7Level4UNLOCKED == y) {
			S7L4Locked.active = false;
			S7L4Unlocked.active = true;
		}
		if (MainGameManager.Set7Level5UNLOCKED == y) {
			S7L5Locked.active = false;
			S7L5Unlocked.active = true;
		}
		if (MainGameManager.Set7Level6UNLOCKED == y) {
			S7L6Locked.active = false;
			S7L6Unlocked.active = true;
		}
		if (MainGameManager.Set7Level7UNLOCKED == y) {
			S7L7Locked.active = false;
			S7L7Unlocked.active = true;
		}
		if (MainGameManager.Set7Level8UNLOCKED == y) {
			S7L8Locked.active = false;
			S7L8Unlocked.active = true;
		}
		if (MainGameManager.Set7Level9UNLOCKED == y) {
			S7L9Locked.active = false;
			S7L9Unlocked.active = true;
		}
		if (MainGameManager.Set7Level10UNLOCKED == y) {
			S7L10Locked.active = false;
			S7L10Unlocked.active = true;
		}
		if (MainGameManager.Set8UNLOCKED == y) {
			Set8Locked.active = false;
			Set8Buy.active = false;
			Set8Amount.active = false;
			Set8Unlocked.active = true;
		}
		if (MainGameManager.Set8BuyUNLOCKED == y) {
			Set8Locked.active = false;
			Set8Buy.active = true;
			Set8Amount.active = true;
			Set8Unlocked.active = false;
		}
		if (MainGameManager.Set8Level2UNLOCKED == y) {
			S8L2Locked.active = false;
			S8L2Unlocked.active = true;
		}
		if (MainGameManager.Set8Level3UNLOCKED == y) {
			S8L3Locked.active = false;
			S8L3Unlocked.active = true;
		}
		if (MainGameManager.Set8Level4UNLOCKED == y) {
			S8L4Locked.active = false;
			S8L4Unlocked.active = true;
		}
		if (MainGameManager.Set8Level5UNLOCKED == y) {
			S8L5Locked.active = false;
			S8L5Unlocked.active = true;
		}
		if (MainGameManager.Set8Level6UNLOCKED == y) {
			S8L6Locked.active = false;
			S8L6Unlocked.active = true;
		}
		if (MainGameManager.Set8Level7UNLOCKED == y) {
			S8L7Locked.active = false;
			S8L7Unlocked.active = true;
		}
		if (MainGameManager.Set8Level8UNLOCKED == y) {
			S8L8Locked.active = false;
			S8L8Unlocked.active = true;
		}
		if (MainGameManager.Set8Level9UNLOCKED == y) {
			S8L9Locked.active = false;
			S8L9Unlocked.active = true;
		}
		if (MainGameManager.Set8Level10UNLOCKED == y) {
			S8L10Locked.active = false;
			S8L10Unlocked.active = true;
		}
		if (MainGameManager.Set9UNLOCKED == y) {
			Set9Locked.active = false;
			Set9Buy.active = false;
			Set9Amount.active = false;
			Set9Unlocked.active = true;
		}
		if (MainGameManager.Set9BuyUNLOCKED == y) {
			Set9Locked.active = false;
			Set9Buy.active = true;
			Set9Amount.active = true;
			Set9Unlocked.active = false;
		}
		if (MainGameManager.Set9Level2UNLOCKED == y) {
			S9L2Locked.active = false;
			S9L2Unlocked.active = true;
		}
		if (MainGameManager.Set9Level3UNLOCKED == y) {
			S9L3Locked.active = false;
			S9L3Unlocked.active = true;
		}
		if (MainGameManager.Set9Level4UNLOCKED == y) {
			S9L4Locked.active = false;
			S9L4Unlocked.active = true;
		}
		if (MainGameManager.Set9Level5UNLOCKED == y) {
			S9L5Locked.active = false;
			S9L5Unlocked.active = true;
		}
		if (MainGameManager.Set9Level6UNLOCKED == y) {
			S9L6Locked.active = false;
			S9L6Unlocked.active = true;
		}
		if (MainGameManager.Set9Level7UNLOCKED == y) {
			S9L7Locked.active = false;
			S9L7Unlocked.active = true;
		}
		if (MainGameManager.Set9Level8UNLOCKED == y) {
			S9L8Locked.active = false;
			S9L8Unlocked.active = true;
		}
		if (MainGameManager.Set9Level9UNLOCKED == y) {
			S9L9Locked.active = false;
			S9L9Unlocked.active = true;
		}
		if (MainGameManager.Set9Level10UNLOCKED == y) {
			S9L10Locked.active = false;
			S9L10Unlocked.active = true;
		}
		// The set 10 blocks come last, and nothing after them changes objects set by earlier
		// blocks.
		if (MainGameManager.Set10UNLOCKED == y) {
			Set10Locked.active = false;
			Set10Buy.active = false;
			Set10Amount.active = false;
			Set10Unlocked.active = true;
		}
		if (MainGameManager.Set10BuyUNLOCKED == y) {
			Set10Locked.active = false;
			Set10Buy.active = true;
			Set10Amount.active = true;
			Set10Unlocked.active = false;
		}
		if (MainGameManager.Set10Level2UNLOCKED == y) {
			S10L2Locked.active = false;
			S10L2Unlocked.active = true;
		}
		if (MainGameManager.Set10Level3UNLOCKED == y) {
			S10L3Locked.active = false;
			S10L3Unlocked.active = true;
		}
		if (MainGameManager.Set10Level4UNLOCKED == y) {
			S10L4Locked.active = false;
			S10L4Unlocked.active = true;
		}
		if (MainGameManager.Set10Level5UNLOCKED == y) {
			S10L5Locked.active = false;
			S10L5Unlocked.active = true;
		}
		if (MainGameManager.Set10Level6UNLOCKED == y) {
			S10L6Locked.active = false;
			S10L6Unlocked.active = true;
		}
		if (MainGameManager.Set10Level7UNLOCKED == y) {
			S10L7Locked.active = false;
			S10L7Unlocked.active = true;
		}
		if (MainGameManager.Set10Level8UNLOCKED == y) {
			S10L8Locked.active = false;
			S10L8Unlocked.active = true;
		}
		if (MainGameManager.Set10Level9UNLOCKED == y) {
			S10L9Locked.active = false;
			S10L9Unlocked.active = true;
		}
		if (MainGameManager.Set10Level10UNLOCKED == y) {
			S10L10Locked.active = false;
			S10L10Unlocked.active = true;
		}
	}
	/// <summary>
	/// Completes a purchase of set 2 in three steps whose order matters. First the flags change, so
	/// the save and the refresh both see the new state. Then the manager's object is told to save.
	/// Last, the screen is refreshed. The method itself checks no price, no balance and no current
	/// state of the buy offer.
	/// </summary>
	public virtual void UnlockSet2(){
		
		// The component is fetched by its type name. If MainGM lacks it, x is null, and the
		// SendMessage line throws after the flags have already changed.
		var x = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		
		// The flag is static, so every reader of MainGameManager sees the change at once.
		MainGameManager.Set2UNLOCKED = true;
		// Cleared so that the buy-offer block in CheckIfSetUnlocked, which runs after the bought
		// block, does not bring back Set2Buy and Set2Amount.
		MainGameManager.Set2BuyUNLOCKED = false;
		// SendMessage synchronously calls a method named SaveSet2 on every MonoBehaviour of that
		// GameObject. With the default options, Unity logs an error if none has such a method.
		x.gameObject.SendMessage("SaveSet2");
		// Redraws from the flags so Set2Unlocked appears at once, while Set2Locked, Set2Buy and
		// Set2Amount are switched off.
		CheckIfSetUnlocked();
	}
	/// <summary>
	/// Same three steps as UnlockSet2, for set 3, saving through SaveSet3.
	/// </summary>
	public virtual void UnlockSet3(){
		var x = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		
		MainGameManager.Set3UNLOCKED = true;
		MainGameManager.Set3BuyUNLOCKED = false;
		x.gameObject.SendMessage("SaveSet3");

		CheckIfSetUnlocked();
	}
	/// <summary>
	/// Set 4 version of the same steps, saving through SaveSet4.
	/// </summary>
	public virtual void UnlockSet4(){
		var x = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		
		MainGameManager.Set4UNLOCKED = true;
		MainGameManager.Set4BuyUNLOCKED = false;
		x.gameObject.SendMessage("SaveSet4");

		CheckIfSetUnlocked();
	}
	/// <summary>
	/// Set 5 version, saving through SaveSet5.
	/// </summary>
	public virtual void UnlockSet5(){
		var x = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		
		MainGameManager.Set5UNLOCKED = true;
		MainGameManager.Set5BuyUNLOCKED = false;
		x.gameObject.SendMessage("SaveSet5");

		CheckIfSetUnlocked();
	}
	/// <summary>
	/// Set 6 version, saving through SaveSet6.
	/// </summary>
	public virtual void UnlockSet6(){
		var x = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		
		MainGameManager.Set6UNLOCKED = true;
		MainGameManager.Set6BuyUNLOCKED = false;
		x.gameObject.SendMessage("SaveSet6");

		CheckIfSetUnlocked();
	}
	/// <summary>
	/// Set 7 version, saving through SaveSet7.
	/// </summary>
	public virtual void UnlockSet7(){
		var x = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		
		MainGameManager.Set7UNLOCKED = true;
		MainGameManager.Set7BuyUNLOCKED = false;
		x.gameObject.SendMessage("SaveSet7");

		CheckIfSetUnlocked();
	}
	/// <summary>
	/// Set 8 version, saving through SaveSet8.
	/// </summary>
	public virtual void UnlockSet8(){
		var x = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		
		MainGameManager.Set8UNLOCKED = true;
		MainGameManager.Set8BuyUNLOCKED = false;
		x.gameObject.SendMessage("SaveSet8");

		CheckIfSetUnlocked();
	}
	/// <summary>
	/// Set 9 version, saving through SaveSet9.
	/// </summary>
	public virtual void UnlockSet9(){
		var x = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		
		MainGameManager.Set9UNLOCKED = true;
		MainGameManager.Set9BuyUNLOCKED = false;
		x.gameObject.SendMessage("SaveSet9");

		CheckIfSetUnlocked();

	}
	/// <summary>
	/// Set 10 version. As with the others, calling it a second time leaves the flags as they are
	/// but sends SaveSet10 again and refreshes again.
	/// </summary>
	public virtual void UnlockSet10(){
		var x = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		
		MainGameManager.Set10UNLOCKED = true;
		MainGameManager.Set10BuyUNLOCKED = false;
		x.gameObject.SendMessage("SaveSet10");

		CheckIfSetUnlocked();

	}
}
