/*
 * Runs an in-game shop that spends a quark balance held in a static field on MainGameManager. A
 * BuyX coroutine marks one item as pending, waits 0.4 seconds and calls ItemDescription, which
 * hides the shop buttons and fills a description panel with that item's text, price and icons.
 * BuySomething then charges every pending item. On success it calls ExitDescription, which saves
 * the balance, hides the panel, clears the pending flags and shows the shop buttons again. Level
 * sets, quark packs, the ad remover and the outbound links are separate one-call actions that
 * never touch the panel.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// UpdateQuarksAmountStore and the UnlockSetN messages go to components on this same GameObject,
/// and the save messages go to the MainGM object. SendMessage with its default option logs an error
/// when no component there has a matching method.
/// </summary>
[Serializable]
public class ShopItems : MonoBehaviour
{
	/// <summary>
	/// Holds the MainGameManager component. Every method that spends or saves looks that component
	/// up through this object on each call. Start fills it by a scene search for an object named
	/// MainGameManager when the inspector left it empty.
	/// </summary>
	public GameObject MainGM;

	/// <summary>
	/// ObjectDescription through ItemText are the ten parts of the description panel.
	/// ItemDescription switches all ten on together, and ExitDescription switches all ten off.
	/// </summary>
	public GameObject ObjectDescription;

	public GameObject Buybutton;

	public GameObject Closebutton;

	public GameObject DiscriptionBackground;

	public GameObject Description;

	public GameObject TextBody;

	public GameObject TextHeader;

	public GameObject ItemPrice;

	public GameObject ItemImage;

	public GameObject ItemText;

	/// <summary>
	/// These are the shop entry buttons. They are hidden while a description is open and shown
	/// again afterwards. Every element must be assigned, because both loops dereference each entry.
	/// </summary>
	public GameObject[] ShopButtons;

	/// <summary>
	/// These are the pending-item flags. A BuyX coroutine sets one, and ItemDescription and
	/// BuySomething act on whichever flags are true. Only ExitDescription resets them, so a flag
	/// stays true until ExitDescription runs.
	/// </summary>
	private bool MultieBallUpgradeDis;

	private bool MultieBallDis;

	private bool ShieldballsDis;

	private bool GhostBallsDis;

	private bool ShieldballUpgradeDis;

	private bool GhostBallUpgradeDis;

	private bool BallSplosionsDis;

	private bool BallSplosionUpgradeDis;

	private bool HintsDis;

	private bool QuarkMagnetDis;

	private bool Partical3;

	/// <summary>
	/// Picture of the item in the open panel. It is taken from ItemImageObject by Main.
	/// </summary>
	private tk2dSprite ItemImageSprite;

	public GameObject ItemImageObject;

	/// <summary>
	/// Label sprite next to the price in the panel. It is taken from ItemPriceObject by Main.
	/// </summary>
	private tk2dSprite ItemPriceSprite;

	public GameObject ItemPriceObject;

	/// <summary>
	/// ItemDescription writes the item's blurb here and then calls Commit, which rebuilds the text
	/// mesh with the new string.
	/// </summary>
	private tk2dTextMesh Body;

	public GameObject BodyObject;

	/// <summary>
	/// Price shown in the panel. It is a string literal per item, kept separate from the amount
	/// BuySomething actually subtracts.
	/// </summary>
	private tk2dTextMesh ItemPriceText;

	public GameObject ItemPriceTextObject;

	/// <summary>
	/// Played after a successful purchase in BuySomething.
	/// </summary>
	public AudioClip ButtonSound2;

	/// <summary>
	/// Played when the balance is below an item's price.
	/// </summary>
	public AudioClip NotEnoughQuarksSound;

	/// <summary>
	/// This and the next three sprites are the shop icons of the four upgrades. HideShopitems and
	/// BuySomething switch each one to its bought sprite.
	/// </summary>
	private tk2dSprite ShieldUpgradeSprite;

	public GameObject ShieldUpgradeObject;

	private tk2dSprite MultiplyUpgradeSprite;

	public GameObject MultiplyUpgradeObject;

	private tk2dSprite BallsplotionUpgradeSprite;

	public GameObject BallsplotionUpgradeObject;

	private tk2dSprite GhostUpgradeSprite;

	public GameObject GhostUpgradeObject;

	/// <summary>
	/// Finds the manager before anything else, because HideShopitems reads the upgrade states
	/// through MainGM. GameObject.Find returns null when no object has that name, and the lookup in
	/// HideShopitems then throws. The shop buttons therefore start hidden.
	/// </summary>
	public virtual void Start()
	{
		if (MainGM == null)
		{
			MainGM = GameObject.Find("MainGameManager");
		}
		HideShopitems();
	}

	/// <summary>
	/// This method and the five after it only pass a fixed address to Application.OpenURL. They
	/// read and change no shop state.
	/// </summary>
	public virtual void BuyFullGame()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.jalrafen.QuantumGame&hl=en");
	}

	public virtual void NotePadWars()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.JalraFen.NotePadWarsFREE&hl=en");
	}

	public virtual void HeavyMetalPinball()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.JalraFen.HeavyMetalsPinballFREE");
	}

	public virtual void JalraFen()
	{
		Application.OpenURL("http://www.jalrafen.example/");
	}

	public virtual void FaceBook()
	{
		Application.OpenURL("https://www.facebook.com/JalraFen");
	}

	public virtual void Twitter()
	{
		Application.OpenURL("https://twitter.com/JalraFen");
	}

	public virtual void Google()
	{
		Application.OpenURL("https://plus.google.com/u/0/b/100000000000000000000/100000000000000000000/posts");
	}

	/// <summary>
	/// Besides hiding the entry buttons, this refreshes the four upgrade icons. A state of exactly
	/// 1 on the manager switches an icon to its bought sprite, and any other value leaves the icon
	/// unchanged. It runs at Start and again each time a description opens.
	/// </summary>
	public virtual void HideShopitems()
	{
		foreach (GameObject shopButton in ShopButtons)
		{
			shopButton.active = false;
		}
		// GetComponent by type name returns null when the object lacks the component, and the
		// first state read below would then throw.
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		if (mainGameManager.ShieldballUpgradeState == 1)
		{
			ShieldUpgradeSprite.SetSprite("ShieldballUpgradeBought");
		}
		if (mainGameManager.MultiballUpgradeState == 1)
		{
			MultiplyUpgradeSprite.SetSprite("MultiballUpgradeBought");
		}
		if (mainGameManager.GhostballUpgradeState == 1)
		{
			GhostUpgradeSprite.SetSprite("GhostballUpgradeBought");
		}
		if (mainGameManager.BallSplosionUpgradeState == 1)
		{
			BallsplotionUpgradeSprite.SetSprite("BallsplosionUpgradeBought");
		}
	}

	public virtual void UnHideShopitems()
	{
		foreach (GameObject shopButton in ShopButtons)
		{
			shopButton.active = true;
		}
	}

	/// <summary>
	/// Charges for each item whose pending flag is true, tested in a fixed order. Consumables add
	/// one to a static counter on MainGameManager: multiball 15, shieldball 10, ghostball 25,
	/// ballsplosion 20, hint 5, quark magnet 3. Upgrades set an instance flag, save it and switch
	/// their icon: multiball 500, shieldball 250, ghostball 1000, ballsplosion 750. A price equal
	/// to the balance is enough, so 15 quarks buy a multiball and leave 0.
	/// </summary>
	public virtual void BuySomething()
	{
		bool value = true;
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		MainGameManager mainGameManager2 = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		if (MultieBallUpgradeDis == value)
		{
			// Owning the upgrade blocks the charge. Say the upgrade is owned and the balance is
			// 600. This test fails on ownership and the < 500 test also fails, so nothing is
			// charged and no sound plays.
			if (MainGameManager.QuarkTotal >= 500 && !mainGameManager.MultiballUpgrade)
			{
				mainGameManager.MultiballUpgrade = true;
				MainGameManager.QuarkTotal -= 500;
				// Refreshes the shown balance through whichever component on this GameObject
				// handles the message. It comes after the subtraction so the display shows the new
				// total.
				base.gameObject.SendMessage("UpdateQuarksAmountStore");
				// ExitDescription saves the new balance, clears every pending flag and brings back
				// the shop list. Because the flags are cleared here, all later checks in this same
				// call see false and charge nothing more.
				ExitDescription();
				((Component)mainGameManager).gameObject.SendMessage("SaveUpgrade1");
				// The success sound is set only after the purchase is applied. The failure
				// branches use the other clip on the same AudioSource.
				base.audio.clip = ButtonSound2;
				base.audio.Play();
				// Switches the icon at once, so the shop list that ExitDescription just showed
				// already marks the upgrade as bought.
				MultiplyUpgradeSprite.SetSprite("MultiballUpgradeBought");
			}
			else if (MainGameManager.QuarkTotal < 500)
			{
				base.audio.clip = NotEnoughQuarksSound;
				base.audio.Play();
			}
		}
		if (MultieBallDis == value)
		{
			if (MainGameManager.QuarkTotal >= 15)
			{
				// CurrentMultiballs is static, so the count is shared by all MainGameManager
				// instances. This method sends no save message for it. The consumables' save
				// messages go out from the BuyX coroutines instead.
				MainGameManager.CurrentMultiballs++;
				MainGameManager.QuarkTotal -= 15;
				base.gameObject.SendMessage("UpdateQuarksAmountStore");
				ExitDescription();
				base.audio.clip = ButtonSound2;
				base.audio.Play();
			}
			else if (MainGameManager.QuarkTotal < 15)
			{
				base.audio.clip = NotEnoughQuarksSound;
				base.audio.Play();
			}
		}
		if (ShieldballsDis == value)
		{
			if (MainGameManager.QuarkTotal >= 10)
			{
				MainGameManager.CurrentShieldballs++;
				MainGameManager.QuarkTotal -= 10;
				base.gameObject.SendMessage("UpdateQuarksAmountStore");
				ExitDescription();
				base.audio.clip = ButtonSound2;
				base.audio.Play();
			}
			else if (MainGameManager.QuarkTotal < 10)
			{
				base.audio.clip = NotEnoughQuarksSound;
				base.audio.Play();
			}
		}
		if (GhostBallsDis == value)
		{
			if (MainGameManager.QuarkTotal >= 25)
			{
				MainGameManager.CurrentGhostballs++;
				MainGameManager.QuarkTotal -= 25;
				base.gameObject.SendMessage("UpdateQuarksAmountStore");
				ExitDescription();
				base.audio.clip = ButtonSound2;
				base.audio.Play();
			}
			else if (MainGameManager.QuarkTotal < 25)
			{
				base.audio.clip = NotEnoughQuarksSound;
				base.audio.Play();
			}
		}
		// The shieldball upgrade is saved with SaveUpgrade2. The numbers 1 to 4 pair with the
		// multiball, shieldball, ghostball and ballsplosion upgrades.
		if (ShieldballUpgradeDis == value)
		{
			if (MainGameManager.QuarkTotal >= 250 && !mainGameManager.ShieldballUpgrade)
			{
				mainGameManager.ShieldballUpgrade = true;
				MainGameManager.QuarkTotal -= 250;
				base.gameObject.SendMessage("UpdateQuarksAmountStore");
				ExitDescription();
				((Component)mainGameManager).gameObject.SendMessage("SaveUpgrade2");
				base.audio.clip = ButtonSound2;
				base.audio.Play();
				ShieldUpgradeSprite.SetSprite("ShieldballUpgradeBought");
			}
			else if (MainGameManager.QuarkTotal < 250)
			{
				base.audio.clip = NotEnoughQuarksSound;
				base.audio.Play();
			}
		}
		if (GhostBallUpgradeDis == value)
		{
			// At 1000 quarks this is the highest price in the shop, for example 1200 quarks leave
			// 200 after purchase.
			if (MainGameManager.QuarkTotal >= 1000 && !mainGameManager.GhostballUpgrade)
			{
				mainGameManager.GhostballUpgrade = true;
				MainGameManager.QuarkTotal -= 1000;
				base.gameObject.SendMessage("UpdateQuarksAmountStore");
				ExitDescription();
				((Component)mainGameManager).gameObject.SendMessage("SaveUpgrade3");
				base.audio.clip = ButtonSound2;
				base.audio.Play();
				GhostUpgradeSprite.SetSprite("GhostballUpgradeBought");
			}
			else if (MainGameManager.QuarkTotal < 1000)
			{
				base.audio.clip = NotEnoughQuarksSound;
				base.audio.Play();
			}
		}
		if (BallSplosionsDis == value)
		{
			if (MainGameManager.QuarkTotal >= 20)
			{
				MainGameManager.CurrentBallSplosions++;
				MainGameManager.QuarkTotal -= 20;
				base.gameObject.SendMessage("UpdateQuarksAmountStore");
				ExitDescription();
				base.audio.clip = ButtonSound2;
				base.audio.Play();
			}
			else if (MainGameManager.QuarkTotal < 20)
			{
				base.audio.clip = NotEnoughQuarksSound;
				base.audio.Play();
			}
		}
		if (BallSplosionUpgradeDis == value)
		{
			// Same pattern as the other upgrades. It charges 750, saves with SaveUpgrade4 and
			// switches the ballsplosion icon.
			if (MainGameManager.QuarkTotal >= 750 && !mainGameManager.BallSplosionUpgrade)
			{
				mainGameManager.BallSplosionUpgrade = true;
				MainGameManager.QuarkTotal -= 750;
				base.gameObject.SendMessage("UpdateQuarksAmountStore");
				ExitDescription();
				((Component)mainGameManager).gameObject.SendMessage("SaveUpgrade4");
				base.audio.clip = ButtonSound2;
				base.audio.Play();
				BallsplotionUpgradeSprite.SetSprite("BallsplosionUpgradeBought");
			}
			else if (MainGameManager.QuarkTotal < 750)
			{
				base.audio.clip = NotEnoughQuarksSound;
				base.audio.Play();
			}
		}
		if (HintsDis == value)
		{
			if (MainGameManager.QuarkTotal >= 5)
			{
				MainGameManager.CurrentHints++;
				MainGameManager.QuarkTotal -= 5;
				base.gameObject.SendMessage("UpdateQuarksAmountStore");
				ExitDescription();
				base.audio.clip = ButtonSound2;
				base.audio.Play();
			}
			else if (MainGameManager.QuarkTotal < 5)
			{
				base.audio.clip = NotEnoughQuarksSound;
				base.audio.Play();
			}
		}
		if (QuarkMagnetDis == value)
		{
			// The cheapest item. With 3 quarks one magnet leaves 0, and with 2 only the failure
			// sound plays.
			if (MainGameManager.QuarkTotal >= 3)
			{
				MainGameManager.CurrentQuarkMagnets++;
				MainGameManager.QuarkTotal -= 3;
				base.gameObject.SendMessage("UpdateQuarksAmountStore");
				ExitDescription();
				base.audio.clip = ButtonSound2;
				base.audio.Play();
			}
			else if (MainGameManager.QuarkTotal < 3)
			{
				base.audio.clip = NotEnoughQuarksSound;
				base.audio.Play();
			}
		}
	}

	/// <summary>
	/// Sends UpdateQuarkSave first, so a successful purchase persists the balance on its way out.
	/// Then it hides all ten panel parts and resets all pending flags, so the next BuyX coroutine
	/// starts from a clean state. Last, it shows the entry buttons again.
	/// </summary>
	public virtual void ExitDescription()
	{
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		((Component)mainGameManager).gameObject.SendMessage("UpdateQuarkSave");
		ObjectDescription.active = false;
		Buybutton.active = false;
		Closebutton.active = false;
		DiscriptionBackground.active = false;
		Description.active = false;
		TextBody.active = false;
		TextHeader.active = false;
		ItemPrice.active = false;
		ItemImage.active = false;
		MultieBallUpgradeDis = false;
		ItemText.active = false;
		MultieBallDis = false;
		ShieldballsDis = false;
		GhostBallsDis = false;
		ShieldballUpgradeDis = false;
		GhostBallUpgradeDis = false;
		BallSplosionsDis = false;
		BallSplosionUpgradeDis = false;
		HintsDis = false;
		QuarkMagnetDis = false;
		Partical3 = false;
		UnHideShopitems();
	}

	/// <summary>
	/// Fills the panel for each pending flag in turn. If several flags were true, each later block
	/// overwrites the earlier text and sprites, so the last true one is what shows. Upgrade blocks
	/// also need the upgrade to be unowned. When it is owned, nothing opens, the flag stays set and
	/// the shop buttons stay visible.
	/// </summary>
	public virtual void ItemDescription()
	{
		bool value = true;
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		if (MultieBallUpgradeDis == value && !mainGameManager.MultiballUpgrade)
		{
			// Hides the entry buttons and refreshes the upgrade icons before the panel parts are
			// switched on over them.
			HideShopitems();
			ObjectDescription.active = true;
			Buybutton.active = true;
			Closebutton.active = true;
			DiscriptionBackground.active = true;
			Description.active = true;
			TextBody.active = true;
			ItemImage.active = true;
			TextHeader.active = true;
			ItemPrice.active = true;
			ItemText.active = true;
			Body.text = "Energizes Multiballs giving them more bounces";
			Body.Commit();
			// The shown price is a literal separate from the 500 that BuySomething subtracts, so a
			// price change means editing both places.
			ItemPriceText.text = "500";
			ItemPriceText.Commit();
			ItemImageSprite.SetSprite("MBUpgrade");
			ItemPriceSprite.SetSprite("MultiballUpgrade");
		}
		if (MultieBallDis == value)
		{
			HideShopitems();
			ObjectDescription.active = true;
			Buybutton.active = true;
			Closebutton.active = true;
			DiscriptionBackground.active = true;
			Description.active = true;
			TextBody.active = true;
			ItemImage.active = true;
			TextHeader.active = true;
			ItemPrice.active = true;
			ItemText.active = true;
			// The text is assigned first and Commit is called after it. Without Commit the mesh
			// keeps showing the previous item's blurb.
			Body.text = "Splits orginal particle into 4 Prism Particles";
			Body.Commit();
			ItemPriceText.text = "15";
			ItemPriceText.Commit();
			ItemImageSprite.SetSprite("MBShot");
			ItemPriceSprite.SetSprite("Multiply");
		}
		if (ShieldballsDis == value)
		{
			HideShopitems();
			ObjectDescription.active = true;
			Buybutton.active = true;
			Closebutton.active = true;
			DiscriptionBackground.active = true;
			Description.active = true;
			TextBody.active = true;
			ItemImage.active = true;
			TextHeader.active = true;
			ItemPrice.active = true;
			ItemText.active = true;
			Body.text = "Protective sheild allowing for more bounces";
			Body.Commit();
			ItemPriceText.text = "10";
			ItemPriceText.Commit();
			ItemImageSprite.SetSprite("SHShot");
			ItemPriceSprite.SetSprite("BuyBallShield");
		}
		if (GhostBallsDis == value)
		{
			HideShopitems();
			ObjectDescription.active = true;
			Buybutton.active = true;
			Closebutton.active = true;
			DiscriptionBackground.active = true;
			Description.active = true;
			TextBody.active = true;
			ItemImage.active = true;
			TextHeader.active = true;
			ItemPrice.active = true;
			ItemText.active = true;
			Body.text = "Destabilize matter structure GO THROUGH WALLS!";
			Body.Commit();
			ItemPriceText.text = "25";
			ItemPriceText.Commit();
			ItemImageSprite.SetSprite("GBShot");
			ItemPriceSprite.SetSprite("GhostBall");
		}
		if (ShieldballUpgradeDis == value && !mainGameManager.ShieldballUpgrade)
		{
			HideShopitems();
			ObjectDescription.active = true;
			Buybutton.active = true;
			Closebutton.active = true;
			DiscriptionBackground.active = true;
			Description.active = true;
			TextBody.active = true;
			ItemImage.active = true;
			TextHeader.active = true;
			ItemPrice.active = true;
			ItemText.active = true;
			Body.text = "Gives EVEN MORE protection to your particles!";
			Body.Commit();
			ItemPriceText.text = "250";
			ItemPriceText.Commit();
			ItemImageSprite.SetSprite("SHShot");
			ItemPriceSprite.SetSprite("ShieldballUpgrade");
		}
		// The ghostball upgrade panel opens only while the manager's GhostballUpgrade is false,
		// matching the ownership test in BuySomething.
		if (GhostBallUpgradeDis == value && !mainGameManager.GhostballUpgrade)
		{
			HideShopitems();
			ObjectDescription.active = true;
			Buybutton.active = true;
			Closebutton.active = true;
			DiscriptionBackground.active = true;
			Description.active = true;
			TextBody.active = true;
			ItemImage.active = true;
			TextHeader.active = true;
			ItemPrice.active = true;
			ItemText.active = true;
			Body.text = "Allows Ghostballs to bounce on Border Blocks";
			Body.Commit();
			ItemPriceText.text = "1000";
			ItemPriceText.Commit();
			ItemImageSprite.SetSprite("GBUpgrade");
			ItemPriceSprite.SetSprite("GhostballUpgrade");
		}
		if (BallSplosionsDis == value)
		{
			HideShopitems();
			ObjectDescription.active = true;
			Buybutton.active = true;
			Closebutton.active = true;
			DiscriptionBackground.active = true;
			Description.active = true;
			TextBody.active = true;
			ItemImage.active = true;
			TextHeader.active = true;
			ItemPrice.active = true;
			ItemText.active = true;
			Body.text = "Energetic split sending tiny particles in all directions";
			Body.Commit();
			ItemPriceText.text = "20";
			ItemPriceText.Commit();
			ItemImageSprite.SetSprite("BSShot");
			ItemPriceSprite.SetSprite("BuyBallSplosion");
		}
		if (BallSplosionUpgradeDis == value && !mainGameManager.BallSplosionUpgrade)
		{
			HideShopitems();
			ObjectDescription.active = true;
			Buybutton.active = true;
			Closebutton.active = true;
			DiscriptionBackground.active = true;
			Description.active = true;
			TextBody.active = true;
			ItemImage.active = true;
			TextHeader.active = true;
			ItemPrice.active = true;
			ItemText.active = true;
			Body.text = "Radioactive particles allow for bounces off of surfaces";
			Body.Commit();
			ItemPriceText.text = "750";
			ItemPriceText.Commit();
			ItemImageSprite.SetSprite("BSUpgrade");
			ItemPriceSprite.SetSprite("BallsplosionUpgrade");
		}
		if (HintsDis == value)
		{
			HideShopitems();
			ObjectDescription.active = true;
			Buybutton.active = true;
			Closebutton.active = true;
			DiscriptionBackground.active = true;
			Description.active = true;
			TextBody.active = true;
			ItemImage.active = true;
			TextHeader.active = true;
			ItemPrice.active = true;
			ItemText.active = true;
			Body.text = "Stumped? Here is the path to the Perfect Bounce";
			Body.Commit();
			ItemPriceText.text = "5";
			ItemPriceText.Commit();
			ItemImageSprite.SetSprite("HintShot");
			ItemPriceSprite.SetSprite("Hint");
		}
		// The last block, so the quark magnet panel wins if its flag is set together with any
		// other.
		if (QuarkMagnetDis == value)
		{
			HideShopitems();
			ObjectDescription.active = true;
			Buybutton.active = true;
			Closebutton.active = true;
			DiscriptionBackground.active = true;
			Description.active = true;
			TextBody.active = true;
			ItemImage.active = true;
			TextHeader.active = true;
			ItemPrice.active = true;
			ItemText.active = true;
			Body.text = "Excite the Quarks and capture them easier";
			Body.Commit();
			ItemPriceText.text = "3";
			ItemPriceText.Commit();
			ItemImageSprite.SetSprite("QMshot");
			ItemPriceSprite.SetSprite("BuyQMagnet");
		}
	}

	/// <summary>
	/// Sets the static ad-removal flag and asks the manager object to save it. It charges no quarks
	/// and checks nothing first.
	/// </summary>
	public virtual void BuyAdRemover()
	{
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		MainGameManager.Adremover = true;
		((Component)mainGameManager).gameObject.SendMessage("AdRemoverSave");
		Debug.Log("I hate fucking ads here is my money");
	}

	/// <summary>
	/// Adds 20 to the balance with no condition, refreshes the display and then saves through the
	/// manager.
	/// </summary>
	public virtual void Buy20Quarks()
	{
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		MainGameManager.QuarkTotal += 20;
		base.gameObject.SendMessage("UpdateQuarksAmountStore");
		((Component)mainGameManager).gameObject.SendMessage("UpdateQuarkSave");
	}

	/// <summary>
	/// Adds 500 quarks, then refreshes the display and saves the same way as Buy20Quarks.
	/// </summary>
	public virtual void Buy75Quarks()
	{
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		MainGameManager.QuarkTotal += 500;
		base.gameObject.SendMessage("UpdateQuarksAmountStore");
		((Component)mainGameManager).gameObject.SendMessage("UpdateQuarkSave");
	}

	/// <summary>
	/// Adds 1000 quarks, then refreshes and saves.
	/// </summary>
	public virtual void Buy150Quarks()
	{
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		MainGameManager.QuarkTotal += 1000;
		base.gameObject.SendMessage("UpdateQuarksAmountStore");
		((Component)mainGameManager).gameObject.SendMessage("UpdateQuarkSave");
	}

	/// <summary>
	/// Adds 4000 quarks, then refreshes and saves.
	/// </summary>
	public virtual void Buy400Quarks()
	{
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		MainGameManager.QuarkTotal += 4000;
		base.gameObject.SendMessage("UpdateQuarksAmountStore");
		((Component)mainGameManager).gameObject.SendMessage("UpdateQuarkSave");
	}

	/// <summary>
	/// Adds 9999 quarks, then refreshes and saves.
	/// </summary>
	public virtual void Buy1000Quarks()
	{
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		MainGameManager.QuarkTotal += 9999;
		base.gameObject.SendMessage("UpdateQuarksAmountStore");
		((Component)mainGameManager).gameObject.SendMessage("UpdateQuarkSave");
	}

	/// <summary>
	/// This is a coroutine, so it must be run through StartCoroutine. Calling it directly only
	/// builds the iterator and does nothing. It marks multiball as pending, waits 0.4 seconds of
	/// scaled time, then opens the panel and asks the manager to save multiball data.
	/// WaitForSeconds does not resume while Time.timeScale is 0.
	/// </summary>
	public virtual IEnumerator BuyMultiBall()
	{
		MultieBallDis = true;
		yield return new WaitForSeconds(0.4f);
		ItemDescription();
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		((Component)mainGameManager).gameObject.SendMessage("MultiballSave");
	}

	/// <summary>
	/// Same flow as BuyMultiBall but sends no save message. SaveUpgrade1 is sent by BuySomething
	/// once the upgrade is bought. If the upgrade is already owned, ItemDescription opens nothing
	/// and the flag stays true.
	/// </summary>
	public virtual IEnumerator BuyMultiBallUpgrade()
	{
		MultieBallUpgradeDis = true;
		yield return new WaitForSeconds(0.4f);
		ItemDescription();
	}

	/// <summary>
	/// Marks shieldballs as pending, opens the panel after the delay and then sends ShieldBallSave.
	/// </summary>
	public virtual IEnumerator BuyShieldballs()
	{
		ShieldballsDis = true;
		yield return new WaitForSeconds(0.4f);
		ItemDescription();
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		((Component)mainGameManager).gameObject.SendMessage("ShieldBallSave");
	}

	/// <summary>
	/// The upgrade counterpart. Its save happens in BuySomething through SaveUpgrade2.
	/// </summary>
	public virtual IEnumerator BuyShieldballUpgrade()
	{
		ShieldballUpgradeDis = true;
		yield return new WaitForSeconds(0.4f);
		ItemDescription();
	}

	/// <summary>
	/// Marks ghostballs as pending, opens the panel after the delay and then sends GhostBallSave.
	/// </summary>
	public virtual IEnumerator BuyGhostballs()
	{
		GhostBallsDis = true;
		yield return new WaitForSeconds(0.4f);
		ItemDescription();
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		((Component)mainGameManager).gameObject.SendMessage("GhostBallSave");
	}

	public virtual IEnumerator BuyGhostballUpgrade()
	{
		GhostBallUpgradeDis = true;
		yield return new WaitForSeconds(0.4f);
		ItemDescription();
	}

	/// <summary>
	/// Marks ballsplosions as pending, opens the panel after the delay and then sends
	/// BallsplosionSave.
	/// </summary>
	public virtual IEnumerator BuyBallSplosions()
	{
		BallSplosionsDis = true;
		yield return new WaitForSeconds(0.4f);
		ItemDescription();
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		((Component)mainGameManager).gameObject.SendMessage("BallsplosionSave");
	}

	public virtual IEnumerator BuyBallSplosionUpgrade()
	{
		BallSplosionUpgradeDis = true;
		yield return new WaitForSeconds(0.4f);
		ItemDescription();
	}

	/// <summary>
	/// Marks hints as pending, opens the panel after the delay and then sends HintsSave.
	/// </summary>
	public virtual IEnumerator BuyHints()
	{
		HintsDis = true;
		yield return new WaitForSeconds(0.4f);
		ItemDescription();
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		((Component)mainGameManager).gameObject.SendMessage("HintsSave");
	}

	/// <summary>
	/// Marks quark magnets as pending, opens the panel after the delay and then sends
	/// QuarkMagnetSave.
	/// </summary>
	public virtual IEnumerator BuyQuarkMagnets()
	{
		QuarkMagnetDis = true;
		yield return new WaitForSeconds(0.4f);
		ItemDescription();
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		((Component)mainGameManager).gameObject.SendMessage("QuarkMagnetSave");
	}

	/// <summary>
	/// Set unlocks take effect at once, with no panel and no sound. With at least 10 quarks it
	/// subtracts 10, refreshes the display, sends UnlockSet2 to this GameObject and saves. With
	/// fewer it does nothing at all.
	/// </summary>
	public virtual void BuySet2()
	{
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		if (MainGameManager.QuarkTotal >= 10)
		{
			MainGameManager.QuarkTotal -= 10;
			base.gameObject.SendMessage("UpdateQuarksAmountStore");
			SendMessage("UnlockSet2");
			((Component)mainGameManager).gameObject.SendMessage("UpdateQuarkSave");
		}
	}

	/// <summary>
	/// Same pattern at 20 quarks. For example, 25 leave 5 and UnlockSet3 is sent.
	/// </summary>
	public virtual void BuySet3()
	{
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		if (MainGameManager.QuarkTotal >= 20)
		{
			MainGameManager.QuarkTotal -= 20;
			base.gameObject.SendMessage("UpdateQuarksAmountStore");
			SendMessage("UnlockSet3");
			((Component)mainGameManager).gameObject.SendMessage("UpdateQuarkSave");
		}
	}

	public virtual void BuySet4()
	{
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		// The later sets cost 35, 50, 60, 70, 80, 90 and 100, and each sends its matching
		// UnlockSetN.
		if (MainGameManager.QuarkTotal >= 35)
		{
			MainGameManager.QuarkTotal -= 35;
			base.gameObject.SendMessage("UpdateQuarksAmountStore");
			SendMessage("UnlockSet4");
			((Component)mainGameManager).gameObject.SendMessage("UpdateQuarkSave");
		}
	}

	public virtual void BuySet5()
	{
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		if (MainGameManager.QuarkTotal >= 50)
		{
			MainGameManager.QuarkTotal -= 50;
			base.gameObject.SendMessage("UpdateQuarksAmountStore");
			SendMessage("UnlockSet5");
			((Component)mainGameManager).gameObject.SendMessage("UpdateQuarkSave");
		}
	}

	public virtual void BuySet6()
	{
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		if (MainGameManager.QuarkTotal >= 60)
		{
			MainGameManager.QuarkTotal -= 60;
			base.gameObject.SendMessage("UpdateQuarksAmountStore");
			SendMessage("UnlockSet6");
			((Component)mainGameManager).gameObject.SendMessage("UpdateQuarkSave");
		}
	}

	public virtual void BuySet7()
	{
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		if (MainGameManager.QuarkTotal >= 70)
		{
			MainGameManager.QuarkTotal -= 70;
			base.gameObject.SendMessage("UpdateQuarksAmountStore");
			SendMessage("UnlockSet7");
			((Component)mainGameManager).gameObject.SendMessage("UpdateQuarkSave");
		}
	}

	public virtual void BuySet8()
	{
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		if (MainGameManager.QuarkTotal >= 80)
		{
			MainGameManager.QuarkTotal -= 80;
			base.gameObject.SendMessage("UpdateQuarksAmountStore");
			SendMessage("UnlockSet8");
			((Component)mainGameManager).gameObject.SendMessage("UpdateQuarkSave");
		}
	}

	public virtual void BuySet9()
	{
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		if (MainGameManager.QuarkTotal >= 90)
		{
			MainGameManager.QuarkTotal -= 90;
			base.gameObject.SendMessage("UpdateQuarksAmountStore");
			SendMessage("UnlockSet9");
			((Component)mainGameManager).gameObject.SendMessage("UpdateQuarkSave");
		}
	}

	public virtual void BuySet10()
	{
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		if (MainGameManager.QuarkTotal >= 100)
		{
			MainGameManager.QuarkTotal -= 100;
			base.gameObject.SendMessage("UpdateQuarksAmountStore");
			SendMessage("UnlockSet10");
			((Component)mainGameManager).gameObject.SendMessage("UpdateQuarkSave");
		}
	}

	/// <summary>
	/// Copies the tk2d sprite and text components from the assigned objects into private fields.
	/// Those fields are set nowhere else, so this must run before HideShopitems, BuySomething or
	/// ItemDescription use them. If an object lacks the component, the field stays null and the
	/// failure only appears where the field is later used.
	/// </summary>
	public virtual void Main()
	{
		ItemImageSprite = (tk2dSprite)ItemImageObject.GetComponent(typeof(tk2dSprite));
		ItemPriceSprite = (tk2dSprite)ItemPriceObject.GetComponent(typeof(tk2dSprite));
		Body = (tk2dTextMesh)BodyObject.GetComponent(typeof(tk2dTextMesh));
		ItemPriceText = (tk2dTextMesh)ItemPriceTextObject.GetComponent(typeof(tk2dTextMesh));
		ShieldUpgradeSprite = (tk2dSprite)ShieldUpgradeObject.GetComponent(typeof(tk2dSprite));
		MultiplyUpgradeSprite = (tk2dSprite)MultiplyUpgradeObject.GetComponent(typeof(tk2dSprite));
		BallsplotionUpgradeSprite = (tk2dSprite)BallsplotionUpgradeObject.GetComponent(typeof(tk2dSprite));
		GhostUpgradeSprite = (tk2dSprite)GhostUpgradeObject.GetComponent(typeof(tk2dSprite));
	}
}
