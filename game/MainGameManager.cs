/*
 * Keeps a level-based game's progress for ten sets of ten levels, both in memory and in
 * PlayerPrefs, saving each value under a key made of its field name plus "Save". Awake removes any
 * extra copy of the manager, reads whether the starter power-ups were already handed out and, when
 * TestLevels is on, unlocks every set and level in memory. Start keeps the object alive across
 * scene loads. On the title scene only, it also loads the saved counts, upgrades, best-attempt
 * records and 0/1 unlock states, then runs CheckSavedData to turn those states into the static
 * unlock flags. During play, AttemptAdd, SaveBestAttempt and the power-up Used methods change the
 * in-memory values and write them back at once, and OnLevelWasLoaded clears the attempt counter.
 * SaveSet2 to SaveSet10, SaveUpgrade1 to SaveUpgrade4 and AdRemoverSave write 1 states, which the
 * flags only pick up on a later run of CheckSavedData.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class MainGameManager : MonoBehaviour
{
		/// <summary>
		/// Running quark balance, reachable through the class name from any script and kept across
		/// scene loads because it is static. Start loads it from "QuarkSave" on the title scene.
		/// AddQuark and AddTapjoyQuarks both raise it and then call UpdateQuarkSave, so the stored
		/// value follows every change made through this class.
		/// </summary>
		static public int QuarkTotal;
		/// <summary>
		/// The string fields ending in Save are never assigned or read by the methods here. Each
		/// PlayerPrefs call passes a literal key with the same text as the field's name, so
		/// renaming one of these fields does not move or break the saved data, but changing a
		/// literal key does.
		/// </summary>
		private string QuarkSave;
		/// <summary>
		/// Attempt count for the level being played right now. AttemptAdd raises it by one,
		/// OnLevelWasLoaded sets it back to 0 and SaveBestAttempt compares it with the stored
		/// record. It is never written to PlayerPrefs, so it does not outlive the session.
		/// </summary>
		static public int CurrentAttempts;
		/// <summary>
		/// Filled only by SaveBestAttempt, with the record for the level just finished, whether or
		/// not this run beat it. For example, a stored 4 and a run of 6 leaves it at 4, while a run
		/// of 3 makes it 3.
		/// </summary>
		static public int CurrentBestAttenpt;
	
		/// <summary>
		/// Static ad switch read by the pop-up methods. CheckSavedData sets it true when
		/// AdRemoverState is 1 and false when it is 0; any other state leaves it as it was.
		/// AdRemoverSave does not touch it, so a new state only takes effect after the next
		/// CheckSavedData run.
		/// </summary>
		static public bool Adremover = false;
		/// <summary>
		/// Holds 0 or 1, mirroring the "AdremoverSave" key. It is loaded in Start on the title
		/// scene (0 when the key is missing) and set to 1 by AdRemoverSave.
		/// </summary>
		public int AdRemoverState;
		private string AdremoverSave;
		
	
	
		/// <summary>
		/// Power-up stock shared through the class name. Start loads it on the title scene,
		/// CheckSavedData overwrites it with 5 on the first run, and MultiballUsed lowers it by one
		/// and saves it. The other power-up counts below follow the same path through their own
		/// Used and Save methods.
		/// </summary>
		static public int CurrentMultiballs;
		private string CurrentMultiballsSave;
		
		static public int CurrentGhostballs;
		private string CurrentGhostballsSave;
		
		static public int CurrentShieldballs;
		private string CurrentShieldballsSave;
		
		static public int CurrentBallSplosions;
		private string CurrentBallSplosionsSave;
		
		/// <summary>
		/// Quark magnet stock. QuarkMagnetUsed is its only decrement here; when the count reaches 0
		/// it sends ReversAnim4QuarkMagnets to the menu object.
		/// </summary>
		static public int CurrentQuarkMagnets;
		private string CurrentQuarkMagnetsSave;
		
		/// <summary>
		/// Hint stock, handled like the power-ups. HintUsed lowers it and, when it reaches 0, sends
		/// ReversAnim4Hints to the menu object.
		/// </summary>
		static public int CurrentHints;
		private string CurrentHintsSave;
		
		/// <summary>
		/// 0 until the starter power-ups have been handed out, then 1. Unlike the other saved
		/// values it is read in Awake on every scene, so it already holds the stored value when
		/// CheckSavedData tests it on the title scene.
		/// </summary>
		static public int GivePowerUpsState;
		private string GivePowerUpsStateSave;
		
		/// <summary>
		/// Each upgrade has a bool used at run time and an int state kept in PlayerPrefs. The bool
		/// becomes true either when CheckSavedData finds the state at 1 or when the matching
		/// UpgradeUsed method is called. SaveUpgrade1 writes this state only, so the bool follows
		/// on the next CheckSavedData run.
		/// </summary>
		public bool MultiballUpgrade;
		public int MultiballUpgradeState;
		private string MultiballUpgradeSave;
		
		/// <summary>
		/// Ghostball pair: SaveUpgrade3 writes this state and GhostballUpgradeUsed sets the bool.
		/// </summary>
		public bool GhostballUpgrade;
		public int GhostballUpgradeState;
		private string GhostballUpgradeSave;
	
		/// <summary>
		/// BallSplosion pair: SaveUpgrade4 writes this state and BallSplosionUpgradeUsed sets the
		/// bool.
		/// </summary>
		public bool BallSplosionUpgrade;
		public int BallSplosionUpgradeState;
		private string BallSplosionUpgradeSave;
		
		/// <summary>
		/// Shieldball pair: SaveUpgrade2 writes this state and ShielballUpgradeUsed sets the bool.
		/// The numbers in the SaveUpgrade names do not follow the order of these declarations.
		/// </summary>
		public bool ShieldballUpgrade;
		public int ShieldballUpgradeState;
		private string ShieldballUpgradeSave;
	
		
		//attempts
		//Set-1
		public int AttemptsS1L1;
		/// <summary>
		/// Each AttemptsSxLy field in the ten blocks starting here holds the fewest attempts saved
		/// for the scene named "x-y", under the key of its name plus "Save". Start loads each one
		/// with a default of 999, so a level with no record reads 999. Only SaveBestAttempt lowers
		/// it.
		/// </summary>
		private string AttemptsS1L1Save;
	
		public int AttemptsS1L2;
		private string AttemptsS1L2Save;
	
		public int AttemptsS1L3;
		private string AttemptsS1L3Save;
	
		public int AttemptsS1L4;
		private string AttemptsS1L4Save;
	
		public int AttemptsS1L5;
		private string AttemptsS1L5Save;
	
		public int AttemptsS1L6;
		private string AttemptsS1L6Save;
	
		public int AttemptsS1L7;
		private string AttemptsS1L7Save;
	
		public int AttemptsS1L8;
		private string AttemptsS1L8Save;
	
		public int AttemptsS1L9;
		private string AttemptsS1L9Save;
	
		public int AttemptsS1L10;
		private string AttemptsS1L10Save;
	
		//Set-2
		public int AttemptsS2L1;
		/// <summary>
		/// Set 2 records. Like set 1, these are instance fields, so they stay at 0 on any manager
		/// whose Start ran outside the title scene, because that path loads nothing.
		/// </summary>
		private string AttemptsS2L1Save;
	
		public int AttemptsS2L2;
		private string AttemptsS2L2Save;
	
		public int AttemptsS2L3;
		private string AttemptsS2L3Save;
	
		public int AttemptsS2L4;
		private string AttemptsS2L4Save;
	
		public int AttemptsS2L5;
		private string AttemptsS2L5Save;
	
		public int AttemptsS2L6;
		private string AttemptsS2L6Save;
	
		public int AttemptsS2L7;
		private string AttemptsS2L7Save;
	
		public int AttemptsS2L8;
		private string AttemptsS2L8Save;
	
		public int AttemptsS2L9;
		private string AttemptsS2L9Save;
	
		public int AttemptsS2L10;
		private string AttemptsS2L10Save;
	
		//Set-3
		public int AttemptsS3L1;
		/// <summary>
		/// Set 3 records, same layout. The L1 to L10 suffix matches the part after the dash in the
		/// scene name that SaveBestAttempt tests.
		/// </summary>
		private string AttemptsS3L1Save;
	
		public int AttemptsS3L2;
		private string AttemptsS3L2Save;
	
		public int AttemptsS3L3;
		private string AttemptsS3L3Save;
	
		public int AttemptsS3L4;
		private string AttemptsS3L4Save;
	
		public int AttemptsS3L5;
		private string AttemptsS3L5Save;
	
		public int AttemptsS3L6;
		private string AttemptsS3L6Save;
	
		public int AttemptsS3L7;
		private string AttemptsS3L7Save;
	
		public int AttemptsS3L8;
		private string AttemptsS3L8Save;
	
		public int AttemptsS3L9;
		private string AttemptsS3L9Save;
	
		public int AttemptsS3L10;
		private string AttemptsS3L10Save;
	
		//Set-4
		public int AttemptsS4L1;
		private string AttemptsS4L1Save;
	
		public int AttemptsS4L2;
		private string AttemptsS4L2Save;
	
		public int AttemptsS4L3;
		private string AttemptsS4L3Save;
	
		public int AttemptsS4L4;
		private string AttemptsS4L4Save;
	
		public int AttemptsS4L5;
		private string AttemptsS4L5Save;
	
		public int AttemptsS4L6;
		private string AttemptsS4L6Save;
	
		public int AttemptsS4L7;
		private string AttemptsS4L7Save;
	
		public int AttemptsS4L8;
		private string AttemptsS4L8Save;
	
		public int AttemptsS4L9;
		private string AttemptsS4L9Save;
	
		public int AttemptsS4L10;
		private string AttemptsS4L10Save;
	
		//Set-5
		public int AttemptsS5L1;
		/// <summary>
		/// Set 5 records, compared with CurrentAttempts only when the loaded scene's name is "5-1"
		/// to "5-10".
		/// </summary>
		private string AttemptsS5L1Save;
	
		public int AttemptsS5L2;
		private string AttemptsS5L2Save;
	
		public int AttemptsS5L3;
		private string AttemptsS5L3Save;
	
		public int AttemptsS5L4;
		private string AttemptsS5L4Save;
	
		public int AttemptsS5L5;
		private string AttemptsS5L5Save;
	
		public int AttemptsS5L6;
		private string AttemptsS5L6Save;
	
		public int AttemptsS5L7;
		private string AttemptsS5L7Save;
	
		public int AttemptsS5L8;
		private string AttemptsS5L8Save;
	
		public int AttemptsS5L9;
		private string AttemptsS5L9Save;
	
		public int AttemptsS5L10;
		private string AttemptsS5L10Save;
	
		//Set-6
		public int AttemptsS6L1;
		private string AttemptsS6L1Save;
	
		public int AttemptsS6L2;
		private string AttemptsS6L2Save;
	
		public int AttemptsS6L3;
		private string AttemptsS6L3Save;
	
		public int AttemptsS6L4;
		private string AttemptsS6L4Save;
	
		public int AttemptsS6L5;
		private string AttemptsS6L5Save;
	
		public int AttemptsS6L6;
		private string AttemptsS6L6Save;
	
		public int AttemptsS6L7;
		private string AttemptsS6L7Save;
	
		public int AttemptsS6L8;
		private string AttemptsS6L8Save;
	
		public int AttemptsS6L9;
		private string AttemptsS6L9Save;
	
		public int AttemptsS6L10;
		private string AttemptsS6L10Save;
	
		//Set-7
		public int AttemptsS7L1;
		private string AttemptsS7L1Save;
	
		public int AttemptsS7L2;
		private string AttemptsS7L2Save;
	
		public int AttemptsS7L3;
		private string AttemptsS7L3Save;
	
		public int AttemptsS7L4;
		private string AttemptsS7L4Save;
	
		public int AttemptsS7L5;
		private string AttemptsS7L5Save;
	
		public int AttemptsS7L6;
		private string AttemptsS7L6Save;
	
		public int AttemptsS7L7;
		private string AttemptsS7L7Save;
	
		public int AttemptsS7L8;
		private string AttemptsS7L8Save;
	
		public int AttemptsS7L9;
		private string AttemptsS7L9Save;
	
		public int AttemptsS7L10;
		private string AttemptsS7L10Save;
	
		//Set-8
		public int AttemptsS8L1;
		/// <summary>
		/// Set 8 records, same layout and default as the sets above.
		/// </summary>
		private string AttemptsS8L1Save;
	
		public int AttemptsS8L2;
		private string AttemptsS8L2Save;
	
		public int AttemptsS8L3;
		private string AttemptsS8L3Save;
	
		public int AttemptsS8L4;
		private string AttemptsS8L4Save;
	
		public int AttemptsS8L5;
		private string AttemptsS8L5Save;
	
		public int AttemptsS8L6;
		private string AttemptsS8L6Save;
	
		public int AttemptsS8L7;
		private string AttemptsS8L7Save;
	
		public int AttemptsS8L8;
		private string AttemptsS8L8Save;
	
		public int AttemptsS8L9;
		private string AttemptsS8L9Save;
	
		public int AttemptsS8L10;
		private string AttemptsS8L10Save;
	
		//Set-9
		public int AttemptsS9L1;
		private string AttemptsS9L1Save;
	
		public int AttemptsS9L2;
		private string AttemptsS9L2Save;
	
		public int AttemptsS9L3;
		private string AttemptsS9L3Save;
	
		public int AttemptsS9L4;
		private string AttemptsS9L4Save;
	
		public int AttemptsS9L5;
		private string AttemptsS9L5Save;
	
		public int AttemptsS9L6;
		private string AttemptsS9L6Save;
	
		public int AttemptsS9L7;
		private string AttemptsS9L7Save;
	
		public int AttemptsS9L8;
		private string AttemptsS9L8Save;
	
		public int AttemptsS9L9;
		private string AttemptsS9L9Save;
	
		public int AttemptsS9L10;
		private string AttemptsS9L10Save;
		//Set-10
		public int AttemptsS10L1;
		/// <summary>
		/// Set 10 records. SaveBestAttempt updates them for scenes "10-1" to "10-10"; clearing
		/// "10-10" unlocks nothing further.
		/// </summary>
		private string AttemptsS10L1Save;
	
		public int AttemptsS10L2;
		private string AttemptsS10L2Save;
	
		public int AttemptsS10L3;
		private string AttemptsS10L3Save;
	
		public int AttemptsS10L4;
		private string AttemptsS10L4Save;
	
		public int AttemptsS10L5;
		private string AttemptsS10L5Save;
	
		public int AttemptsS10L6;
		private string AttemptsS10L6Save;
	
		public int AttemptsS10L7;
		private string AttemptsS10L7Save;
	
		public int AttemptsS10L8;
		private string AttemptsS10L8Save;
	
		public int AttemptsS10L9;
		private string AttemptsS10L9Save;
	
		public int AttemptsS10L10;
		private string AttemptsS10L10Save;
	
		
		//Set Unlocked Saves
		//SET-1
		static public bool Set1Level2UNLOCKED;
		/// <summary>
		/// Unlock state for set 1, level 2, set to 1 once scene "1-1" has been cleared. Set 1 has
		/// no set or buy flag and its first level has no flag at all, so nothing in this class
		/// locks them.
		/// </summary>
		public int S1L2State;
		private string S1L2Save;
	
		static public bool Set1Level3UNLOCKED;
		public int S1L3State;
		private string S1L3Save;
	
		static public bool Set1Level4UNLOCKED;
		public int S1L4State;
		private string S1L4Save;
	
		static public bool Set1Level5UNLOCKED;
		public int S1L5State;
		private string S1L5Save;
	
		static public bool Set1Level6UNLOCKED;
		public int S1L6State;
		private string S1L6Save;
	
		static public bool Set1Level7UNLOCKED;
		public int S1L7State;
		private string S1L7Save;
	
		static public bool Set1Level8UNLOCKED;
		public int S1L8State;
		private string S1L8Save;
	
		static public bool Set1Level9UNLOCKED;
		public int S1L9State;
		private string S1L9Save;
	
		static public bool Set1Level10UNLOCKED;
		public int S1L10State;
		private string S1L10Save;
	
		//Set-2
		//set unlock buying
		static public bool Set2BuyUNLOCKED;
		/// <summary>
		/// Set to 1 once scene "1-10" has been cleared, which makes set 2 available to buy.
		/// Set2BuyUNLOCKED follows it in CheckSavedData but is forced back to false there when
		/// S2State is also 1.
		/// </summary>
		public int S2BuyState;
		private string S2BuySave;
	
		//Set Locker
		static public bool Set2UNLOCKED;
		/// <summary>
		/// Set to 1 once SaveSet2 has recorded the set as bought; CheckSavedData then sets
		/// Set2UNLOCKED. The level flags of set 2 are kept separately and do not depend on this
		/// one.
		/// </summary>
		public int S2State;
		private string S2Save;
	
		static public bool Set2Level2UNLOCKED;
		public int S2L2State;
		private string S2L2Save;
	
		static public bool Set2Level3UNLOCKED;
		public int S2L3State;
		private string S2L3Save;
	
		static public bool Set2Level4UNLOCKED;
		public int S2L4State;
		private string S2L4Save;
	
		static public bool Set2Level5UNLOCKED;
		public int S2L5State;
		private string S2L5Save;
	
		static public bool Set2Level6UNLOCKED;
		public int S2L6State;
		private string S2L6Save;
	
		static public bool Set2Level7UNLOCKED;
		public int S2L7State;
		private string S2L7Save;
	
		static public bool Set2Level8UNLOCKED;
		public int S2L8State;
		private string S2L8Save;
	
		static public bool Set2Level9UNLOCKED;
		public int S2L9State;
		private string S2L9Save;
	
		static public bool Set2Level10UNLOCKED;
		public int S2L10State;
		private string S2L10Save;
	
		//Set-3
		//set unlock buying
		static public bool Set3BuyUNLOCKED;
		/// <summary>
		/// Set 3 follows the set 2 pattern: clearing "2-10" writes this buy state, and SaveSet3
		/// writes S3State.
		/// </summary>
		public int S3BuyState;
		private string S3BuySave;
	
		//Set Locker
		static public bool Set3UNLOCKED;
		public int S3State;
		private string S3Save;
	
		static public bool Set3Level2UNLOCKED;
		public int S3L2State;
		private string S3L2Save;
	
		static public bool Set3Level3UNLOCKED;
		public int S3L3State;
		private string S3L3Save;
	
		static public bool Set3Level4UNLOCKED;
		public int S3L4State;
		private string S3L4Save;
	
		static public bool Set3Level5UNLOCKED;
		public int S3L5State;
		private string S3L5Save;
	
		static public bool Set3Level6UNLOCKED;
		public int S3L6State;
		private string S3L6Save;
	
		static public bool Set3Level7UNLOCKED;
		public int S3L7State;
		private string S3L7Save;
		
		static public bool Set3Level8UNLOCKED;
		public int S3L8State;
		private string S3L8Save;
	
		static public bool Set3Level9UNLOCKED;
		public int S3L9State;
		private string S3L9Save;
	
		static public bool Set3Level10UNLOCKED;
		public int S3L10State;
		private string S3L10Save;
		//SET-4
		//set unlock buying
		static public bool Set4BuyUNLOCKED;
		/// <summary>
		/// Set 4 becomes buyable after "3-10" is cleared and is bought through SaveSet4.
		/// </summary>
		public int S4BuyState;
		private string S4BuySave;
	
		//Set Locker
		static public bool Set4UNLOCKED;
		public int S4State;
		private string S4Save;
	
		static public bool Set4Level2UNLOCKED;
		public int S4L2State;
		private string S4L2Save;
	
		static public bool Set4Level3UNLOCKED;
		public int S4L3State;
		private string S4L3Save;
	
		static public bool Set4Level4UNLOCKED;
		public int S4L4State;
		private string S4L4Save;
	
		static public bool Set4Level5UNLOCKED;
		public int S4L5State;
		private string S4L5Save;
	
		static public bool Set4Level6UNLOCKED;
		public int S4L6State;
		private string S4L6Save;
	
		static public bool Set4Level7UNLOCKED;
		public int S4L7State;
		private string S4L7Save;
	
		static public bool Set4Level8UNLOCKED;
		public int S4L8State;
		private string S4L8Save;
	
		static public bool Set4Level9UNLOCKED;
		public int S4L9State;
		private string S4L9Save;
	
		static public bool Set4Level10UNLOCKED;
		public int S4L10State;
		private string S4L10Save;
	
		//Set-5
		//set unlock buying
		static public bool Set5BuyUNLOCKED;
		/// <summary>
		/// Set 5 becomes buyable after "4-10" is cleared and is bought through SaveSet5.
		/// </summary>
		public int S5BuyState;
		private string S5BuySave;
	
		//Set Locker
		static public bool Set5UNLOCKED;
		public int S5State;
		private string S5Save;
	
		static public bool Set5Level2UNLOCKED;
		public int S5L2State;
		private string S5L2Save;
	
		static public bool Set5Level3UNLOCKED;
		public int S5L3State;
		private string S5L3Save;
	
		static public bool Set5Level4UNLOCKED;
		public int S5L4State;
		private string S5L4Save;
	
		static public bool Set5Level5UNLOCKED;
		public int S5L5State;
		private string S5L5Save;
	
		static public bool Set5Level6UNLOCKED;
		public int S5L6State;
		private string S5L6Save;
	
		static public bool Set5Level7UNLOCKED;
		public int S5L7State;
		private string S5L7Save;
	
		static public bool Set5Level8UNLOCKED;
		public int S5L8State;
		private string S5L8Save;
	
		static public bool Set5Level9UNLOCKED;
		public int S5L9State;
		private string S5L9Save;
	
		static public bool Set5Level10UNLOCKED;
		public int S5L10State;
		private string S5L10Save;
		//Set-6
		//set unlock buying
		static public bool Set6BuyUNLOCKED;
		/// <summary>
		/// Set 6 becomes buyable after "5-10" is cleared and is bought through SaveSet6.
		/// </summary>
		public int S6BuyState;
		private string S6BuySave;
	
		//Set Locker
		static public bool Set6UNLOCKED;
		public int S6State;
		private string S6Save;
	
		static public bool Set6Level2UNLOCKED;
		public int S6L2State;
		private string S6L2Save;
	
		static public bool Set6Level3UNLOCKED;
		public int S6L3State;
		private string S6L3Save;
	
		static public bool Set6Level4UNLOCKED;
		public int S6L4State;
		private string S6L4Save;
	
		static public bool Set6Level5UNLOCKED;
		public int S6L5State;
		private string S6L5Save;
	
		static public bool Set6Level6UNLOCKED;
		public int S6L6State;
		private string S6L6Save;
	
		static public bool Set6Level7UNLOCKED;
		public int S6L7State;
		private string S6L7Save;
	
		static public bool Set6Level8UNLOCKED;
		public int S6L8State;
		private string S6L8Save;
	
		static public bool Set6Level9UNLOCKED;
		public int S6L9State;
		private string S6L9Save;
	
		static public bool Set6Level10UNLOCKED;
		public int S6L10State;
		private string S6L10Save;
	
		//Set-7
		//set unlock buying
		static public bool Set7BuyUNLOCKED;
		/// <summary>
		/// Set 7 becomes buyable after "6-10" is cleared and is bought through SaveSet7.
		/// </summary>
		public int S7BuyState;
		private string S7BuySave;
	
		//Set Locker
		static public bool Set7UNLOCKED;
		public int S7State;
		private string S7Save;
	
		static public bool Set7Level2UNLOCKED;
		public int S7L2State;
		private string S7L2Save;
	
		static public bool Set7Level3UNLOCKED;
		public int S7L3State;
		private string S7L3Save;
	
		static public bool Set7Level4UNLOCKED;
		public int S7L4State;
		private string S7L4Save;
	
		static public bool Set7Level5UNLOCKED;
		public int S7L5State;
		private string S7L5Save;
	
		static public bool Set7Level6UNLOCKED;
		public int S7L6State;
		private string S7L6Save;
	
		static public bool Set7Level7UNLOCKED;
		public int S7L7State;
		private string S7L7Save;
	
		static public bool Set7Level8UNLOCKED;
		public int S7L8State;
		private string S7L8Save;
	
		static public bool Set7Level9UNLOCKED;
		public int S7L9State;
		private string S7L9Save;
	
		static public bool Set7Level10UNLOCKED;
		public int S7L10State;
		private string S7L10Save;
		//Set-8
		//set unlock buying
		static public bool Set8BuyUNLOCKED;
		/// <summary>
		/// Set 8 becomes buyable after "7-10" is cleared and is bought through SaveSet8.
		/// </summary>
		public int S8BuyState;
		private string S8BuySave;
	
		//Set Locker
		static public bool Set8UNLOCKED;
		public int S8State;
		private string S8Save;
	
		static public bool Set8Level2UNLOCKED;
		public int S8L2State;
		private string S8L2Save;
	
		static public bool Set8Level3UNLOCKED;
		public int S8L3State;
		private string S8L3Save;
	
		static public bool Set8Level4UNLOCKED;
		public int S8L4State;
		private string S8L4Save;
	
		static public bool Set8Level5UNLOCKED;
		public int S8L5State;
		private string S8L5Save;
	
		static public bool Set8Level6UNLOCKED;
		public int S8L6State;
		private string S8L6Save;
	
		static public bool Set8Level7UNLOCKED;
		public int S8L7State;
		private string S8L7Save;
	
		static public bool Set8Level8UNLOCKED;
		public int S8L8State;
		private string S8L8Save;
	
		static public bool Set8Level9UNLOCKED;
		public int S8L9State;
		private string S8L9Save;
	
		static public bool Set8Level10UNLOCKED;
		public int S8L10State;
		private string S8L10Save;
	
		//Set-9
		//set unlock buying
		static public bool Set9BuyUNLOCKED;
		/// <summary>
		/// Set 9 becomes buyable after "8-10" is cleared and is bought through SaveSet9.
		/// </summary>
		public int S9BuyState;
		private string S9BuySave;
	
		//Set Locker
		static public bool Set9UNLOCKED;
		public int S9State;
		private string S9Save;
	
		static public bool Set9Level2UNLOCKED;
		public int S9L2State;
		private string S9L2Save;
	
		static public bool Set9Level3UNLOCKED;
		public int S9L3State;
		private string S9L3Save;
	
		static public bool Set9Level4UNLOCKED;
		public int S9L4State;
		private string S9L4Save;
	
		static public bool Set9Level5UNLOCKED;
		public int S9L5State;
		private string S9L5Save;
	
		static public bool Set9Level6UNLOCKED;
		public int S9L6State;
		private string S9L6Save;
	
		static public bool Set9Level7UNLOCKED;
		public int S9L7State;
		private string S9L7Save;
	
		static public bool Set9Level8UNLOCKED;
		public int S9L8State;
		private string S9L8Save;
	
		static public bool Set9Level9UNLOCKED;
		public int S9L9State;
		private string S9L9Save;
	
		static public bool Set9Level10UNLOCKED;
		public int S9L10State;
		private string S9L10Save;
		//Set-10
		//set unlock buying
		static public bool Set10BuyUNLOCKED;
		/// <summary>
		/// Set 10 becomes buyable after "9-10" is cleared and is bought through SaveSet10. It is
		/// the last set, so no level of set 10 writes a further buy state.
		/// </summary>
		public int S10BuyState;
		private string S10BuySave;
	
		//Set Locker
		static public bool Set10UNLOCKED;
		public int S10State;
		private string S10Save;
	
		static public bool Set10Level2UNLOCKED;
		public int S10L2State;
		private string S10L2Save;
	
		static public bool Set10Level3UNLOCKED;
		public int S10L3State;
		private string S10L3Save;
	
		static public bool Set10Level4UNLOCKED;
		public int S10L4State;
		private string S10L4Save;
	
		static public bool Set10Level5UNLOCKED;
		public int S10L5State;
		private string S10L5Save;
	
		static public bool Set10Level6UNLOCKED;
		public int S10L6State;
		private string S10L6Save;
	
		static public bool Set10Level7UNLOCKED;
		public int S10L7State;
		private string S10L7Save;
	
		static public bool Set10Level8UNLOCKED;
		public int S10L8State;
		private string S10L8Save;
	
		static public bool Set10Level9UNLOCKED;
		public int S10L9State;
		private string S10L9Save;
	
		static public bool Set10Level10UNLOCKED;
		public int S10L10State;
		private string S10L10Save;
	
		//GetMenu Script
		public GameObject GameMenu;
	/// <summary>
	/// Read once, in Awake. When true, every set flag and level flag is set true in memory for this
	/// run. Neither the int states nor PlayerPrefs are changed, and the buy flags are left alone.
	/// </summary>
	public bool TestLevels = false;
		// Use this for initialization
		public virtual void Awake ()
		{
		//for fix of duplicates after restart the game
		if(FindObjectsOfType(typeof(MainGameManager)).Length > 1) //not so slow since 4.3
		{
			//Destroy the Manager assets that are still on stage that are older then the already made one
			Destroy(this);
			// FindObjectsOfType counts this instance too, so a result above 1 means another
			// manager already exists, such as one kept alive by DontDestroyOnLoad in Start. The
			// copy running Awake is removed, which leaves the existing one in place. Destroy takes
			// effect at the end of the frame, so the rest of Awake still runs on this copy, and
			// its writes to static fields still land.
			Destroy(gameObject);
			
		}
		
		
		// loadedLevelName is the active scene's name. On the title scene the menu is found under
		// the name MenuManager, while other scenes look for GameMenu in Start. The starter-pack
		// state is read next, here in Awake; GetInt gives 0 for a missing key, which
		// CheckSavedData treats as a first run.
		if(Application.loadedLevelName == "TitleMenuScene")
		GameMenu = GameObject.Find("MenuManager");
		
		
		//GivepowerupState
		
		
		
		GivePowerUpsState = PlayerPrefs.GetInt("GivePowerUpsStateSave");
		
		//temp, unlock all levels to test
		if(TestLevels == true)
		{
			//Set-1
			Set1Level2UNLOCKED = true;
			// CheckSavedData only ever sets the set and level flags to true, never false, so the
			// values forced in this block survive it. They last until the app closes.
			Set1Level3UNLOCKED = true;
			Set1Level4UNLOCKED = true;
			Set1Level5UNLOCKED = true;
			Set1Level6UNLOCKED = true;
			Set1Level7UNLOCKED = true;
			Set1Level8UNLOCKED = true;
			Set1Level9UNLOCKED = true;
			Set1Level10UNLOCKED = true;
			
			//Set-2
			Set2UNLOCKED = true;
			// Set2UNLOCKED is forced true here while Set2BuyUNLOCKED keeps whatever value it had,
			// so during a test run both can read true at once.
			Set2Level2UNLOCKED = true;
			Set2Level3UNLOCKED = true;
			Set2Level4UNLOCKED = true;
			Set2Level5UNLOCKED = true;
			Set2Level6UNLOCKED = true;
			Set2Level7UNLOCKED = true;
			Set2Level8UNLOCKED = true;
			Set2Level9UNLOCKED = true;
			Set2Level10UNLOCKED = true;
			
			//Set-3
			Set3UNLOCKED = true;
			Set3Level2UNLOCKED = true;
			Set3Level3UNLOCKED = true;
			Set3Level4UNLOCKED = true;
			Set3Level5UNLOCKED = true;
			Set3Level6UNLOCKED = true;
			Set3Level7UNLOCKED = true;
			Set3Level8UNLOCKED = true;
			Set3Level9UNLOCKED = true;
			Set3Level10UNLOCKED = true;
			
			//Set-4
			Set4UNLOCKED = true;
			Set4Level2UNLOCKED = true;
			Set4Level3UNLOCKED = true;
			Set4Level4UNLOCKED = true;
			Set4Level5UNLOCKED = true;
			Set4Level6UNLOCKED = true;
			Set4Level7UNLOCKED = true;
			Set4Level8UNLOCKED = true;
			Set4Level9UNLOCKED = true;
			Set4Level10UNLOCKED = true;
			
			//Set-5
			Set5UNLOCKED = true;
			Set5Level2UNLOCKED = true;
			Set5Level3UNLOCKED = true;
			Set5Level4UNLOCKED = true;
			Set5Level5UNLOCKED = true;
			Set5Level6UNLOCKED = true;
			Set5Level7UNLOCKED = true;
			Set5Level8UNLOCKED = true;
			Set5Level9UNLOCKED = true;
			Set5Level10UNLOCKED = true;
			
			//Set-6
			Set6UNLOCKED = true;
			Set6Level2UNLOCKED = true;
			Set6Level3UNLOCKED = true;
			Set6Level4UNLOCKED = true;
			Set6Level5UNLOCKED = true;
			Set6Level6UNLOCKED = true;
			Set6Level7UNLOCKED = true;
			Set6Level8UNLOCKED = true;
			Set6Level9UNLOCKED = true;
			Set6Level10UNLOCKED = true;
			
			//Set-7
			Set7UNLOCKED = true;	
			Set7Level2UNLOCKED = true;
			Set7Level3UNLOCKED = true;
			Set7Level4UNLOCKED = true;
			Set7Level5UNLOCKED = true;
			Set7Level6UNLOCKED = true;
			Set7Level7UNLOCKED = true;
			Set7Level8UNLOCKED = true;
			Set7Level9UNLOCKED = true;
			Set7Level10UNLOCKED = true;
			
			//Set-8
			Set8UNLOCKED = true;
			Set8Level2UNLOCKED = true;
			Set8Level3UNLOCKED = true;
			Set8Level4UNLOCKED = true;
			Set8Level5UNLOCKED = true;
			Set8Level6UNLOCKED = true;
			Set8Level7UNLOCKED = true;
			Set8Level8UNLOCKED = true;
			Set8Level9UNLOCKED = true;
			Set8Level10UNLOCKED = true;
			
			//Set-9
			Set9UNLOCKED = true;
			Set9Level2UNLOCKED = true;
			Set9Level3UNLOCKED = true;
			Set9Level4UNLOCKED = true;
			Set9Level5UNLOCKED = true;
			Set9Level6UNLOCKED = true;
			Set9Level7UNLOCKED = true;
			Set9Level8UNLOCKED = true;
			Set9Level9UNLOCKED = true;
			Set9Level10UNLOCKED = true;
			
			//Set-10
			Set10UNLOCKED = true;
			// Set 10 receives the same treatment; every other set's block above sets the set flag
			// and levels 2 to 10 in the same way.
			Set10Level2UNLOCKED = true;
			Set10Level3UNLOCKED = true;
			Set10Level4UNLOCKED = true;
			Set10Level5UNLOCKED = true;
			Set10Level6UNLOCKED = true;
			Set10Level7UNLOCKED = true;
			Set10Level8UNLOCKED = true;
			Set10Level9UNLOCKED = true;
			Set10Level10UNLOCKED = true;
		}
		
		
		}
		
		// Use this for initialization
		public virtual void Start ()
		{
		// Resets the global time scale to normal speed whenever a manager instance starts.
		// WaitForSeconds in CheckSavedData runs on this scaled time.
		Time.timeScale =1f;
		//Do not destroy on loading new scene
		DontDestroyOnLoad(transform.gameObject);
		
			// DontDestroyOnLoad above keeps this object across scene changes. Only the title scene
			// reads PlayerPrefs here. A manager that first starts in another scene keeps the field
			// defaults (0 for the instance counts, records and states) and only looks up GameMenu.
			if(Application.loadedLevelName == "TitleMenuScene")
			{
				//Total QUarks
				QuarkTotal = PlayerPrefs.GetInt("QuarkSave");
				
				
				//CurrentMultiballs
				CurrentMultiballs = PlayerPrefs.GetInt("CurrentMultiballsSave");
				
				//CurrentGhostballs
				CurrentGhostballs = PlayerPrefs.GetInt("CurrentGhostballsSave");
				
				//CurrentShieldballs
				CurrentShieldballs = PlayerPrefs.GetInt("CurrentShieldballsSave");
				
				//CurrentBallSplosions
				CurrentBallSplosions = PlayerPrefs.GetInt("CurrentBallSplosionsSave");
				
				//QuarkMagnetsSave
				CurrentQuarkMagnets = PlayerPrefs.GetInt("CurrentQuarkMagnetsSave");
				
				//HintsSave
				CurrentHints = PlayerPrefs.GetInt("CurrentHintsSave");
				
				//MultiballUpgradeState
				MultiballUpgradeState = PlayerPrefs.GetInt("MultiballUpgradeSave");
				
				//GhostballUpgradeState
				GhostballUpgradeState = PlayerPrefs.GetInt("GhostballUpgradeSave");
				
				//BallSplosionUpgradeState
				BallSplosionUpgradeState = PlayerPrefs.GetInt("BallSplosionUpgradeSave");
				
				//ShieldballUpgradeState
				ShieldballUpgradeState = PlayerPrefs.GetInt("ShieldballUpgradeSave");
				
				
				//attempts
				//Set-1
				AttemptsS1L1 = PlayerPrefs.GetInt("AttemptsS1L1Save", 999);
				// The 999 default makes a never-cleared level compare as worse than any real count
				// under 999, so SaveBestAttempt stores the first clear. For example, a first clear
				// in 7 attempts gives 7 < 999, so 7 is saved. The same default is used for every
				// level in all ten sets.
				AttemptsS1L2 = PlayerPrefs.GetInt("AttemptsS1L2Save", 999);
				AttemptsS1L3 = PlayerPrefs.GetInt("AttemptsS1L3Save", 999);
				AttemptsS1L4 = PlayerPrefs.GetInt("AttemptsS1L4Save", 999);
				AttemptsS1L5 = PlayerPrefs.GetInt("AttemptsS1L5Save", 999);
				AttemptsS1L6 = PlayerPrefs.GetInt("AttemptsS1L6Save", 999);
				AttemptsS1L7 = PlayerPrefs.GetInt("AttemptsS1L7Save", 999);
				AttemptsS1L8 = PlayerPrefs.GetInt("AttemptsS1L8Save", 999);
				AttemptsS1L9 = PlayerPrefs.GetInt("AttemptsS1L9Save", 999);
				AttemptsS1L10 = PlayerPrefs.GetInt("AttemptsS1L10Save", 999);
				
				//Set-2
				AttemptsS2L1 = PlayerPrefs.GetInt("AttemptsS2L1Save", 999);
				AttemptsS2L2 = PlayerPrefs.GetInt("AttemptsS2L2Save", 999);
				AttemptsS2L3 = PlayerPrefs.GetInt("AttemptsS2L3Save", 999);
				AttemptsS2L4 = PlayerPrefs.GetInt("AttemptsS2L4Save", 999);
				AttemptsS2L5 = PlayerPrefs.GetInt("AttemptsS2L5Save", 999);
				AttemptsS2L6 = PlayerPrefs.GetInt("AttemptsS2L6Save", 999);
				AttemptsS2L7 = PlayerPrefs.GetInt("AttemptsS2L7Save", 999);
				AttemptsS2L8 = PlayerPrefs.GetInt("AttemptsS2L8Save", 999);
				AttemptsS2L9 = PlayerPrefs.GetInt("AttemptsS2L9Save", 999);
				AttemptsS2L10 = PlayerPrefs.GetInt("AttemptsS2L10Save", 999);
				
				//Set-3
				AttemptsS3L1 = PlayerPrefs.GetInt("AttemptsS3L1Save", 999);
				AttemptsS3L2 = PlayerPrefs.GetInt("AttemptsS3L2Save", 999);
				AttemptsS3L3 = PlayerPrefs.GetInt("AttemptsS3L3Save", 999);
				AttemptsS3L4 = PlayerPrefs.GetInt("AttemptsS3L4Save", 999);
				AttemptsS3L5 = PlayerPrefs.GetInt("AttemptsS3L5Save", 999);
				AttemptsS3L6 = PlayerPrefs.GetInt("AttemptsS3L6Save", 999);
				AttemptsS3L7 = PlayerPrefs.GetInt("AttemptsS3L7Save", 999);
				AttemptsS3L8 = PlayerPrefs.GetInt("AttemptsS3L8Save", 999);
				AttemptsS3L9 = PlayerPrefs.GetInt("AttemptsS3L9Save", 999);
				AttemptsS3L10 = PlayerPrefs.GetInt("AttemptsS3L10Save", 999);
				
				//Set-4
				AttemptsS4L1 = PlayerPrefs.GetInt("AttemptsS4L1Save", 999);
				AttemptsS4L2 = PlayerPrefs.GetInt("AttemptsS4L2Save", 999);
				AttemptsS4L3 = PlayerPrefs.GetInt("AttemptsS4L3Save", 999);
				AttemptsS4L4 = PlayerPrefs.GetInt("AttemptsS4L4Save", 999);
				AttemptsS4L5 = PlayerPrefs.GetInt("AttemptsS4L5Save", 999);
				AttemptsS4L6 = PlayerPrefs.GetInt("AttemptsS4L6Save", 999);
				AttemptsS4L7 = PlayerPrefs.GetInt("AttemptsS4L7Save", 999);
				AttemptsS4L8 = PlayerPrefs.GetInt("AttemptsS4L8Save", 999);
				AttemptsS4L9 = PlayerPrefs.GetInt("AttemptsS4L9Save", 999);
				AttemptsS4L10 = PlayerPrefs.GetInt("AttemptsS4L10Save", 999);
				
				//Set-5
				AttemptsS5L1 = PlayerPrefs.GetInt("AttemptsS5L1Save", 999);
				AttemptsS5L2 = PlayerPrefs.GetInt("AttemptsS5L2Save", 999);
				AttemptsS5L3 = PlayerPrefs.GetInt("AttemptsS5L3Save", 999);
				AttemptsS5L4 = PlayerPrefs.GetInt("AttemptsS5L4Save", 999);
				AttemptsS5L5 = PlayerPrefs.GetInt("AttemptsS5L5Save", 999);
				AttemptsS5L6 = PlayerPrefs.GetInt("AttemptsS5L6Save", 999);
				AttemptsS5L7 = PlayerPrefs.GetInt("AttemptsS5L7Save", 999);
				AttemptsS5L8 = PlayerPrefs.GetInt("AttemptsS5L8Save", 999);
				AttemptsS5L9 = PlayerPrefs.GetInt("AttemptsS5L9Save", 999);
				AttemptsS5L10 = PlayerPrefs.GetInt("AttemptsS5L10Save", 999);
				
				//Set-6
				AttemptsS6L1 = PlayerPrefs.GetInt("AttemptsS6L1Save", 999);
				AttemptsS6L2 = PlayerPrefs.GetInt("AttemptsS6L2Save", 999);
				AttemptsS6L3 = PlayerPrefs.GetInt("AttemptsS6L3Save", 999);
				AttemptsS6L4 = PlayerPrefs.GetInt("AttemptsS6L4Save", 999);
				AttemptsS6L5 = PlayerPrefs.GetInt("AttemptsS6L5Save", 999);
				AttemptsS6L6 = PlayerPrefs.GetInt("AttemptsS6L6Save", 999);
				AttemptsS6L7 = PlayerPrefs.GetInt("AttemptsS6L7Save", 999);
				AttemptsS6L8 = PlayerPrefs.GetInt("AttemptsS6L8Save", 999);
				AttemptsS6L9 = PlayerPrefs.GetInt("AttemptsS6L9Save", 999);
				AttemptsS6L10 = PlayerPrefs.GetInt("AttemptsS6L10Save", 999);
				
				//Set-7
				AttemptsS7L1 = PlayerPrefs.GetInt("AttemptsS7L1Save", 999);
				AttemptsS7L2 = PlayerPrefs.GetInt("AttemptsS7L2Save", 999);
				AttemptsS7L3 = PlayerPrefs.GetInt("AttemptsS7L3Save", 999);
				AttemptsS7L4 = PlayerPrefs.GetInt("AttemptsS7L4Save", 999);
				AttemptsS7L5 = PlayerPrefs.GetInt("AttemptsS7L5Save", 999);
				AttemptsS7L6 = PlayerPrefs.GetInt("AttemptsS7L6Save", 999);
				AttemptsS7L7 = PlayerPrefs.GetInt("AttemptsS7L7Save", 999);
				AttemptsS7L8 = PlayerPrefs.GetInt("AttemptsS7L8Save", 999);
				AttemptsS7L9 = PlayerPrefs.GetInt("AttemptsS7L9Save", 999);
				AttemptsS7L10 = PlayerPrefs.GetInt("AttemptsS7L10Save", 999);
				
				//Set-8
				AttemptsS8L1 = PlayerPrefs.GetInt("AttemptsS8L1Save", 999);
				AttemptsS8L2 = PlayerPrefs.GetInt("AttemptsS8L2Save", 999);
				AttemptsS8L3 = PlayerPrefs.GetInt("AttemptsS8L3Save", 999);
				AttemptsS8L4 = PlayerPrefs.GetInt("AttemptsS8L4Save", 999);
				AttemptsS8L5 = PlayerPrefs.GetInt("AttemptsS8L5Save", 999);
				AttemptsS8L6 = PlayerPrefs.GetInt("AttemptsS8L6Save", 999);
				AttemptsS8L7 = PlayerPrefs.GetInt("AttemptsS8L7Save", 999);
				AttemptsS8L8 = PlayerPrefs.GetInt("AttemptsS8L8Save", 999);
				AttemptsS8L9 = PlayerPrefs.GetInt("AttemptsS8L9Save", 999);
				AttemptsS8L10 = PlayerPrefs.GetInt("AttemptsS8L10Save", 999);
				
				//Set-9
				AttemptsS9L1 = PlayerPrefs.GetInt("AttemptsS9L1Save", 999);
				AttemptsS9L2 = PlayerPrefs.GetInt("AttemptsS9L2Save", 999);
				AttemptsS9L3 = PlayerPrefs.GetInt("AttemptsS9L3Save", 999);
				AttemptsS9L4 = PlayerPrefs.GetInt("AttemptsS9L4Save", 999);
				AttemptsS9L5 = PlayerPrefs.GetInt("AttemptsS9L5Save", 999);
				AttemptsS9L6 = PlayerPrefs.GetInt("AttemptsS9L6Save", 999);
				AttemptsS9L7 = PlayerPrefs.GetInt("AttemptsS9L7Save", 999);
				AttemptsS9L8 = PlayerPrefs.GetInt("AttemptsS9L8Save", 999);
				AttemptsS9L9 = PlayerPrefs.GetInt("AttemptsS9L9Save", 999);
				AttemptsS9L10 = PlayerPrefs.GetInt("AttemptsS9L10Save", 999);
				
				//Set-10
				AttemptsS10L1 = PlayerPrefs.GetInt("AttemptsS10L1Save", 999);
				AttemptsS10L2 = PlayerPrefs.GetInt("AttemptsS10L2Save", 999);
				AttemptsS10L3 = PlayerPrefs.GetInt("AttemptsS10L3Save", 999);
				AttemptsS10L4 = PlayerPrefs.GetInt("AttemptsS10L4Save", 999);
				AttemptsS10L5 = PlayerPrefs.GetInt("AttemptsS10L5Save", 999);
				AttemptsS10L6 = PlayerPrefs.GetInt("AttemptsS10L6Save", 999);
				AttemptsS10L7 = PlayerPrefs.GetInt("AttemptsS10L7Save", 999);
				AttemptsS10L8 = PlayerPrefs.GetInt("AttemptsS10L8Save", 999);
				AttemptsS10L9 = PlayerPrefs.GetInt("AttemptsS10L9Save", 999);
				AttemptsS10L10 = PlayerPrefs.GetInt("AttemptsS10L10Save", 999);
				
				//Set Unlockd
				//Set-1
				S1L2State = PlayerPrefs.GetInt("S1L2Save");
				// Unlock states have no default, so a missing key reads as 0. CheckSavedData
				// treats only the value 1 as unlocked.
				S1L3State = PlayerPrefs.GetInt("S1L3Save");
				S1L4State = PlayerPrefs.GetInt("S1L4Save");
				S1L5State = PlayerPrefs.GetInt("S1L5Save");
				S1L6State = PlayerPrefs.GetInt("S1L6Save");
				S1L7State = PlayerPrefs.GetInt("S1L7Save");
				S1L8State = PlayerPrefs.GetInt("S1L8Save");
				S1L9State = PlayerPrefs.GetInt("S1L9Save");
				S1L10State = PlayerPrefs.GetInt("S1L10Save");
				
				//set unlock buying
				S2BuyState = PlayerPrefs.GetInt("S2BuySave");	
				//Set Locker
				S2State = PlayerPrefs.GetInt("S2Save");
				// The buy, set and level states for set 2 are only copied here; CheckSavedData
				// resolves them afterwards, so the order of these reads has no effect.
				S2L2State = PlayerPrefs.GetInt("S2L2Save");
				S2L3State = PlayerPrefs.GetInt("S2L3Save");
				S2L4State = PlayerPrefs.GetInt("S2L4Save");
				S2L5State = PlayerPrefs.GetInt("S2L5Save");
				S2L6State = PlayerPrefs.GetInt("S2L6Save");
				S2L7State = PlayerPrefs.GetInt("S2L7Save");
				S2L8State = PlayerPrefs.GetInt("S2L8Save");
				S2L9State = PlayerPrefs.GetInt("S2L9Save");
				S2L10State = PlayerPrefs.GetInt("S2L10Save");
				
				// Buy states become 1 when the last level of the previous set is cleared. Set
				// states become 1 when SaveSetN records the set.
				S3BuyState = PlayerPrefs.GetInt("S3BuySave");
				
				//Set-3
				S3State = PlayerPrefs.GetInt("S3Save");
				S3L2State = PlayerPrefs.GetInt("S3L2Save");
				S3L3State = PlayerPrefs.GetInt("S3L3Save");
				S3L4State = PlayerPrefs.GetInt("S3L4Save");
				S3L5State = PlayerPrefs.GetInt("S3L5Save");
				S3L6State = PlayerPrefs.GetInt("S3L6Save");
				S3L7State = PlayerPrefs.GetInt("S3L7Save");
				S3L8State = PlayerPrefs.GetInt("S3L8Save");
				S3L9State = PlayerPrefs.GetInt("S3L9Save");
				S3L10State = PlayerPrefs.GetInt("S3L10Save");
				
				//set unlock buying
				S4BuyState = PlayerPrefs.GetInt("S4BuySave");
				
				//Set-4
				S4State = PlayerPrefs.GetInt("S4Save");
				S4L2State = PlayerPrefs.GetInt("S4L2Save");
				S4L3State = PlayerPrefs.GetInt("S4L3Save");
				S4L4State = PlayerPrefs.GetInt("S4L4Save");
				S4L5State = PlayerPrefs.GetInt("S4L5Save");
				S4L6State = PlayerPrefs.GetInt("S4L6Save");
				S4L7State = PlayerPrefs.GetInt("S4L7Save");
				S4L8State = PlayerPrefs.GetInt("S4L8Save");
				S4L9State = PlayerPrefs.GetInt("S4L9Save");
				S4L10State = PlayerPrefs.GetInt("S4L10Save");
				
				//set unlock buying
				S5BuyState = PlayerPrefs.GetInt("S5BuySave");
				
				//Set-5
				S5State = PlayerPrefs.GetInt("S5Save");
				S5L2State = PlayerPrefs.GetInt("S5L2Save");
				S5L3State = PlayerPrefs.GetInt("S5L3Save");
				S5L4State = PlayerPrefs.GetInt("S5L4Save");
				S5L5State = PlayerPrefs.GetInt("S5L5Save");
				S5L6State = PlayerPrefs.GetInt("S5L6Save");
				S5L7State = PlayerPrefs.GetInt("S5L7Save");
				S5L8State = PlayerPrefs.GetInt("S5L8Save");
				S5L9State = PlayerPrefs.GetInt("S5L9Save");
				S5L10State = PlayerPrefs.GetInt("S5L10Save");
				
				//set unlock buying
				S6BuyState = PlayerPrefs.GetInt("S6BuySave");
				
				//Set-6
				S6State = PlayerPrefs.GetInt("S6Save");
				S6L2State = PlayerPrefs.GetInt("S6L2Save");
				S6L3State = PlayerPrefs.GetInt("S6L3Save");
				S6L4State = PlayerPrefs.GetInt("S6L4Save");
				S6L5State = PlayerPrefs.GetInt("S6L5Save");
				S6L6State = PlayerPrefs.GetInt("S6L6Save");
				S6L7State = PlayerPrefs.GetInt("S6L7Save");
				S6L8State = PlayerPrefs.GetInt("S6L8Save");
				S6L9State = PlayerPrefs.GetInt("S6L9Save");
				S6L10State = PlayerPrefs.GetInt("S6L10Save");
				
				//set unlock buying
				S7BuyState = PlayerPrefs.GetInt("S7BuySave");	
				//Set-7
				S7State = PlayerPrefs.GetInt("S7Save");
				S7L2State = PlayerPrefs.GetInt("S7L2Save");
				S7L3State = PlayerPrefs.GetInt("S7L3Save");
				S7L4State = PlayerPrefs.GetInt("S7L4Save");
				S7L5State = PlayerPrefs.GetInt("S7L5Save");
				S7L6State = PlayerPrefs.GetInt("S7L6Save");
				S7L7State = PlayerPrefs.GetInt("S7L7Save");
				S7L8State = PlayerPrefs.GetInt("S7L8Save");
				S7L9State = PlayerPrefs.GetInt("S7L9Save");
				S7L10State = PlayerPrefs.GetInt("S7L10Save");
				
				//set unlock buying
				S8BuyState = PlayerPrefs.GetInt("S8BuySave");
				
				//Set-8
				S8State = PlayerPrefs.GetInt("S8Save");
				S8L2State = PlayerPrefs.GetInt("S8L2Save");
				S8L3State = PlayerPrefs.GetInt("S8L3Save");
				S8L4State = PlayerPrefs.GetInt("S8L4Save");
				S8L5State = PlayerPrefs.GetInt("S8L5Save");
				S8L6State = PlayerPrefs.GetInt("S8L6Save");
				S8L7State = PlayerPrefs.GetInt("S8L7Save");
				S8L8State = PlayerPrefs.GetInt("S8L8Save");
				S8L9State = PlayerPrefs.GetInt("S8L9Save");
				S8L10State = PlayerPrefs.GetInt("S8L10Save");
				
				//set unlock buying
				S9BuyState = PlayerPrefs.GetInt("S9BuySave");
				
				//Set-9
				S9State = PlayerPrefs.GetInt("S9Save");
				S9L2State = PlayerPrefs.GetInt("S9L2Save");
				S9L3State = PlayerPrefs.GetInt("S9L3Save");
				S9L4State = PlayerPrefs.GetInt("S9L4Save");
				S9L5State = PlayerPrefs.GetInt("S9L5Save");
				S9L6State = PlayerPrefs.GetInt("S9L6Save");
				S9L7State = PlayerPrefs.GetInt("S9L7Save");
				S9L8State = PlayerPrefs.GetInt("S9L8Save");
				S9L9State = PlayerPrefs.GetInt("S9L9Save");
				S9L10State = PlayerPrefs.GetInt("S9L10Save");
				
				//set unlock buying
				S10BuyState = PlayerPrefs.GetInt("S10BuySave");
				
				//Set-10
				S10State = PlayerPrefs.GetInt("S10Save");
				S10L2State = PlayerPrefs.GetInt("S10L2Save");
				S10L3State = PlayerPrefs.GetInt("S10L3Save");
				S10L4State = PlayerPrefs.GetInt("S10L4Save");
				S10L5State = PlayerPrefs.GetInt("S10L5Save");
				S10L6State = PlayerPrefs.GetInt("S10L6Save");
				S10L7State = PlayerPrefs.GetInt("S10L7Save");
				S10L8State = PlayerPrefs.GetInt("S10L8Save");
				S10L9State = PlayerPrefs.GetInt("S10L9Save");
				// All loads must finish before CheckSavedData starts just below, since it turns
				// these states into flags. On a first run CheckSavedData pauses for 0.3 seconds
				// before it sets Adremover, so StartUpPopUpAd, called right after it, sees the
				// flag's earlier value. On later runs the coroutine has no yield on its path and
				// completes before StartUpPopUpAd is reached.
				S10L10State = PlayerPrefs.GetInt("S10L10Save");
				
				//AdRemover Save
				AdRemoverState = PlayerPrefs.GetInt("AdremoverSave");
				
				
				//Check the rest of the Saved Data! should be the last thing executed!
				StartCoroutine(CheckSavedData());
				
				//Start UP Ad Pop Up
				StartUpPopUpAd();
			}
			else
			{
			// On level scenes the menu is looked up by the name GameMenu, and only if none is
			// assigned yet. The power-up Used methods repeat the same lookup before they send
			// messages to it.
			if(GameMenu == null)
				GameMenu = GameObject.Find("GameMenu");
			}
			
		}
		
		/// <summary>
		/// Records the ad-removal state as 1 in memory and in PlayerPrefs. Adremover itself is not
		/// changed here; it becomes true when CheckSavedData next runs on the title scene.
		/// </summary>
		public virtual void AdRemoverSave()
		{
			//1= true, 0=false
			AdRemoverState = 1;
			PlayerPrefs.SetInt("AdremoverSave", AdRemoverState);
		}
		
		
		
		/// <summary>
		/// Called from Start on the title scene. In this code it only writes a log line, and only
		/// while Adremover is false.
		/// </summary>
		public virtual void StartUpPopUpAd()
		{
			if(Adremover != true)
			Debug.Log("Start Ad Pop-up");
		}
		
		/// <summary>
		/// Same guard as StartUpPopUpAd: logs only when Adremover is false and shows nothing
		/// itself.
		/// </summary>
		public virtual void RevmobPopUpAdCall()
		{
		if(Adremover != true)
		Debug.Log("Revmob Ad Pop-up");
		}
		
		/// <summary>
		/// Another guarded pop-up entry point. It logs only when Adremover is false.
		/// </summary>
		public virtual void PlayhavenPopUpAdCall()
		{
			if(Adremover != true)
			Debug.Log("Playhaven Ad Pop-up");
		}
		
		/// <summary>
		/// Unlike the other pop-up methods this one is not gated by Adremover, so it logs whether
		/// or not ads were removed.
		/// </summary>
		public virtual void TapJoyPopUpAdCall()
		{
		Debug.Log("TapJoy FREE QUARKS Ad Pop-up");
		}
		
		/// <summary>
		/// Runs as a coroutine started from Start on the title scene. It grants the starter
		/// power-ups once, then maps every loaded 0/1 state onto the static unlock flags and the
		/// instance upgrade bools. It never writes a flag back to PlayerPrefs; the states stay the
		/// only stored form.
		/// </summary>
		public virtual IEnumerator CheckSavedData()
		{
		// A state of 0 means the starter pack has not been given, including a fresh install where
		// the key does not exist. The six counts are set to exactly 5, replacing whatever Start
		// just loaded.
		if(GivePowerUpsState == 0)
		{
			//power up stuff
			CurrentMultiballs = 5;
			CurrentGhostballs = 5;
			CurrentShieldballs = 5;
			CurrentBallSplosions = 5;
			CurrentQuarkMagnets = 5;
			CurrentHints = 5;
			// The in-memory flag flips before the wait, but the stored flag and counts are written
			// only after it. If the object is destroyed or the app closes during those 0.3
			// seconds, the key is still 0 on the next run and the grant happens again.
			GivePowerUpsState = 1;
			
			// WaitForSeconds uses scaled time, so this wait lasts 0.3 seconds only while the time
			// scale stays at 1, as Start set it. The writes below follow once it ends.
			yield return new WaitForSeconds(0.3f);
			
			//GiveStarterPackPowerUpsSave
			PlayerPrefs.SetInt("GivePowerUpsStateSave", GivePowerUpsState);
			
			//set/update power up save
			PlayerPrefs.SetInt("CurrentMultiballsSave", CurrentMultiballs);
			
			//CurrentGhostballs
			PlayerPrefs.SetInt("CurrentGhostballsSave", CurrentGhostballs);
			
			//CurrentShieldballs
			PlayerPrefs.SetInt("CurrentShieldballsSave", CurrentShieldballs);
			
			//CurrentBallSplosions
			PlayerPrefs.SetInt("CurrentBallSplosionsSave", CurrentBallSplosions);
			
			//QuarkMagnetsSave
			PlayerPrefs.SetInt("CurrentQuarkMagnetsSave", CurrentQuarkMagnets);
			
			//HintsSave
			PlayerPrefs.SetInt("CurrentHintsSave", CurrentHints);
		}
			
			// Converts the stored ad-removal state to the static flag. Only 0 and 1 are mapped, so
			// any other stored number leaves Adremover unchanged.
			if(AdRemoverState == 1)
				Adremover = true;
			// The explicit 0 case can turn the flag off, unlike the level checks below, which only
			// ever switch flags on.
			if(AdRemoverState == 0)
				Adremover = false;
			
			//Set-1
			if(S1L2State == 1)
				Set1Level2UNLOCKED = true;
			
			// Each level flag is set true only when its state is 1; a state of 0 leaves the flag
			// as it was, including values forced by TestLevels.
			if(S1L3State == 1)
				Set1Level3UNLOCKED = true;
			
			if(S1L4State == 1)
				Set1Level4UNLOCKED = true;
			
			if(S1L5State == 1)
				Set1Level5UNLOCKED = true;
			
			if(S1L6State == 1)
				Set1Level6UNLOCKED = true;
			
			if(S1L7State == 1)
				Set1Level7UNLOCKED = true;
			
			if(S1L8State== 1)
				Set1Level8UNLOCKED = true;
			
			if(S1L9State == 1)
				Set1Level9UNLOCKED = true;
			
			if(S1L10State == 1)
				Set1Level10UNLOCKED = true;
			
			
			//Set Unlockable-2
			if(S2BuyState == 1)
			Set2BuyUNLOCKED = true;
			
			//Set-2
			if(S2State == 1)
			{
			// Owning the set clears the buy-available flag. The buy check above runs first, so if
			// both states are 1, Set2BuyUNLOCKED ends up false and Set2UNLOCKED true.
			Set2UNLOCKED = true;
			Set2BuyUNLOCKED = false;
			}
			
			// Level flags for set 2 are applied whether or not the set itself is owned, because
			// each depends only on its own state.
			if(S2L2State == 1)
				Set2Level2UNLOCKED = true;
			
			if(S2L3State == 1)
				Set2Level3UNLOCKED = true;
			
			if(S2L4State == 1)
				Set2Level4UNLOCKED = true;
			
			if(S2L5State == 1)
				Set2Level5UNLOCKED = true;
			
			if(S2L6State == 1)
				Set2Level6UNLOCKED = true;
			
			if(S2L7State == 1)
				Set2Level7UNLOCKED = true;
			
			if(S2L8State== 1)
				Set2Level8UNLOCKED = true;
			
			if(S2L9State == 1)
				Set2Level9UNLOCKED = true;
			
			if(S2L10State == 1)
				Set2Level10UNLOCKED = true;
			
			//Set Unlockable-3
			if(S3BuyState == 1)
			Set3BuyUNLOCKED = true;
			
			///Set-3
			if(S3State == 1)
			{
			// Same resolution for set 3: a bought set overrides the buy-available flag set just
			// above.
			Set3UNLOCKED = true;
			Set3BuyUNLOCKED = false;
			}
			
			// Set 3 level 2 opens after "3-1" is cleared, as SaveBestAttempt writes its state at
			// that point.
			if(S3L2State == 1)
				Set3Level2UNLOCKED = true;
			
			if(S3L3State == 1)
				Set3Level3UNLOCKED = true;
			
			if(S3L4State == 1)
				Set3Level4UNLOCKED = true;
			
			if(S3L5State == 1)
				Set3Level5UNLOCKED = true;
			
			if(S3L6State == 1)
				Set3Level6UNLOCKED = true;
			
			if(S3L7State == 1)
				Set3Level7UNLOCKED = true;
			
			if(S3L8State== 1)
				Set3Level8UNLOCKED = true;
			
			if(S3L9State == 1)
				Set3Level9UNLOCKED = true;
			
			if(S3L10State == 1)
				Set3Level10UNLOCKED = true;
			
			//Set Unlockable-4
			if(S4BuyState == 1)
			Set4BuyUNLOCKED = true;
	
			//Set-4
			if(S4State == 1)
			{
			// Set 4 uses the same order: buy state first, then the set state, which can clear the
			// buy flag.
			Set4UNLOCKED = true;
			Set4BuyUNLOCKED = false;
			}
			
			if(S4L2State == 1)
				Set4Level2UNLOCKED = true;
			
			if(S4L3State == 1)
				Set4Level3UNLOCKED = true;
			
			if(S4L4State == 1)
				Set4Level4UNLOCKED = true;
			
			if(S4L5State == 1)
				Set4Level5UNLOCKED = true;
			
			if(S4L6State == 1)
				Set4Level6UNLOCKED = true;
			
			if(S4L7State == 1)
				Set4Level7UNLOCKED = true;
			
			if(S4L8State== 1)
				Set4Level8UNLOCKED = true;
			
			if(S4L9State == 1)
				Set4Level9UNLOCKED = true;
			
			if(S4L10State == 1)
				Set4Level10UNLOCKED = true;
			
			//Set Unlockable-5
			if(S5BuyState == 1)
			Set5BuyUNLOCKED = true;
	
			//Set-5
			if(S5State == 1)
			{
			// Set 5 is resolved the same way; its level checks follow without a blank step between
			// them.
			Set5UNLOCKED = true;
			Set5BuyUNLOCKED = false;
			}
			if(S5L2State == 1)
				Set5Level2UNLOCKED = true;
			
			if(S5L3State == 1)
				Set5Level3UNLOCKED = true;
			
			if(S5L4State == 1)
				Set5Level4UNLOCKED = true;
			
			if(S5L5State == 1)
				Set5Level5UNLOCKED = true;
			
			if(S5L6State == 1)
				Set5Level6UNLOCKED = true;
			
			if(S5L7State == 1)
				Set5Level7UNLOCKED = true;
			
			if(S5L8State== 1)
				Set5Level8UNLOCKED = true;
			
			if(S5L9State == 1)
				Set5Level9UNLOCKED = true;
			
			if(S5L10State == 1)
				Set5Level10UNLOCKED = true;
			
			//Set Unlockable-6
			if(S6BuyState == 1)
			Set6BuyUNLOCKED = true;
	
			//Set-6
			if(S6State == 1)
			{
			// Set 6 is resolved the same way, so a bought set leaves Set6BuyUNLOCKED false.
			Set6UNLOCKED = true;
			Set6BuyUNLOCKED = false;
			}
			if(S6L2State == 1)
				Set6Level2UNLOCKED = true;
			
			if(S6L3State == 1)
				Set6Level3UNLOCKED = true;
			
			if(S6L4State == 1)
				Set6Level4UNLOCKED = true;
			
			if(S6L5State == 1)
				Set6Level5UNLOCKED = true;
			
			if(S6L6State == 1)
				Set6Level6UNLOCKED = true;
			
			if(S6L7State == 1)
				Set6Level7UNLOCKED = true;
			
			if(S6L8State== 1)
				Set6Level8UNLOCKED = true;
			
			if(S6L9State == 1)
				Set6Level9UNLOCKED = true;
			
			if(S6L10State == 1)
				Set6Level10UNLOCKED = true;
			
			//Set Unlockable-7
			if(S7BuyState == 1)
			Set7BuyUNLOCKED = true;
	
			//Set-7
			if(S7State == 1)
			{
			// Set 7 is resolved the same way; the level flags below stay independent of it.
			Set7UNLOCKED = true;
			Set7BuyUNLOCKED = false;
			}		
			if(S7L2State == 1)
				Set7Level2UNLOCKED = true;
			
			if(S7L3State == 1)
				Set7Level3UNLOCKED = true;
			
			if(S7L4State == 1)
				Set7Level4UNLOCKED = true;
			
			if(S7L5State == 1)
				Set7Level5UNLOCKED = true;
			
			if(S7L6State == 1)
				Set7Level6UNLOCKED = true;
			
			if(S7L7State == 1)
				Set7Level7UNLOCKED = true;
			
			if(S7L8State== 1)
				Set7Level8UNLOCKED = true;
			
			if(S7L9State == 1)
				Set7Level9UNLOCKED = true;
			
			if(S7L10State == 1)
				Set7Level10UNLOCKED = true;
			
			
			//Set Unlockable-8
			if(S8BuyState == 1)
			Set8BuyUNLOCKED = true;
	
			//Set-8
			if(S8State == 1)
			{
			// Set 8 is resolved the same way.
			Set8UNLOCKED = true;
			Set8BuyUNLOCKED = false;
			}
			if(S8L2State == 1)
				Set8Level2UNLOCKED = true;
			
			if(S8L3State == 1)
				Set8Level3UNLOCKED = true;
			
			if(S8L4State == 1)
				Set8Level4UNLOCKED = true;
			
			if(S8L5State == 1)
				Set8Level5UNLOCKED = true;
			
			if(S8L6State == 1)
				Set8Level6UNLOCKED = true;
			
			if(S8L7State == 1)
				Set8Level7UNLOCKED = true;
			
			if(S8L8State== 1)
				Set8Level8UNLOCKED = true;
			
			if(S8L9State == 1)
				Set8Level9UNLOCKED = true;
			
			if(S8L10State == 1)
				Set8Level10UNLOCKED = true;
			
			//Set Unlockable-9
			if(S9BuyState == 1)
			Set9BuyUNLOCKED = true;
	
			//Set-9
			if(S9State == 1)
			{			
			// Set 9 is resolved the same way.
			Set9UNLOCKED = true;
			Set9BuyUNLOCKED = false;
			}
			if(S9L2State == 1)
				Set9Level2UNLOCKED = true;
			
			if(S9L3State == 1)
				Set9Level3UNLOCKED = true;
			
			if(S9L4State == 1)
				Set9Level4UNLOCKED = true;
			
			if(S9L5State == 1)
				Set9Level5UNLOCKED = true;
			
			if(S9L6State == 1)
				Set9Level6UNLOCKED = true;
			
			if(S9L7State == 1)
				Set9Level7UNLOCKED = true;
			
			if(S9L8State== 1)
				Set9Level8UNLOCKED = true;
			
			if(S9L9State == 1)
				Set9Level9UNLOCKED = true;
			
			if(S9L10State == 1)
				Set9Level10UNLOCKED = true;
			
			//Set Unlockable-10
			if(S10BuyState == 1)
			Set10BuyUNLOCKED = true;
	
			//Set-10
			if(S10State == 1)
			{
			// Set 10 is resolved the same way. After its levels, only the upgrade bools remain to
			// be mapped.
			Set10UNLOCKED = true;
			Set10BuyUNLOCKED = false;
			}
			if(S10L2State == 1)
				Set10Level2UNLOCKED = true;
			
			if(S10L3State == 1)
				Set10Level3UNLOCKED = true;
			
			if(S10L4State == 1)
				Set10Level4UNLOCKED = true;
			
			if(S10L5State == 1)
				Set10Level5UNLOCKED = true;
			
			if(S10L6State == 1)
				Set10Level6UNLOCKED = true;
			
			if(S10L7State == 1)
				Set10Level7UNLOCKED = true;
			
			if(S10L8State== 1)
				Set10Level8UNLOCKED = true;
			
			if(S10L9State == 1)
				Set10Level9UNLOCKED = true;
			
			// This is the last level flag; no state unlocks anything past set 10, level 10.
			if(S10L10State == 1)
				Set10Level10UNLOCKED = true;
			
			
			//Upgrades
			if(ShieldballUpgradeState == 1)
			ShieldballUpgrade = true;
			
			// Upgrade bools only switch on here, with a state of 1. They are instance fields, so
			// only the manager running this coroutine sees them.
			if(MultiballUpgradeState == 1)
			MultiballUpgrade = true;
			
			if(GhostballUpgradeState == 1)
			GhostballUpgrade = true;
			
			if(BallSplosionUpgradeState == 1)
			BallSplosionUpgrade = true;
		}
		

		/// <summary>
		/// Writes the current balance to "QuarkSave". Every path in this class that changes
		/// QuarkTotal calls it right after the change.
		/// </summary>
		public virtual void UpdateQuarkSave()
		{
		PlayerPrefs.SetInt("QuarkSave", QuarkTotal);
		}
		
		/// <summary>
		/// Adds exactly one quark and saves right away, so a run of n calls produces n writes.
		/// </summary>
		public virtual void AddQuark()
		{
		QuarkTotal ++;
		UpdateQuarkSave();
		
		}
		
		/// <summary>
		/// Only the in-memory counter changes. SaveBestAttempt later reads it and OnLevelWasLoaded
		/// resets it.
		/// </summary>
		public virtual void AttemptAdd()
		{
		CurrentAttempts ++;
		}
		
		/// <summary>
		/// Writes the multiball count as it stands, without changing it.
		/// </summary>
		public virtual void MultiballSave()
		{
		PlayerPrefs.SetInt("CurrentMultiballsSave", CurrentMultiballs);
		}
		/// <summary>
		/// Lowers the stock by one, sends ReversAnim4BallMultiply to the menu on the call that
		/// takes the count from 1 to 0, and then saves the new count. For example, a count of 2
		/// saves 1 with no message, and a count of 1 saves 0 and sends the message.
		/// </summary>
		public virtual void MultiballUsed()
		{
		CurrentMultiballs --;
			
			
			//Needed for levels woout the menu get it
			if(GameMenu == null)
				GameMenu = GameObject.Find("GameMenu");
			
			//check to make sure it started playing, if not, skip it as user dosnt have any left.
			if(CurrentMultiballs == 0)
			GameMenu.SendMessage("ReversAnim4BallMultiply");
			
		// The save comes after the message, so the new count is stored even when the menu object
		// has no matching receiver. With default options, SendMessage reports an error in that
		// case instead of throwing.
		PlayerPrefs.SetInt("CurrentMultiballsSave", CurrentMultiballs);
		}
		
		
		/// <summary>
		/// Writes the ghostball count as it stands, under "CurrentGhostballsSave".
		/// </summary>
		public virtual void GhostBallSave()
		{	
		PlayerPrefs.SetInt("CurrentGhostballsSave", CurrentGhostballs);
		}
		
		/// <summary>
		/// Same steps as MultiballUsed: decrement, find the menu if unset, send
		/// ReversAnim4Ghostballs only when the count lands on 0, then save. A null GameMenu at that
		/// point makes the SendMessage call throw before the save.
		/// </summary>
		public virtual void GhostballUsed()
		{
		CurrentGhostballs --;
		
		//Needed for levels woout the menu get it
		if(GameMenu == null)
			GameMenu = GameObject.Find("GameMenu");
		
		//check to make sure it started playing, if not, skip it as user dosnt have any left.
		if(CurrentGhostballs == 0)
		GameMenu.SendMessage("ReversAnim4Ghostballs");
			
		PlayerPrefs.SetInt("CurrentGhostballsSave", CurrentGhostballs);
		}
		
		/// <summary>
		/// Writes the shieldball count under "CurrentShieldballsSave".
		/// </summary>
		public virtual void ShieldBallSave()
		{	
		PlayerPrefs.SetInt("CurrentShieldballsSave", CurrentShieldballs);
		}
		
		/// <summary>
		/// Decrements the shieldball stock and, only when it reaches 0, sends
		/// ReversAnim4Shieldballs to the menu before saving. Counts above 0 are saved without any
		/// message.
		/// </summary>
		public virtual void ShieldballUsed()
		{
		CurrentShieldballs --;
		
		
		//Needed for levels woout the menu get it
		if(GameMenu == null)
			GameMenu = GameObject.Find("GameMenu");
		
		//check to make sure it started playing, if not, skip it as user dosnt have any left.
		if(CurrentShieldballs == 0)
		GameMenu.SendMessage("ReversAnim4Shieldballs");
			
		PlayerPrefs.SetInt("CurrentShieldballsSave", CurrentShieldballs);
		}
		
		/// <summary>
		/// Writes the ball-splosion count under "CurrentBallSplosionsSave".
		/// </summary>
		public virtual void BallsplosionSave()
		{	
		PlayerPrefs.SetInt("CurrentBallSplosionsSave", CurrentBallSplosions);
		}
		
		/// <summary>
		/// Decrements, looks up GameMenu if needed, signals ReversAnim4BallSplosions when the stock
		/// lands on 0, then writes the new count.
		/// </summary>
		public virtual void BallSplosionUsed()
		{
		CurrentBallSplosions --;
		
		
		//Needed for levels woout the menu get it
		if(GameMenu == null)
			GameMenu = GameObject.Find("GameMenu");
		
		//check to make sure it started playing, if not, skip it as user dosnt have any left.
		if(CurrentBallSplosions == 0)
		GameMenu.SendMessage("ReversAnim4BallSplosions");
			
		PlayerPrefs.SetInt("CurrentBallSplosionsSave", CurrentBallSplosions);
		}
		
		//quark magnets
		public virtual void QuarkMagnetSave()
		{	
		// Writes the quark magnet count under "CurrentQuarkMagnetsSave".
		PlayerPrefs.SetInt("CurrentQuarkMagnetsSave", CurrentQuarkMagnets);
		}
		
		/// <summary>
		/// Follows the same decrement, look up, signal at 0, then save sequence, with
		/// ReversAnim4QuarkMagnets as the message.
		/// </summary>
		public virtual void QuarkMagnetUsed()
		{
		CurrentQuarkMagnets --;
		
		
		//Needed for levels woout the menu get it
		if(GameMenu == null)
			GameMenu = GameObject.Find("GameMenu");
		
		//check to make sure it started playing, if not, skip it as user dosnt have any left.
		if(CurrentQuarkMagnets == 0)
		GameMenu.SendMessage("ReversAnim4QuarkMagnets");
			
		PlayerPrefs.SetInt("CurrentQuarkMagnetsSave", CurrentQuarkMagnets);
		}
		
		//Hints
		
		public virtual void HintsSave()
		{	
		// Writes the hint count under "CurrentHintsSave".
		PlayerPrefs.SetInt("CurrentHintsSave", CurrentHints);
		}
		
		/// <summary>
		/// Decrements the hint stock; the menu is told through ReversAnim4Hints only on the call
		/// that reaches 0, and the count is saved last.
		/// </summary>
		public virtual void HintUsed()
		{
		CurrentHints --;
		
		//Needed for levels woout the menu get it
		if(GameMenu == null)
			GameMenu = GameObject.Find("GameMenu");
		
		
		
		//check to make sure it started playing, if not, skip it as user dosnt have any left.
		if(CurrentHints == 0)
		GameMenu.SendMessage("ReversAnim4Hints");
			
		PlayerPrefs.SetInt("CurrentHintsSave", CurrentHints);
		}
		
		
		/// <summary>
		/// The parameter shares the field's name, so the field is reached through this. It is set
		/// true whatever value is passed, and nothing is written to PlayerPrefs, so it lasts only
		/// while this object lives.
		/// </summary>
		public virtual void MultiballUpgradeUsed( bool MultiballUpgrade)
		{
		this.MultiballUpgrade = true;
		}
		
		
		/// <summary>
		/// Sets the ball-splosion bool true regardless of the argument; the stored state is only
		/// written by SaveUpgrade4.
		/// </summary>
		public virtual void BallSplosionUpgradeUsed( bool BallSplosionUpgrade)
		{
		this.BallSplosionUpgrade = true;
		}
		
		/// <summary>
		/// Sets the shieldball bool true regardless of the argument; SaveUpgrade2 is what stores
		/// the state.
		/// </summary>
		public virtual void ShielballUpgradeUsed( bool ShieldballUpgrade)
		{
		this.ShieldballUpgrade = true;
		}
		
		/// <summary>
		/// Here the parameter has a different name from the field, so the plain field name already
		/// refers to the field. The argument is not read.
		/// </summary>
		public virtual void GhostballUpgradeUsed( bool GhostballUpgradeUpgrade)
		{
		GhostballUpgrade = true;
		}
		
		/// <summary>
		/// Zeroes the per-level attempt counter when Unity calls this after a scene load, so counts
		/// from one level do not carry into the next.
		/// </summary>
		public virtual void OnLevelWasLoaded()
		{
		CurrentAttempts = 0;
		}

		//Save Leveland attemps the player has
		public virtual void SaveBestAttempt()
		{
			///Set-1 Levels
			if(Application.loadedLevelName == "1-1")
			{
				// The scene name picks the level. Example: record 999 (never cleared) and
				// CurrentAttempts 4 gives 4 < 999, so the record becomes 4, is saved and shown as
				// the best. The second test then sees 4 >= 4 and sets the same value again. A
				// later clear in 6 fails this test, and the second sets CurrentBestAttenpt to the
				// kept 4.
				if(CurrentAttempts < AttemptsS1L1)
				{
				AttemptsS1L1 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS1L1;
				PlayerPrefs.SetInt("AttemptsS1L1Save", AttemptsS1L1);
				}
				
				//Else dosnt matter, better game ui ux. damn
				if(CurrentAttempts >= AttemptsS1L1)
					CurrentBestAttenpt = AttemptsS1L1;
				
				//unlock the next level
				Set1Level2UNLOCKED = true;
				// The next level's flag and state are set and written on every clear, whether or
				// not the record improved; repeating the write just stores 1 again.
				S1L2State = 1;
				PlayerPrefs.SetInt("S1L2Save", S1L2State);
				
			}
			
			// These are separate ifs rather than else-ifs, so every name is compared. A scene
			// matches at most one, and a scene name outside "1-1" to "10-10", such as the title
			// scene, changes nothing.
			if(Application.loadedLevelName == "1-2")
			{
				if(CurrentAttempts < AttemptsS1L2)
				{
				AttemptsS1L2 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS1L2;
				PlayerPrefs.SetInt("AttemptsS1L2Save", AttemptsS1L2);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS1L2)
					CurrentBestAttenpt = AttemptsS1L2;

				Set1Level3UNLOCKED = true;
				S1L3State = 1;
				PlayerPrefs.SetInt("S1L3Save", S1L3State);
			}
			
			if(Application.loadedLevelName == "1-3")
			{
				if(CurrentAttempts < AttemptsS1L3)
				{
				AttemptsS1L3 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS1L3;
				PlayerPrefs.SetInt("AttemptsS1L3Save", AttemptsS1L3);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS1L3)
					CurrentBestAttenpt = AttemptsS1L3;
				
				Set1Level4UNLOCKED = true;
				S1L4State = 1;
				PlayerPrefs.SetInt("S1L4Save", S1L4State);
			}
			
			if(Application.loadedLevelName == "1-4")
			{
				if(CurrentAttempts < AttemptsS1L4)
				{
				AttemptsS1L4 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS1L4;
				PlayerPrefs.SetInt("AttemptsS1L4Save", AttemptsS1L4);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS1L4)
					CurrentBestAttenpt = AttemptsS1L4;
				
				Set1Level5UNLOCKED = true;
				S1L5State = 1;
				PlayerPrefs.SetInt("S1L5Save", S1L5State);
			}
			
			if(Application.loadedLevelName == "1-5")
			{
				if(CurrentAttempts < AttemptsS1L5)
				{
				AttemptsS1L5 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS1L5;
				PlayerPrefs.SetInt("AttemptsS1L5Save", AttemptsS1L5);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS1L5)
					CurrentBestAttenpt = AttemptsS1L5;
				
				Set1Level6UNLOCKED = true;
				S1L6State = 1;
				PlayerPrefs.SetInt("S1L6Save", S1L6State);
			}
			
			if(Application.loadedLevelName == "1-6")
			{
				if(CurrentAttempts < AttemptsS1L6)
				{
				AttemptsS1L6 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS1L6;
				PlayerPrefs.SetInt("AttemptsS1L6Save", AttemptsS1L6);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS1L6)
					CurrentBestAttenpt = AttemptsS1L6;
				
				Set1Level7UNLOCKED = true;
				S1L7State = 1;
				PlayerPrefs.SetInt("S1L7Save", S1L7State);
			}
			
			// Clearing "1-7" opens "1-8". The record and unlock always use the fields of the scene
			// just matched, one level apart.
			if(Application.loadedLevelName == "1-7")
			{
				if(CurrentAttempts < AttemptsS1L7)
				{
				AttemptsS1L7 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS1L7;
				PlayerPrefs.SetInt("AttemptsS1L7Save", AttemptsS1L7);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS1L7)
					CurrentBestAttenpt = AttemptsS1L7;
				
				Set1Level8UNLOCKED = true;
				S1L8State = 1;
				PlayerPrefs.SetInt("S1L8Save", S1L8State);
			}
			
			if(Application.loadedLevelName == "1-8")
			{
				if(CurrentAttempts < AttemptsS1L8)
				{
				AttemptsS1L8 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS1L8;
				PlayerPrefs.SetInt("AttemptsS1L8Save", AttemptsS1L8);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS1L8)
					CurrentBestAttenpt = AttemptsS1L8;
				
				Set1Level9UNLOCKED = true;
				S1L9State = 1;
				PlayerPrefs.SetInt("S1L9Save", S1L9State);
			}
			
			if(Application.loadedLevelName == "1-9")
			{
				if(CurrentAttempts < AttemptsS1L9)
				{
				AttemptsS1L9 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS1L9;
				PlayerPrefs.SetInt("AttemptsS1L9Save", AttemptsS1L9);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS1L9)
					CurrentBestAttenpt = AttemptsS1L9;
				
				Set1Level10UNLOCKED = true;
				S1L10State = 1;
				PlayerPrefs.SetInt("S1L10Save", S1L10State);
			}
			
			// The last level of set 1 keeps its record in the same way but unlocks no level.
			if(Application.loadedLevelName == "1-10")
			{
				if(CurrentAttempts < AttemptsS1L10)
				{
				AttemptsS1L10 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS1L10;
				PlayerPrefs.SetInt("AttemptsS1L10Save", AttemptsS1L10);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS1L10)
					CurrentBestAttenpt = AttemptsS1L10;
				
				//unlock set 2 (NO BRICKLAND/WOODLAND levels yet!)
				Set2BuyUNLOCKED = true;
				// Only the buy-available state is written here. The set itself stays locked until
				// SaveSet2 stores S2State and CheckSavedData runs again.
				S2BuyState = 1;
				PlayerPrefs.SetInt("S2BuySave", S2BuyState);
				
			}		
			
			//Set-2 Levels
			if(Application.loadedLevelName == "2-1")
			{
				// Set 2 levels use the same record-then-unlock steps. Nothing here checks that set
				// 2 is owned before recording the clear.
				if(CurrentAttempts < AttemptsS2L1)
				{
				AttemptsS2L1 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS2L1;
				PlayerPrefs.SetInt("AttemptsS2L1Save", AttemptsS2L1);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS2L1)
					CurrentBestAttenpt = AttemptsS2L1;
				
				// Clearing "2-1" opens level 2 of set 2, in memory and in the "S2L2Save" key at
				// once.
				Set2Level2UNLOCKED = true;
				S2L2State = 1;
				PlayerPrefs.SetInt("S2L2Save", S2L2State);
				
			}
			
			if(Application.loadedLevelName == "2-2")
			{
				if(CurrentAttempts < AttemptsS2L2)
				{
				AttemptsS2L2 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS2L2;
				PlayerPrefs.SetInt("AttemptsS2L2Save", AttemptsS2L2);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS2L2)
					CurrentBestAttenpt = AttemptsS2L2;

				Set2Level3UNLOCKED = true;
				S2L3State = 1;
				PlayerPrefs.SetInt("S2L3Save", S2L3State);
			}
			
			if(Application.loadedLevelName == "2-3")
			{
				if(CurrentAttempts < AttemptsS2L3)
				{
				AttemptsS2L3 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS2L3;
				PlayerPrefs.SetInt("AttemptsS2L3Save", AttemptsS2L3);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS2L3)
					CurrentBestAttenpt = AttemptsS2L3;
				
				Set2Level4UNLOCKED = true;
				S2L4State = 1;
				PlayerPrefs.SetInt("S2L4Save", S2L4State);
			}
			
			if(Application.loadedLevelName == "2-4")
			{
				if(CurrentAttempts < AttemptsS2L4)
				{
				AttemptsS2L4 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS2L4;
				PlayerPrefs.SetInt("AttemptsS2L4Save", AttemptsS2L4);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS2L4)
					CurrentBestAttenpt = AttemptsS2L4;
				
				Set2Level5UNLOCKED = true;
				S2L5State = 1;
				PlayerPrefs.SetInt("S2L5Save", S2L5State);
			}
			
			if(Application.loadedLevelName == "2-5")
			{
				if(CurrentAttempts < AttemptsS2L5)
				{
				AttemptsS2L5 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS2L5;
				PlayerPrefs.SetInt("AttemptsS2L5Save", AttemptsS2L5);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS2L5)
					CurrentBestAttenpt = AttemptsS2L5;
				
				Set2Level6UNLOCKED = true;
				S2L6State = 1;
				PlayerPrefs.SetInt("S2L6Save", S2L6State);
			}
			
			if(Application.loadedLevelName == "2-6")
			{
				if(CurrentAttempts < AttemptsS2L6)
				{
				AttemptsS2L6 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS2L6;
				PlayerPrefs.SetInt("AttemptsS2L6Save", AttemptsS2L6);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS2L6)
					CurrentBestAttenpt = AttemptsS2L6;
				
				Set2Level7UNLOCKED = true;
				S2L7State = 1;
				PlayerPrefs.SetInt("S2L7Save", S2L7State);
			}
			
			if(Application.loadedLevelName == "2-7")
			{
				if(CurrentAttempts < AttemptsS2L7)
				{
				AttemptsS2L7 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS2L7;
				PlayerPrefs.SetInt("AttemptsS2L7Save", AttemptsS2L7);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS2L7)
					CurrentBestAttenpt = AttemptsS2L7;
				
				Set2Level8UNLOCKED = true;
				S2L8State = 1;
				PlayerPrefs.SetInt("S2L8Save", S2L8State);
			}
			
			if(Application.loadedLevelName == "2-8")
			{
				if(CurrentAttempts < AttemptsS2L8)
				{
				AttemptsS2L8 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS2L8;
				PlayerPrefs.SetInt("AttemptsS2L8Save", AttemptsS2L8);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS2L8)
					CurrentBestAttenpt = AttemptsS2L8;
				
				Set2Level9UNLOCKED = true;
				S2L9State = 1;
				PlayerPrefs.SetInt("S2L9Save", S2L9State);
			}
			
			if(Application.loadedLevelName == "2-9")
			{
				if(CurrentAttempts < AttemptsS2L9)
				{
				AttemptsS2L9 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS2L9;
				PlayerPrefs.SetInt("AttemptsS2L9Save", AttemptsS2L9);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS2L9)
					CurrentBestAttenpt = AttemptsS2L9;
				
				Set2Level10UNLOCKED = true;
				S2L10State = 1;
				PlayerPrefs.SetInt("S2L10Save", S2L10State);
			}
			
			
			// Clearing "2-10" records its best attempt and then makes set 3 buyable.
			if(Application.loadedLevelName == "2-10")
			{
				if(CurrentAttempts < AttemptsS2L10)
				{
				AttemptsS2L10 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS2L10;
				PlayerPrefs.SetInt("AttemptsS2L10Save", AttemptsS2L10);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS2L10)
					CurrentBestAttenpt = AttemptsS2L10;
				
				//Set 3
				Set3BuyUNLOCKED = true;
				S3BuyState = 1;
				PlayerPrefs.SetInt("S3BuySave", S3BuyState);
			}
			
			//Set-3 Levels
			if(Application.loadedLevelName == "3-1")
			{
				// Set 3 levels repeat the pattern, reading and writing the AttemptsS3Lx fields and
				// keys.
				if(CurrentAttempts < AttemptsS3L1)
				{
				AttemptsS3L1 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS3L1;
				PlayerPrefs.SetInt("AttemptsS3L1Save", AttemptsS3L1);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS3L1)
					CurrentBestAttenpt = AttemptsS3L1;
				
				Set3Level2UNLOCKED = true;
				S3L2State = 1;
				PlayerPrefs.SetInt("S3L2Save", S3L2State);
				
			}
			
			if(Application.loadedLevelName == "3-2")
			{
				if(CurrentAttempts < AttemptsS3L2)
				{
				AttemptsS3L2 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS3L2;
				PlayerPrefs.SetInt("AttemptsS3L2Save", AttemptsS3L2);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS3L2)
					CurrentBestAttenpt = AttemptsS3L2;

				Set3Level3UNLOCKED = true;
				S3L3State = 1;
				PlayerPrefs.SetInt("S3L3Save", S3L3State);
			}
			
			if(Application.loadedLevelName == "3-3")
			{
				if(CurrentAttempts < AttemptsS3L3)
				{
				AttemptsS3L3 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS3L3;
				PlayerPrefs.SetInt("AttemptsS3L3Save", AttemptsS3L3);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS3L3)
					CurrentBestAttenpt = AttemptsS3L3;
				
				Set3Level4UNLOCKED = true;
				S3L4State = 1;
				PlayerPrefs.SetInt("S3L4Save", S3L4State);
			}
			
			if(Application.loadedLevelName == "3-4")
			{
				if(CurrentAttempts < AttemptsS3L4)
				{
				AttemptsS3L4 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS3L4;
				PlayerPrefs.SetInt("AttemptsS3L4Save", AttemptsS3L4);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS3L4)
					CurrentBestAttenpt = AttemptsS3L4;
				
				Set3Level5UNLOCKED = true;
				S3L5State = 1;
				PlayerPrefs.SetInt("S3L5Save", S3L5State);
			}
			
			if(Application.loadedLevelName == "3-5")
			{
				if(CurrentAttempts < AttemptsS3L5)
				{
				AttemptsS3L5 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS3L5;
				PlayerPrefs.SetInt("AttemptsS3L5Save", AttemptsS3L5);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS3L5)
					CurrentBestAttenpt = AttemptsS3L5;
				
				Set3Level6UNLOCKED = true;
				S3L6State = 1;
				PlayerPrefs.SetInt("S3L6Save", S3L6State);
			}
			
			if(Application.loadedLevelName == "3-6")
			{
				if(CurrentAttempts < AttemptsS3L6)
				{
				AttemptsS3L6 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS3L6;
				PlayerPrefs.SetInt("AttemptsS3L6Save", AttemptsS3L6);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS3L6)
					CurrentBestAttenpt = AttemptsS3L6;
				
				Set3Level7UNLOCKED = true;
				S3L7State = 1;
				PlayerPrefs.SetInt("S3L7Save", S3L7State);
			}
			
			if(Application.loadedLevelName == "3-7")
			{
				if(CurrentAttempts < AttemptsS3L7)
				{
				AttemptsS3L7 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS3L7;
				PlayerPrefs.SetInt("AttemptsS3L7Save", AttemptsS3L7);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS3L7)
					CurrentBestAttenpt = AttemptsS3L7;
				
				Set3Level8UNLOCKED = true;
				S3L8State = 1;
				PlayerPrefs.SetInt("S3L8Save", S3L8State);
			}
			
			if(Application.loadedLevelName == "3-8")
			{
				if(CurrentAttempts < AttemptsS3L8)
				{
				AttemptsS3L8 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS3L8;
				PlayerPrefs.SetInt("AttemptsS3L8Save", AttemptsS3L8);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS3L8)
					CurrentBestAttenpt = AttemptsS3L8;
				
				Set3Level9UNLOCKED = true;
				S3L9State = 1;
				PlayerPrefs.SetInt("S3L9Save", S3L9State);
			}
			
			if(Application.loadedLevelName == "3-9")
			{
				if(CurrentAttempts < AttemptsS3L9)
				{
				AttemptsS3L9 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS3L9;
				PlayerPrefs.SetInt("AttemptsS3L9Save", AttemptsS3L9);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS3L9)
					CurrentBestAttenpt = AttemptsS3L9;
				
				Set3Level10UNLOCKED = true;
				S3L10State = 1;
				PlayerPrefs.SetInt("S3L10Save", S3L10State);
			}
			
			// The last level of set 3 hands on to set 4's buy state.
			if(Application.loadedLevelName == "3-10")
			{
				if(CurrentAttempts < AttemptsS3L10)
				{
				AttemptsS3L10 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS3L10;
				PlayerPrefs.SetInt("AttemptsS3L10Save", AttemptsS3L10);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS3L10)
					CurrentBestAttenpt = AttemptsS3L10;
				
				//unlock set 4
				Set4BuyUNLOCKED = true;
				S4BuyState = 1;
				PlayerPrefs.SetInt("S4BuySave", S4BuyState);
			}		
			
			//Set-4 Levels
			if(Application.loadedLevelName == "4-1")
			{
				// Set 4 levels follow the same comparisons; a tie with the record takes the second
				// branch only.
				if(CurrentAttempts < AttemptsS4L1)
				{
				AttemptsS4L1 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS4L1;
				PlayerPrefs.SetInt("AttemptsS4L1Save", AttemptsS4L1);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS4L1)
					CurrentBestAttenpt = AttemptsS4L1;
				
				Set4Level2UNLOCKED = true;
				S4L2State = 1;
				PlayerPrefs.SetInt("S4L2Save", S4L2State);
				
			}
			
			if(Application.loadedLevelName == "4-2")
			{
				if(CurrentAttempts < AttemptsS4L2)
				{
				AttemptsS4L2 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS4L2;
				PlayerPrefs.SetInt("AttemptsS4L2Save", AttemptsS4L2);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS4L2)
					CurrentBestAttenpt = AttemptsS4L2;

				Set4Level3UNLOCKED = true;
				S4L3State = 1;
				PlayerPrefs.SetInt("S4L3Save", S4L3State);
			}
			
			if(Application.loadedLevelName == "4-3")
			{
				if(CurrentAttempts < AttemptsS4L3)
				{
				AttemptsS4L3 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS4L3;
				PlayerPrefs.SetInt("AttemptsS4L3Save", AttemptsS4L3);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS4L3)
					CurrentBestAttenpt = AttemptsS4L3;
				
				Set4Level4UNLOCKED = true;
				S4L4State = 1;
				PlayerPrefs.SetInt("S4L4Save", S4L4State);
			}
			
			if(Application.loadedLevelName == "4-4")
			{
				if(CurrentAttempts < AttemptsS4L4)
				{
				AttemptsS4L4 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS4L4;
				PlayerPrefs.SetInt("AttemptsS4L4Save", AttemptsS4L4);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS4L4)
					CurrentBestAttenpt = AttemptsS4L4;
				
				Set4Level5UNLOCKED = true;
				S4L5State = 1;
				PlayerPrefs.SetInt("S4L5Save", S4L5State);
			}
			
			if(Application.loadedLevelName == "4-5")
			{
				if(CurrentAttempts < AttemptsS4L5)
				{
				AttemptsS4L5 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS4L5;
				PlayerPrefs.SetInt("AttemptsS4L5Save", AttemptsS4L5);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS4L5)
					CurrentBestAttenpt = AttemptsS4L5;
				
				Set4Level6UNLOCKED = true;
				S4L6State = 1;
				PlayerPrefs.SetInt("S4L6Save", S4L6State);
			}
			
			if(Application.loadedLevelName == "4-6")
			{
				if(CurrentAttempts < AttemptsS4L6)
				{
				AttemptsS4L6 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS4L6;
				PlayerPrefs.SetInt("AttemptsS4L6Save", AttemptsS4L6);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS4L6)
					CurrentBestAttenpt = AttemptsS4L6;
				
				Set4Level7UNLOCKED = true;
				S4L7State = 1;
				PlayerPrefs.SetInt("S4L7Save", S4L7State);
			}
			
			if(Application.loadedLevelName == "4-7")
			{
				if(CurrentAttempts < AttemptsS4L7)
				{
				AttemptsS4L7 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS4L7;
				PlayerPrefs.SetInt("AttemptsS4L7Save", AttemptsS4L7);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS4L7)
					CurrentBestAttenpt = AttemptsS4L7;
				
				Set4Level8UNLOCKED = true;
				S4L8State = 1;
				PlayerPrefs.SetInt("S4L8Save", S4L8State);
			}
			
			if(Application.loadedLevelName == "4-8")
			{
				if(CurrentAttempts < AttemptsS4L8)
				{
				AttemptsS4L8 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS4L8;
				PlayerPrefs.SetInt("AttemptsS4L8Save", AttemptsS4L8);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS4L8)
					CurrentBestAttenpt = AttemptsS4L8;
				
				Set4Level9UNLOCKED = true;
				S4L9State = 1;
				PlayerPrefs.SetInt("S4L9Save", S4L9State);
			}
			
			if(Application.loadedLevelName == "4-9")
			{
				if(CurrentAttempts < AttemptsS4L9)
				{
				AttemptsS4L9 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS4L9;
				PlayerPrefs.SetInt("AttemptsS4L9Save", AttemptsS4L9);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS4L9)
					CurrentBestAttenpt = AttemptsS4L9;
				
				Set4Level10UNLOCKED = true;
				S4L10State = 1;
				PlayerPrefs.SetInt("S4L10Save", S4L10State);
			}
			
			// Clearing "4-10" makes set 5 buyable; the set needs SaveSet5 before CheckSavedData
			// marks it owned.
			if(Application.loadedLevelName == "4-10")
			{
				if(CurrentAttempts < AttemptsS4L10)
				{
				AttemptsS4L10 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS4L10;
				PlayerPrefs.SetInt("AttemptsS4L10Save", AttemptsS4L10);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS4L10)
					CurrentBestAttenpt = AttemptsS4L10;
				
				//Sets must be bought!
				Set5BuyUNLOCKED = true;
				S5BuyState = 1;
				PlayerPrefs.SetInt("S5BuySave", S5BuyState);
				
			}		
			
			//Set-5 Levels
			if(Application.loadedLevelName == "5-1")
			{
				// Set 5 levels, same steps.
				if(CurrentAttempts < AttemptsS5L1)
				{
				AttemptsS5L1 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS5L1;
				PlayerPrefs.SetInt("AttemptsS5L1Save", AttemptsS5L1);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS5L1)
					CurrentBestAttenpt = AttemptsS5L1;
				
				Set5Level2UNLOCKED = true;
				S5L2State = 1;
				PlayerPrefs.SetInt("S5L2Save", S5L2State);
				
			}
			
			if(Application.loadedLevelName == "5-2")
			{
				if(CurrentAttempts < AttemptsS5L2)
				{
				AttemptsS5L2 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS5L2;
				PlayerPrefs.SetInt("AttemptsS5L2Save", AttemptsS5L2);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS5L2)
					CurrentBestAttenpt = AttemptsS5L2;

				Set5Level3UNLOCKED = true;
				S5L3State = 1;
				PlayerPrefs.SetInt("S5L3Save", S5L3State);
			}
			
			if(Application.loadedLevelName == "5-3")
			{
				if(CurrentAttempts < AttemptsS5L3)
				{
				AttemptsS5L3 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS5L3;
				PlayerPrefs.SetInt("AttemptsS5L3Save", AttemptsS5L3);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS5L3)
					CurrentBestAttenpt = AttemptsS5L3;
				
				Set5Level4UNLOCKED = true;
				S5L4State = 1;
				PlayerPrefs.SetInt("S5L4Save", S5L4State);
			}
			
			if(Application.loadedLevelName == "5-4")
			{
				if(CurrentAttempts < AttemptsS5L4)
				{
				AttemptsS5L4 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS5L4;
				PlayerPrefs.SetInt("AttemptsS5L4Save", AttemptsS5L4);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS5L4)
					CurrentBestAttenpt = AttemptsS5L4;
				
				Set5Level5UNLOCKED = true;
				S5L5State = 1;
				PlayerPrefs.SetInt("S5L5Save", S5L5State);
			}
			
			if(Application.loadedLevelName == "5-5")
			{
				if(CurrentAttempts < AttemptsS5L5)
				{
				AttemptsS5L5 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS5L5;
				PlayerPrefs.SetInt("AttemptsS5L5Save", AttemptsS5L5);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS5L5)
					CurrentBestAttenpt = AttemptsS5L5;
				
				Set5Level6UNLOCKED = true;
				S5L6State = 1;
				PlayerPrefs.SetInt("S5L6Save", S5L6State);
			}
			
			if(Application.loadedLevelName == "5-6")
			{
				if(CurrentAttempts < AttemptsS5L6)
				{
				AttemptsS5L6 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS5L6;
				PlayerPrefs.SetInt("AttemptsS5L6Save", AttemptsS5L6);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS5L6)
					CurrentBestAttenpt = AttemptsS5L6;
				
				Set5Level7UNLOCKED = true;
				S5L7State = 1;
				PlayerPrefs.SetInt("S5L7Save", S5L7State);
			}
			
			if(Application.loadedLevelName == "5-7")
			{
				if(CurrentAttempts < AttemptsS5L7)
				{
				AttemptsS5L7 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS5L7;
				PlayerPrefs.SetInt("AttemptsS5L7Save", AttemptsS5L7);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS5L7)
					CurrentBestAttenpt = AttemptsS5L7;
				
				Set5Level8UNLOCKED = true;
				S5L8State = 1;
				PlayerPrefs.SetInt("S5L8Save", S5L8State);
			}
			
			if(Application.loadedLevelName == "5-8")
			{
				if(CurrentAttempts < AttemptsS5L8)
				{
				AttemptsS5L8 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS5L8;
				PlayerPrefs.SetInt("AttemptsS5L8Save", AttemptsS5L8);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS5L8)
					CurrentBestAttenpt = AttemptsS5L8;
				
				Set5Level9UNLOCKED = true;
				S5L9State = 1;
				PlayerPrefs.SetInt("S5L9Save", S5L9State);
			}
			
			if(Application.loadedLevelName == "5-9")
			{
				if(CurrentAttempts < AttemptsS5L9)
				{
				AttemptsS5L9 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS5L9;
				PlayerPrefs.SetInt("AttemptsS5L9Save", AttemptsS5L9);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS5L9)
					CurrentBestAttenpt = AttemptsS5L9;
				
				Set5Level10UNLOCKED = true;
				S5L10State = 1;
				PlayerPrefs.SetInt("S5L10Save", S5L10State);
			}
			
			// Clearing "5-10" makes set 6 buyable.
			if(Application.loadedLevelName == "5-10")
			{
				if(CurrentAttempts < AttemptsS5L10)
				{
				AttemptsS5L10 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS5L10;
				PlayerPrefs.SetInt("AttemptsS5L10Save", AttemptsS5L10);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS5L10)
					CurrentBestAttenpt = AttemptsS5L10;
				
				//Sets must be bought!
				Set6BuyUNLOCKED = true;
				S6BuyState = 1;
				PlayerPrefs.SetInt("S6BuySave", S6BuyState);
				
				
			}		
			
			//Set-6 Levels
			if(Application.loadedLevelName == "6-1")
			{
				// Set 6 levels, same steps.
				if(CurrentAttempts < AttemptsS6L1)
				{
				AttemptsS6L1 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS6L1;
				PlayerPrefs.SetInt("AttemptsS6L1Save", AttemptsS6L1);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS6L1)
					CurrentBestAttenpt = AttemptsS6L1;
				
				Set6Level2UNLOCKED = true;
				S6L2State = 1;
				PlayerPrefs.SetInt("S6L2Save", S6L2State);
				
			}
			
			if(Application.loadedLevelName == "6-2")
			{
				if(CurrentAttempts < AttemptsS6L2)
				{
				AttemptsS6L2 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS6L2;
				PlayerPrefs.SetInt("AttemptsS6L2Save", AttemptsS6L2);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS6L2)
					CurrentBestAttenpt = AttemptsS6L2;

				Set6Level3UNLOCKED = true;
				S6L3State = 1;
				PlayerPrefs.SetInt("S6L3Save", S6L3State);
			}
			
			if(Application.loadedLevelName == "6-3")
			{
				if(CurrentAttempts < AttemptsS6L3)
				{
				AttemptsS6L3 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS6L3;
				PlayerPrefs.SetInt("AttemptsS6L3Save", AttemptsS6L3);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS6L3)
					CurrentBestAttenpt = AttemptsS6L3;
				
				Set6Level4UNLOCKED = true;
				S6L4State = 1;
				PlayerPrefs.SetInt("S6L4Save", S6L4State);
			}
			
			if(Application.loadedLevelName == "6-4")
			{
				if(CurrentAttempts < AttemptsS6L4)
				{
				AttemptsS6L4 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS6L4;
				PlayerPrefs.SetInt("AttemptsS6L4Save", AttemptsS6L4);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS6L4)
					CurrentBestAttenpt = AttemptsS6L4;
				
				Set6Level5UNLOCKED = true;
				S6L5State = 1;
				PlayerPrefs.SetInt("S6L5Save", S6L5State);
			}
			
			if(Application.loadedLevelName == "6-5")
			{
				if(CurrentAttempts < AttemptsS6L5)
				{
				AttemptsS6L5 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS6L5;
				PlayerPrefs.SetInt("AttemptsS6L5Save", AttemptsS6L5);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS6L5)
					CurrentBestAttenpt = AttemptsS6L5;
				
				Set6Level6UNLOCKED = true;
				S6L6State = 1;
				PlayerPrefs.SetInt("S6L6Save", S6L6State);
			}
			
			if(Application.loadedLevelName == "6-6")
			{
				if(CurrentAttempts < AttemptsS6L6)
				{
				AttemptsS6L6 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS6L6;
				PlayerPrefs.SetInt("AttemptsS6L6Save", AttemptsS6L6);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS6L6)
					CurrentBestAttenpt = AttemptsS6L6;
				
				Set6Level7UNLOCKED = true;
				S6L7State = 1;
				PlayerPrefs.SetInt("S6L7Save", S6L7State);
			}
			
			if(Application.loadedLevelName == "6-7")
			{
				if(CurrentAttempts < AttemptsS6L7)
				{
				AttemptsS6L7 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS6L7;
				PlayerPrefs.SetInt("AttemptsS6L7Save", AttemptsS6L7);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS6L7)
					CurrentBestAttenpt = AttemptsS6L7;
				
				Set6Level8UNLOCKED = true;
				S6L8State = 1;
				PlayerPrefs.SetInt("S6L8Save", S6L8State);
			}
			
			if(Application.loadedLevelName == "6-8")
			{
				if(CurrentAttempts < AttemptsS6L8)
				{
				AttemptsS6L8 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS6L8;
				PlayerPrefs.SetInt("AttemptsS6L8Save", AttemptsS6L8);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS6L8)
					CurrentBestAttenpt = AttemptsS6L8;
				
				Set6Level9UNLOCKED = true;
				S6L9State = 1;
				PlayerPrefs.SetInt("S6L9Save", S6L9State);
			}
			
			if(Application.loadedLevelName == "6-9")
			{
				if(CurrentAttempts < AttemptsS6L9)
				{
				AttemptsS6L9 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS6L9;
				PlayerPrefs.SetInt("AttemptsS6L9Save", AttemptsS6L9);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS6L9)
					CurrentBestAttenpt = AttemptsS6L9;
				
				Set6Level10UNLOCKED = true;
				S6L10State = 1;
				PlayerPrefs.SetInt("S6L10Save", S6L10State);
			}
			
			// Clearing "6-10" makes set 7 buyable.
			if(Application.loadedLevelName == "6-10")
			{
				if(CurrentAttempts < AttemptsS6L10)
				{
				AttemptsS6L10 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS6L10;
				PlayerPrefs.SetInt("AttemptsS6L10Save", AttemptsS6L10);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS6L10)
					CurrentBestAttenpt = AttemptsS6L10;
				
				//Sets must be bought!
				Set7BuyUNLOCKED = true;
				S7BuyState = 1;
				PlayerPrefs.SetInt("S7BuySave", S7BuyState);
			}		
			
			
			//Set-7 Levels
			if(Application.loadedLevelName == "7-1")
			{
				// Set 7 levels, same steps.
				if(CurrentAttempts < AttemptsS7L1)
				{
				AttemptsS7L1 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS7L1;
				PlayerPrefs.SetInt("AttemptsS7L1Save", AttemptsS7L1);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS7L1)
					CurrentBestAttenpt = AttemptsS7L1;
				
				Set7Level2UNLOCKED = true;
				S7L2State = 1;
				PlayerPrefs.SetInt("S7L2Save", S7L2State);
				
			}
			
			if(Application.loadedLevelName == "7-2")
			{
				if(CurrentAttempts < AttemptsS7L2)
				{
				AttemptsS7L2 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS7L2;
				PlayerPrefs.SetInt("AttemptsS7L2Save", AttemptsS7L2);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS7L2)
					CurrentBestAttenpt = AttemptsS7L2;

				Set7Level3UNLOCKED = true;
				S7L3State = 1;
				PlayerPrefs.SetInt("S7L3Save", S7L3State);
			}
			
			if(Application.loadedLevelName == "7-3")
			{
				if(CurrentAttempts < AttemptsS7L3)
				{
				AttemptsS7L3 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS7L3;
				PlayerPrefs.SetInt("AttemptsS7L3Save", AttemptsS7L3);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS7L3)
					CurrentBestAttenpt = AttemptsS7L3;
				
				Set7Level4UNLOCKED = true;
				S7L4State = 1;
				PlayerPrefs.SetInt("S7L4Save", S7L4State);
			}
			
			if(Application.loadedLevelName == "7-4")
			{
				if(CurrentAttempts < AttemptsS7L4)
				{
				AttemptsS7L4 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS7L4;
				PlayerPrefs.SetInt("AttemptsS7L4Save", AttemptsS7L4);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS7L4)
					CurrentBestAttenpt = AttemptsS7L4;
				
				Set7Level5UNLOCKED = true;
				S7L5State = 1;
				PlayerPrefs.SetInt("S7L5Save", S7L5State);
			}
			
			if(Application.loadedLevelName == "7-5")
			{
				if(CurrentAttempts < AttemptsS7L5)
				{
				AttemptsS7L5 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS7L5;
				PlayerPrefs.SetInt("AttemptsS7L5Save", AttemptsS7L5);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS7L5)
					CurrentBestAttenpt = AttemptsS7L5;
				
				Set7Level6UNLOCKED = true;
				S7L6State = 1;
				PlayerPrefs.SetInt("S7L6Save", S7L6State);
			}
			
			if(Application.loadedLevelName == "7-6")
			{
				if(CurrentAttempts < AttemptsS7L6)
				{
				AttemptsS7L6 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS7L6;
				PlayerPrefs.SetInt("AttemptsS7L6Save", AttemptsS7L6);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS7L6)
					CurrentBestAttenpt = AttemptsS7L6;
				
				Set7Level7UNLOCKED = true;
				S7L7State = 1;
				PlayerPrefs.SetInt("S7L7Save", S7L7State);
			}
			
			if(Application.loadedLevelName == "7-7")
			{
				if(CurrentAttempts < AttemptsS7L7)
				{
				AttemptsS7L7 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS7L7;
				PlayerPrefs.SetInt("AttemptsS7L7Save", AttemptsS7L7);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS7L7)
					CurrentBestAttenpt = AttemptsS7L7;
				
				Set7Level8UNLOCKED = true;
				S7L8State = 1;
				PlayerPrefs.SetInt("S7L8Save", S7L8State);
			}
			
			if(Application.loadedLevelName == "7-8")
			{
				if(CurrentAttempts < AttemptsS7L8)
				{
				AttemptsS7L8 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS7L8;
				PlayerPrefs.SetInt("AttemptsS7L8Save", AttemptsS7L8);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS7L8)
					CurrentBestAttenpt = AttemptsS7L8;
				
				Set7Level9UNLOCKED = true;
				S7L9State = 1;
				PlayerPrefs.SetInt("S7L9Save", S7L9State);
			}
			
			if(Application.loadedLevelName == "7-9")
			{
				if(CurrentAttempts < AttemptsS7L9)
				{
				AttemptsS7L9 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS7L9;
				PlayerPrefs.SetInt("AttemptsS7L9Save", AttemptsS7L9);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS7L9)
					CurrentBestAttenpt = AttemptsS7L9;
				
				Set7Level10UNLOCKED = true;
				S7L10State = 1;
				PlayerPrefs.SetInt("S7L10Save", S7L10State);
			}
			
			// Clearing "7-10" makes set 8 buyable.
			if(Application.loadedLevelName == "7-10")
			{
				if(CurrentAttempts < AttemptsS7L10)
				{
				AttemptsS7L10 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS7L10;
				PlayerPrefs.SetInt("AttemptsS7L10Save", AttemptsS7L10);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS7L10)
					CurrentBestAttenpt = AttemptsS7L10;
				
				//Sets must be bought!
				Set8BuyUNLOCKED = true;
				S8BuyState = 1;
				PlayerPrefs.SetInt("S8BuySave", S8BuyState);
				
				
			}		
			
			//Set-8 Levels
			if(Application.loadedLevelName == "8-1")
			{
				// Set 8 levels, same steps.
				if(CurrentAttempts < AttemptsS8L1)
				{
				AttemptsS8L1 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS8L1;
				PlayerPrefs.SetInt("AttemptsS8L1Save", AttemptsS8L1);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS8L1)
					CurrentBestAttenpt = AttemptsS8L1;
				
				Set8Level2UNLOCKED = true;
				S8L2State = 1;
				PlayerPrefs.SetInt("S8L2Save", S8L2State);
				
			}
			
			if(Application.loadedLevelName == "8-2")
			{
				if(CurrentAttempts < AttemptsS8L2)
				{
				AttemptsS8L2 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS8L2;
				PlayerPrefs.SetInt("AttemptsS8L2Save", AttemptsS8L2);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS8L2)
					CurrentBestAttenpt = AttemptsS8L2;

				Set8Level3UNLOCKED = true;
				S8L3State = 1;
				PlayerPrefs.SetInt("S8L3Save", S8L3State);
			}
			
			if(Application.loadedLevelName == "8-3")
			{
				if(CurrentAttempts < AttemptsS8L3)
				{
				AttemptsS8L3 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS8L3;
				PlayerPrefs.SetInt("AttemptsS8L3Save", AttemptsS8L3);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS8L3)
					CurrentBestAttenpt = AttemptsS8L3;
				
				Set8Level4UNLOCKED = true;
				S8L4State = 1;
				PlayerPrefs.SetInt("S8L4Save", S8L4State);
			}
			
			if(Application.loadedLevelName == "8-4")
			{
				if(CurrentAttempts < AttemptsS8L4)
				{
				AttemptsS8L4 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS8L4;
				PlayerPrefs.SetInt("AttemptsS8L4Save", AttemptsS8L4);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS8L4)
					CurrentBestAttenpt = AttemptsS8L4;
				
				Set8Level5UNLOCKED = true;
				S8L5State = 1;
				PlayerPrefs.SetInt("S8L5Save", S8L5State);
			}
			
			if(Application.loadedLevelName == "8-5")
			{
				if(CurrentAttempts < AttemptsS8L5)
				{
				AttemptsS8L5 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS8L5;
				PlayerPrefs.SetInt("AttemptsS8L5Save", AttemptsS8L5);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS8L5)
					CurrentBestAttenpt = AttemptsS8L5;
				
				Set8Level6UNLOCKED = true;
				S8L6State = 1;
				PlayerPrefs.SetInt("S8L6Save", S8L6State);
			}
			
			if(Application.loadedLevelName == "8-6")
			{
				if(CurrentAttempts < AttemptsS8L6)
				{
				AttemptsS8L6 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS8L6;
				PlayerPrefs.SetInt("AttemptsS8L6Save", AttemptsS8L6);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS8L6)
					CurrentBestAttenpt = AttemptsS8L6;
				
				Set8Level7UNLOCKED = true;
				S8L7State = 1;
				PlayerPrefs.SetInt("S8L7Save", S8L7State);
			}
			
			if(Application.loadedLevelName == "8-7")
			{
				if(CurrentAttempts < AttemptsS8L7)
				{
				AttemptsS8L7 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS8L7;
				PlayerPrefs.SetInt("AttemptsS8L7Save", AttemptsS8L7);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS8L7)
					CurrentBestAttenpt = AttemptsS8L7;
				
				Set8Level8UNLOCKED = true;
				S8L8State = 1;
				PlayerPrefs.SetInt("S8L8Save", S8L8State);
			}
			
			if(Application.loadedLevelName == "8-8")
			{
				if(CurrentAttempts < AttemptsS8L8)
				{
				AttemptsS8L8 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS8L8;
				PlayerPrefs.SetInt("AttemptsS8L8Save", AttemptsS8L8);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS8L8)
					CurrentBestAttenpt = AttemptsS8L8;
				
				Set8Level9UNLOCKED = true;
				S8L9State = 1;
				PlayerPrefs.SetInt("S8L9Save", S8L9State);
			}
			
			if(Application.loadedLevelName == "8-9")
			{
				if(CurrentAttempts < AttemptsS8L9)
				{
				AttemptsS8L9 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS8L9;
				PlayerPrefs.SetInt("AttemptsS8L9Save", AttemptsS8L9);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS8L9)
					CurrentBestAttenpt = AttemptsS8L9;
				
				Set8Level10UNLOCKED = true;
				S8L10State = 1;
				PlayerPrefs.SetInt("S8L10Save", S8L10State);
			}
			
			// Clearing "8-10" makes set 9 buyable.
			if(Application.loadedLevelName == "8-10")
			{
				if(CurrentAttempts < AttemptsS8L10)
				{
				AttemptsS8L10 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS8L10;
				PlayerPrefs.SetInt("AttemptsS8L10Save", AttemptsS8L10);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS8L10)
					CurrentBestAttenpt = AttemptsS8L10;
				
				//Sets must be bought!
				Set9BuyUNLOCKED = true;
				S9BuyState = 1;
				PlayerPrefs.SetInt("S9BuySave", S9BuyState);
				
				
			}		
			
			//Set-9
			if(Application.loadedLevelName == "9-1")
			{
				// Set 9 levels, same steps.
				if(CurrentAttempts < AttemptsS9L1)
				{
				AttemptsS9L1 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS9L1;
				PlayerPrefs.SetInt("AttemptsS9L1Save", AttemptsS9L1);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS9L1)
					CurrentBestAttenpt = AttemptsS9L1;
				
				Set9Level2UNLOCKED = true;
				S9L2State = 1;
				PlayerPrefs.SetInt("S9L2Save", S9L2State);
				
			}
			
			if(Application.loadedLevelName == "9-2")
			{
				if(CurrentAttempts < AttemptsS9L2)
				{
				AttemptsS9L2 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS9L2;
				PlayerPrefs.SetInt("AttemptsS9L2Save", AttemptsS9L2);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS9L2)
					CurrentBestAttenpt = AttemptsS9L2;

				Set9Level3UNLOCKED = true;
				S9L3State = 1;
				PlayerPrefs.SetInt("S9L3Save", S9L3State);
			}
			
			if(Application.loadedLevelName == "9-3")
			{
				if(CurrentAttempts < AttemptsS9L3)
				{
				AttemptsS9L3 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS9L3;
				PlayerPrefs.SetInt("AttemptsS9L3Save", AttemptsS9L3);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS9L3)
					CurrentBestAttenpt = AttemptsS9L3;
				
				Set9Level4UNLOCKED = true;
				S9L4State = 1;
				PlayerPrefs.SetInt("S9L4Save", S9L4State);
			}
			
			if(Application.loadedLevelName == "9-4")
			{
				if(CurrentAttempts < AttemptsS9L4)
				{
				AttemptsS9L4 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS9L4;
				PlayerPrefs.SetInt("AttemptsS9L4Save", AttemptsS9L4);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS9L4)
					CurrentBestAttenpt = AttemptsS9L4;
				
				Set9Level5UNLOCKED = true;
				S9L5State = 1;
				PlayerPrefs.SetInt("S9L5Save", S9L5State);
			}
			
			if(Application.loadedLevelName == "9-5")
			{
				if(CurrentAttempts < AttemptsS9L5)
				{
				AttemptsS9L5 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS9L5;
				PlayerPrefs.SetInt("AttemptsS9L5Save", AttemptsS9L5);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS9L5)
					CurrentBestAttenpt = AttemptsS9L5;
				
				Set9Level6UNLOCKED = true;
				S9L6State = 1;
				PlayerPrefs.SetInt("S9L6Save", S9L6State);
			}
			
			if(Application.loadedLevelName == "9-6")
			{
				if(CurrentAttempts < AttemptsS9L6)
				{
				AttemptsS9L6 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS9L6;
				PlayerPrefs.SetInt("AttemptsS9L6Save", AttemptsS9L6);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS9L6)
					CurrentBestAttenpt = AttemptsS9L6;
				
				Set9Level7UNLOCKED = true;
				S9L7State = 1;
				PlayerPrefs.SetInt("S9L7Save", S9L7State);
			}
			
			if(Application.loadedLevelName == "9-7")
			{
				if(CurrentAttempts < AttemptsS9L7)
				{
				AttemptsS9L7 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS9L7;
				PlayerPrefs.SetInt("AttemptsS9L7Save", AttemptsS9L7);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS9L7)
					CurrentBestAttenpt = AttemptsS9L7;
				
				Set9Level8UNLOCKED = true;
				S9L8State = 1;
				PlayerPrefs.SetInt("S9L8Save", S9L8State);
			}
			
			if(Application.loadedLevelName == "9-8")
			{
				if(CurrentAttempts < AttemptsS9L8)
				{
				AttemptsS9L8 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS9L8;
				PlayerPrefs.SetInt("AttemptsS9L8Save", AttemptsS9L8);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS9L8)
					CurrentBestAttenpt = AttemptsS9L8;
				
				Set9Level9UNLOCKED = true;
				S9L9State = 1;
				PlayerPrefs.SetInt("S9L9Save", S9L9State);
			}
			
			if(Application.loadedLevelName == "9-9")
			{
				if(CurrentAttempts < AttemptsS9L9)
				{
				AttemptsS9L9 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS9L9;
				PlayerPrefs.SetInt("AttemptsS9L9Save", AttemptsS9L9);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS9L9)
					CurrentBestAttenpt = AttemptsS9L9;
				
				Set9Level10UNLOCKED = true;
				S9L10State = 1;
				PlayerPrefs.SetInt("S9L10Save", S9L10State);
			}
			
			// Clearing "9-10" makes set 10 buyable, the last buy state this class writes.
			if(Application.loadedLevelName == "9-10")
			{
				if(CurrentAttempts < AttemptsS9L10)
				{
				AttemptsS9L10 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS9L10;
				PlayerPrefs.SetInt("AttemptsS9L10Save", AttemptsS9L10);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS9L10)
					CurrentBestAttenpt = AttemptsS9L10;
				
				//Sets must be bought!
				Set10BuyUNLOCKED = true;
				S10BuyState = 1;
				PlayerPrefs.SetInt("S10BuySave", S10BuyState);
				
				
			}		
			
			//Set-10 Levels
			if(Application.loadedLevelName == "10-1")
			{
				// Set 10 levels, same steps; each of "10-1" to "10-9" opens the next level of set
				// 10.
				if(CurrentAttempts < AttemptsS10L1)
				{
				AttemptsS10L1 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS10L1;
				PlayerPrefs.SetInt("AttemptsS10L1Save", AttemptsS10L1);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS10L1)
					CurrentBestAttenpt = AttemptsS10L1;
				
				Set10Level2UNLOCKED = true;
				S10L2State = 1;
				PlayerPrefs.SetInt("S10L2Save", S10L2State);
				
			}
			
			if(Application.loadedLevelName == "10-2")
			{
				if(CurrentAttempts < AttemptsS10L2)
				{
				AttemptsS10L2 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS10L2;
				PlayerPrefs.SetInt("AttemptsS10L2Save", AttemptsS10L2);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS10L2)
					CurrentBestAttenpt = AttemptsS10L2;

				Set10Level3UNLOCKED = true;
				S10L3State = 1;
				PlayerPrefs.SetInt("S10L3Save", S10L3State);
			}
			
			if(Application.loadedLevelName == "10-3")
			{
				if(CurrentAttempts < AttemptsS10L3)
				{
				AttemptsS10L3 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS10L3;
				PlayerPrefs.SetInt("AttemptsS10L3Save", AttemptsS10L3);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS10L3)
					CurrentBestAttenpt = AttemptsS10L3;
				
				Set10Level4UNLOCKED = true;
				S10L4State = 1;
				PlayerPrefs.SetInt("S10L4Save", S10L4State);
			}
			
			if(Application.loadedLevelName == "10-4")
			{
				if(CurrentAttempts < AttemptsS10L4)
				{
				AttemptsS10L4 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS10L4;
				PlayerPrefs.SetInt("AttemptsS10L4Save", AttemptsS10L4);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS10L4)
					CurrentBestAttenpt = AttemptsS10L4;
				
				Set10Level5UNLOCKED = true;
				S10L5State = 1;
				PlayerPrefs.SetInt("S10L5Save", S10L5State);
			}
			
			if(Application.loadedLevelName == "10-5")
			{
				if(CurrentAttempts < AttemptsS10L5)
				{
				AttemptsS10L5 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS10L5;
				PlayerPrefs.SetInt("AttemptsS10L5Save", AttemptsS10L5);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS10L5)
					CurrentBestAttenpt = AttemptsS10L5;
				
				Set10Level6UNLOCKED = true;
				S10L6State = 1;
				PlayerPrefs.SetInt("S10L6Save", S10L6State);
			}
			
			if(Application.loadedLevelName == "10-6")
			{
				if(CurrentAttempts < AttemptsS10L6)
				{
				AttemptsS10L6 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS10L6;
				PlayerPrefs.SetInt("AttemptsS10L6Save", AttemptsS10L6);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS10L6)
					CurrentBestAttenpt = AttemptsS10L6;
				
				Set10Level7UNLOCKED = true;
				S10L7State = 1;
				PlayerPrefs.SetInt("S10L7Save", S10L7State);
			}
			
			if(Application.loadedLevelName == "10-7")
			{
				if(CurrentAttempts < AttemptsS10L7)
				{
				AttemptsS10L7 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS10L7;
				PlayerPrefs.SetInt("AttemptsS10L7Save", AttemptsS10L7);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS10L7)
					CurrentBestAttenpt = AttemptsS10L7;
				
				Set10Level8UNLOCKED = true;
				S10L8State = 1;
				PlayerPrefs.SetInt("S10L8Save", S10L8State);
			}
			
			if(Application.loadedLevelName == "10-8")
			{
				if(CurrentAttempts < AttemptsS10L8)
				{
				AttemptsS10L8 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS10L8;
				PlayerPrefs.SetInt("AttemptsS10L8Save", AttemptsS10L8);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS10L8)
					CurrentBestAttenpt = AttemptsS10L8;
				
				Set10Level9UNLOCKED = true;
				S10L9State = 1;
				PlayerPrefs.SetInt("S10L9Save", S10L9State);
			}
			
			if(Application.loadedLevelName == "10-9")
			{
				if(CurrentAttempts < AttemptsS10L9)
				{
				AttemptsS10L9 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS10L9;
				PlayerPrefs.SetInt("AttemptsS10L9Save", AttemptsS10L9);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS10L9)
					CurrentBestAttenpt = AttemptsS10L9;
				
				Set10Level10UNLOCKED = true;
				S10L10State = 1;
				PlayerPrefs.SetInt("S10L10Save", S10L10State);
			}
			
			// The final level only updates its record and best-attempt value; no unlock follows
			// it.
			if(Application.loadedLevelName == "10-10")
			{
				if(CurrentAttempts < AttemptsS10L10)
				{
				AttemptsS10L10 = CurrentAttempts;
				CurrentBestAttenpt = AttemptsS10L10;
				PlayerPrefs.SetInt("AttemptsS10L10Save", AttemptsS10L10);
				}
				
				//Else dosnt matter
				if(CurrentAttempts >= AttemptsS10L10)
					CurrentBestAttenpt = AttemptsS10L10;
				
			
			}		
	}
	
		//Save Set unlock
		//Sets
		public virtual void SaveSet2()
		{
			// Records set 2 as owned in memory and in "S2Save". Set2UNLOCKED is not touched here;
			// it turns true when CheckSavedData next runs on the title scene.
			S2State = 1;
			PlayerPrefs.SetInt("S2Save", S2State);
		}
		
		public virtual void SaveSet3()
		{
			// Same as SaveSet2, for set 3 and the "S3Save" key.
			S3State = 1;
			PlayerPrefs.SetInt("S3Save", S3State);
		}
		
		public virtual void SaveSet4()
		{
			// Same as SaveSet2, for set 4.
			S4State = 1;
			PlayerPrefs.SetInt("S4Save", S4State);
		}
		
		public virtual void SaveSet5()
		{
			// Same as SaveSet2, for set 5.
			S5State = 1;
			PlayerPrefs.SetInt("S5Save", S5State);
		}
		
		public virtual void SaveSet6()
		{
			// Same as SaveSet2, for set 6.
			S6State = 1;
			PlayerPrefs.SetInt("S6Save", S6State);
		}
		
		public virtual void SaveSet7()
		{
			// Same as SaveSet2, for set 7.
			S7State = 1;
			PlayerPrefs.SetInt("S7Save", S7State);
		}
		
		public virtual void SaveSet8()
		{
			// Same as SaveSet2, for set 8.
			S8State = 1;
			PlayerPrefs.SetInt("S8Save", S8State);
		}
		
		public virtual void SaveSet9()
		{
			// Same as SaveSet2, for set 9.
			S9State = 1;
			PlayerPrefs.SetInt("S9Save", S9State);
		}
		
		public virtual void SaveSet10()
		{
			// Same as SaveSet2, for set 10, the last set with a stored state.
			S10State = 1;
			PlayerPrefs.SetInt("S10Save", S10State);
		}
		
		//Save Upgrades
		public virtual void SaveUpgrade1()
		{
			// Upgrade 1 is the multiball upgrade. Only the state is stored; the bool follows on
			// the next CheckSavedData run or through MultiballUpgradeUsed.
			MultiballUpgradeState = 1;
			PlayerPrefs.SetInt("MultiballUpgradeSave", MultiballUpgradeState);
		}
		
		public virtual void SaveUpgrade2()
		{
			// Upgrade 2 is the shieldball upgrade, not the ghostball one that is declared second.
			ShieldballUpgradeState = 1;
			PlayerPrefs.SetInt("ShieldballUpgradeSave", ShieldballUpgradeState);
		}
		
		public virtual void SaveUpgrade3()
		{
			// Upgrade 3 is the ghostball upgrade.
			GhostballUpgradeState = 1;
			PlayerPrefs.SetInt("GhostballUpgradeSave", GhostballUpgradeState);
		}
		
		public virtual void SaveUpgrade4()
		{
			// Upgrade 4 is the ball-splosion upgrade.
			BallSplosionUpgradeState = 1;
			PlayerPrefs.SetInt("BallSplosionUpgradeSave", BallSplosionUpgradeState);
		}
		
		public virtual void AddTapjoyQuarks(int points)
		{
		//update quarks after earning them
		QuarkTotal += points;
		// Adds the given points as they are, so 0 leaves the balance unchanged and a negative
		// value lowers it, then saves at once.
		UpdateQuarkSave();
		
		// Requires GameMenu to have been found in Awake or Start; if it is null, this line throws
		// after the new balance has already been saved.
		GameMenu.gameObject.SendMessage("UpdateQuarksAmountStore");
		}
		
}
