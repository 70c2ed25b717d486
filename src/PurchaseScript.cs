/*
 * Credits purchases. Coin packs add to Vault and to two medal trackers, etherium packs add to
 * EtheriumVault, and the coin phaser sets a flag that SpecialHandler checks at start. Awake
 * publishes the instance through the static controller and caches the AudioSource used by
 * CloseAllPanels. An etherium purchase made during a survival run or a level also resumes play
 * through PauseMenu and CloseAllPanels.
 */
using UnityEngine;

public class PurchaseScript : MonoBehaviour 
{
	public static PurchaseScript controller;
	public GameObject purchaseFailedPanel;

	private AudioSource audioPlayer;
	public AudioClip EtheriumCashOut;

	void Awake()
	{
		controller = this;
		// This is cached once here. CloseAllPanels uses it without fetching it again.
		audioPlayer = GetComponent<AudioSource> ();
	}

	public void PurchaseFailed()
	{
		purchaseFailedPanel.SetActive (true);
	}

	public void ClosePanel()
	{
		purchaseFailedPanel.SetActive (false);
	}

	public void BuyCP01()
	{
		// Each coin pack adds the same amount to all three totals, so vault and medal progress
		// move together. For example, BuyCP02 adds 50000 to each.
		GameControl.control.Vault += 10000;
		GameControl.control.ScroogeMedalTracker += 10000;
		GameControl.control.CoinMedalTracker += 10000;
	}

	public void BuyCP02()
	{
		GameControl.control.Vault += 50000;
		GameControl.control.ScroogeMedalTracker += 50000;
		GameControl.control.CoinMedalTracker += 50000;
	}

	public void BuyCP03()
	{
		GameControl.control.Vault += 250000;
		GameControl.control.ScroogeMedalTracker += 250000;
		GameControl.control.CoinMedalTracker += 250000;
	}

	public void BuyCP04()
	{
		GameControl.control.Vault += 750000;
		GameControl.control.ScroogeMedalTracker += 750000;
		GameControl.control.CoinMedalTracker += 750000;
	}

	public void BuyCP05()
	{
		GameControl.control.Vault += 1500000;
		GameControl.control.ScroogeMedalTracker += 1500000;
		GameControl.control.CoinMedalTracker += 1500000;
	}

	public void BuyCP06()
	{
		GameControl.control.Vault += 3000000;
		GameControl.control.ScroogeMedalTracker += 3000000;
		GameControl.control.CoinMedalTracker += 3000000;
	}

	/// <summary>
	/// SpecialHandler reads this flag in its Start and disables the special panel button when it is
	/// true.
	/// </summary>
	public void BuyCoinPahser()
	{
		GameControl.control.coinPhaser = true;
	}

	public void BuyEP01() 
	{
		GameControl.control.EtheriumVault += 25;

		// Outside a run only the balance changes. Inside one, etheriumPurchasePause is cleared and
		// switchPause is called, then CloseAllPanels calls switchPause a second time.
		if (GameControl.control.inSurvival || GameControl.control.inLevel) 
		{
			PauseMenu.control.etheriumPurchasePause = false;
			PauseMenu.control.switchPause ();
			CloseAllPanels ();
		}
	}

	public void BuyEP02()
	{
		GameControl.control.EtheriumVault += 150;

		if (GameControl.control.inSurvival || GameControl.control.inLevel) 
		{
			PauseMenu.control.etheriumPurchasePause = false;
			PauseMenu.control.switchPause ();
			CloseAllPanels ();
		}
	}

	public void BuyEP03()
	{
		GameControl.control.EtheriumVault += 500;

		if (GameControl.control.inSurvival || GameControl.control.inLevel) 
		{
			PauseMenu.control.etheriumPurchasePause = false;
			PauseMenu.control.switchPause ();
			CloseAllPanels ();
		}
	}

	public void BuyEP04()
	{
		GameControl.control.EtheriumVault += 1000;

		if (GameControl.control.inSurvival || GameControl.control.inLevel) 
		{
			PauseMenu.control.etheriumPurchasePause = false;
			PauseMenu.control.switchPause ();
			CloseAllPanels ();
		}
	}

	public void BuyEP05()
	{
		GameControl.control.EtheriumVault += 3000;

		if (GameControl.control.inSurvival || GameControl.control.inLevel) 
		{
			PauseMenu.control.etheriumPurchasePause = false;
			PauseMenu.control.switchPause ();
			CloseAllPanels ();
		}
	}

	public void BuyEP06()
	{
		GameControl.control.EtheriumVault += 10000;

		if (GameControl.control.inSurvival || GameControl.control.inLevel) 
		{
			PauseMenu.control.etheriumPurchasePause = false;
			PauseMenu.control.switchPause ();
			CloseAllPanels ();
		}
	}

	/// <summary>
	/// Steps run in this order: restart the player, hide the three life panels, close the etherium
	/// panel, call switchPause, then play the cash-out sound. It needs PauseMenu.control and
	/// Ninja_Script.PlayerController to be set.
	/// </summary>
	void CloseAllPanels()
	{
		Ninja_Script.PlayerController.restartPlayer ();
		PauseMenu.control.freeLifePanel.SetActive (false);
		PauseMenu.control.extraLifePanel.SetActive (false);
		PauseMenu.control.doubleLifePanel.SetActive (false);
		PauseMenu.control.CloseEtheriumPanel ();
		PauseMenu.control.switchPause ();

		audioPlayer.PlayOneShot (EtheriumCashOut);
	}
}
