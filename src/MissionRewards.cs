/*
 * Shows a panel of unclaimed mission rewards and pays them into GameControl's Vault when a slot's
 * button is used. Start opens the panel only if at least one of the three MissionReward flags is
 * set, and shows a button and amount for each flag that is set. Claiming a slot adds its reward,
 * clears that slot's flags, hides its button, closes the panel once no flag is left, and asks
 * ScoreManager to refresh.
 */
using UnityEngine;
using UnityEngine.UI;

public class MissionRewards : MonoBehaviour
{
	public GameObject RewardsPanel;
	
	public GameObject RewardM1Button;
	public GameObject RewardM2Button;
	public GameObject RewardM3Button;
	
	public Text RewardM1;
	public Text RewardM2;
	public Text RewardM3;
	
	public Text RewardValueM1;
	public Text RewardValueM2;
	public Text RewardValueM3;
		
	AudioSource audioCon;
	
	public AudioClip cashOut;
	
	private void Awake ()
	{
		audioCon = GetComponent<AudioSource> ();
	}
	
	// Use this for initialization
	void Start ()
	{
		// Between them, the two branches cover every case: all three flags false hides the panel,
		// and any one true shows it.
		if ((GameControl.control.MissionRewardM1 == false) && (GameControl.control.MissionRewardM2 == false) && (GameControl.control.MissionRewardM3 == false))
		{
			RewardsPanel.SetActive (false);
		} else if ((GameControl.control.MissionRewardM1 == true) || (GameControl.control.MissionRewardM2 == true) || (GameControl.control.MissionRewardM3 == true))
		{
			RewardsPanel.SetActive (true);
			MissionDisplay.controller.MissionText ();
		}
		
		if (GameControl.control.MissionRewardM1 == true)
		{
			RewardM1Button.SetActive (true);
			// Concatenating with "" uses the float's default formatting, so a reward of 250 shows
			// as 250 and 12.5 shows as 12.5.
			RewardValueM1.text = "" + GameControl.control.mission_01_Reward;
		} else if (GameControl.control.MissionRewardM1 == false)
		{
			RewardM1Button.SetActive (false);
		}
		
		if (GameControl.control.MissionRewardM2 == true)
		{
			RewardM2Button.SetActive (true);
			RewardValueM2.text = "" + GameControl.control.mission_02_Reward;
		} else if (GameControl.control.MissionRewardM2 == false)
		{
			RewardM2Button.SetActive (false);
		}
		
		if (GameControl.control.MissionRewardM3 == true)
		{
			RewardM3Button.SetActive (true);
			RewardValueM3.text = "" + GameControl.control.mission_03_Reward;
		} else if (GameControl.control.MissionRewardM3 == false)
		{
			RewardM3Button.SetActive (false);
		}
	}
	
	/// <summary>
	/// This expects MissionRewardM1 to be true, as it is whenever the button is visible; it pays
	/// without checking the flag, so the button being hidden is what stops a second payout.
	/// </summary>
	public void GiveRewardM1 ()
	{
		PlayCashOut ();
		
		GameControl.control.Vault += GameControl.control.mission_01_Reward;
		
		// The flags are cleared before PanelDisplay so that claiming the last open reward closes
		// the panel.
		GameControl.control.MissionRewardM1 = false;
		GameControl.control.mission_01 = false;
		
		MissionHandler.controller.mission_01_easy = false;
		MissionHandler.controller.mission_01_medium = false;
		MissionHandler.controller.mission_01_hard = false;
		
		RewardM1Button.SetActive (false);
		PanelDisplay ();
		
		// This runs after the Vault change so the refreshed values include the reward.
		ScoreManager.scoreControl.ValueUpdater ();
	}
	
	public void GiveRewardM2 ()
	{
		PlayCashOut ();
		
		GameControl.control.Vault += GameControl.control.mission_02_Reward;
		
		GameControl.control.MissionRewardM2 = false;
		GameControl.control.mission_02 = false;
		
		MissionHandler.controller.mission_02_easy = false;
		MissionHandler.controller.mission_02_medium = false;
		MissionHandler.controller.mission_02_hard = false;
		
		RewardM2Button.SetActive (false);
		PanelDisplay ();
		
		ScoreManager.scoreControl.ValueUpdater ();
	}
	
	public void GiveRewardM3 ()
	{
		PlayCashOut ();
		
		GameControl.control.Vault += GameControl.control.mission_03_Reward;
		
		GameControl.control.MissionRewardM3 = false;
		GameControl.control.mission_03 = false;
		
		MissionHandler.controller.mission_03_easy = false;
		MissionHandler.controller.mission_03_medium = false;
		MissionHandler.controller.mission_03_hard = false;
		
		RewardM3Button.SetActive (false);
		PanelDisplay ();
		
		ScoreManager.scoreControl.ValueUpdater ();
	}
	
	public void ClosePanel ()
	{
		RewardsPanel.SetActive (false);
	}
	
	void PanelDisplay ()
	{
		// This only ever hides the panel; Start alone opens it.
		if ((GameControl.control.MissionRewardM1 == false) && (GameControl.control.MissionRewardM2 == false) && (GameControl.control.MissionRewardM3 == false))
		{
			RewardsPanel.SetActive (false);
		}
	}
	
	public void PlayCashOut ()
	{
		audioCon.PlayOneShot (cashOut);
	}
}
