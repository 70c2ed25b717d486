/*
 * Each grant method adds one fixed amount to the vault and to two medal trackers on the shared
 * game control, raising all three by the same amount.
 */
using UnityEngine;

public class IAP_Handler : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	/// <summary>
	/// Amounts grow from 10,000 here to 3,000,000 in GiveCP_06, and every call adds its amount
	/// again.
	/// </summary>
	public void GiveCP_01(){
		GameControl.control.Vault += 10000;
		GameControl.control.CoinMedalTracker += 10000;
		GameControl.control.ScroogeMedalTracker += 10000;
	}
	public void GiveCP_02(){
		GameControl.control.Vault += 50000;
		GameControl.control.CoinMedalTracker += 50000;
		GameControl.control.ScroogeMedalTracker += 50000;
	}
	public void GiveCP_03(){
		GameControl.control.Vault += 250000;
		GameControl.control.CoinMedalTracker += 250000;
		GameControl.control.ScroogeMedalTracker += 250000;
	}
	public void GiveCP_04(){
		GameControl.control.Vault += 750000;
		GameControl.control.CoinMedalTracker += 750000;
		GameControl.control.ScroogeMedalTracker += 750000;
	}
	public void GiveCP_05(){
		GameControl.control.Vault += 1500000;
		GameControl.control.CoinMedalTracker += 1500000;
		GameControl.control.ScroogeMedalTracker += 1500000;
	}
	public void GiveCP_06(){
		GameControl.control.Vault += 3000000;
		GameControl.control.CoinMedalTracker += 3000000;
		GameControl.control.ScroogeMedalTracker += 3000000;
	}

	
}
