/*
 * Shows the success or failure panel for the finished mission and handles the player's choice
 * afterwards. Start writes the mission description and retry price, then picks a background sprite
 * by difficulty. It shows or hides each panel from SpecOpsHandler's MissionReward and
 * missionFailed flags, which are tested separately, so both panels can show at once. Retrying
 * charges the current price from Vault and raises the price for next time. Declining or finishing
 * clears the mission selection in GameControl.
 */
using UnityEngine;
using UnityEngine.UI;

public class StatusOverlay : MonoBehaviour
{
	public GameObject MissionSuccessPanel;
	public GameObject MissionFailedPanel;
	
	public Image MissionSuccessBackground;
	public Image MissionFailedBackground;
	
	//backgrounds
	public Sprite easyMissionSuccess;
    public Sprite mediumMissionSuccess;
    public Sprite hardMissionSuccess;
	
	public Sprite easyMissionFailed;
	public Sprite mediumMissionFailed;
	public Sprite hardMissionFailed;
	
	
	public Text MissionPrice;
	public Text MissionDetails;
	public Text MissionFailed;
	
	private void Awake ()
	{
		
	}
	
	// Use this for initialization
	void Start ()
	{
		MissionText ();
		MissionPriceDisplay ();
		
		if (SpecOpsHandler.MissionControl.MissionReward == true)
		{
			// If MissionReward is set but no difficulty flag is, no branch runs and the success
			// panel keeps whatever active state it had in the scene.
			if (GameControl.control.easyMissionActive == true)
			{
				MissionSuccessBackground.sprite = easyMissionSuccess;
				MissionSuccessDisplay ();
			} else if (GameControl.control.mediumMissionActive == true)
			{
				MissionSuccessBackground.sprite = mediumMissionSuccess;
				MissionSuccessDisplay ();
			} else if (GameControl.control.hardMissionActive == true)
			{
				MissionSuccessBackground.sprite = hardMissionSuccess;
				MissionSuccessDisplay ();
			}
			
		} else
		{
			MissionSuccessHide ();
		}
		
		if (SpecOpsHandler.MissionControl.missionFailed == true)
		{
			if (GameControl.control.easyMissionActive == true)
			{
				MissionFailedBackground.sprite = easyMissionFailed;
				MissionFailedDisplay ();
			} else if (GameControl.control.mediumMissionActive == true)
			{
				MissionFailedBackground.sprite = mediumMissionFailed;
				MissionFailedDisplay ();
			} else if (GameControl.control.hardMissionActive == true)
			{
				MissionFailedBackground.sprite = hardMissionFailed;
				MissionFailedDisplay ();
			}
			
		} else
		{
			MissionFailedHide ();
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}

	void MissionPriceDisplay ()
	{
		// The float uses default formatting, so a price of 10 shows as 10? and 510 as 510?. Only
		// Start calls this, so a price raised by MissionPriceAdjuster appears the next time Start
		// runs.
		MissionPrice.text = SpecOpsHandler.MissionRetryPrice + "?";
	}
	
	public void MissionPriceAdjuster ()
	{
		if (GameControl.control.easyMissionActive == true)
		{
			// Each accepted retry adds 500, 1000 or 1500 on top of the 10, 15 or 20 a generator
			// set. For example, an easy mission costs 10, then 510, then 1010.
			SpecOpsHandler.MissionRetryPrice = SpecOpsHandler.MissionRetryPrice + 500;
		} else if (GameControl.control.mediumMissionActive == true)
		{
			SpecOpsHandler.MissionRetryPrice = SpecOpsHandler.MissionRetryPrice + 1000;
		} else if (GameControl.control.hardMissionActive == true)
		{
			SpecOpsHandler.MissionRetryPrice = SpecOpsHandler.MissionRetryPrice + 1500;
		}
	}
	
	void DeductPrice ()
	{
		GameControl.control.Vault -= SpecOpsHandler.MissionRetryPrice;
	}
	
	public void MissionRetryAccept ()
	{
		// Order matters: trackers are reset, the current price is charged, and only then is the
		// price raised, so each retry pays the price in force before it.
		SpecOpsHandler.MissionControl.ResetTrackerValues ();
		DeductPrice ();
		MissionPriceAdjuster ();
	}
	
	public void MissionRetryDecline ()
	{
		// Unlike missionBufferControl, this does not call SpecOpsHandler.missionClear, so trackers
		// and targets stay until the next generator clears them.
		MissionFailedHide ();
		
		SpecOpsHandler.MissionControl.MissionReward = false;
		SpecOpsHandler.MissionControl.missionFailed = false;
		
		// A selector of 0 falls outside every band, so MissionConditionChecker and MissionText do
		// nothing for it.
		GameControl.control.missionSelector = 0;
		GameControl.control.activeMission = false;
		GameControl.control.easyMissionActive = false;
		GameControl.control.mediumMissionActive = false;
		GameControl.control.hardMissionActive = false;	
	}

	void MissionSuccessWindow (bool state)
	{
		MissionSuccessPanel.SetActive (state);
	}
	
	public void MissionSuccessDisplay ()
	{
		MissionSuccessWindow (true);
	}
	
	public void MissionSuccessHide ()
	{
		MissionSuccessWindow (false);
	}
	
	void MissionFailedWindow (bool state)
	{
		MissionFailedPanel.SetActive (state);
	}
	
	public void MissionFailedDisplay ()
	{
		MissionFailedWindow (true);
	}
	
	public void MissionFailedHide ()
	{
		MissionFailedWindow (false);
	}
	
	public void MissionClaim ()
	{
		// Adds 1, 2 or 3 to EtheriumVault according to the first active difficulty flag. All
		// mission flags stay set; missionBufferControl or MissionRetryDecline clears them.
		if (GameControl.control.easyMissionActive == true)
		{
			GameControl.control.EtheriumVault = GameControl.control.EtheriumVault + 1;
		} else if (GameControl.control.mediumMissionActive == true)
		{
			GameControl.control.EtheriumVault = GameControl.control.EtheriumVault + 2;
		} else if (GameControl.control.hardMissionActive == true)
		{
			GameControl.control.EtheriumVault = GameControl.control.EtheriumVault + 3;
		}
	}
	
	public void missionBufferControl ()
	{
		// The full clear runs first, then the result flags and the GameControl selection are
		// reset, leaving no mission active.
		SpecOpsHandler.MissionControl.missionClear ();
		
		SpecOpsHandler.MissionControl.MissionReward = false;
		SpecOpsHandler.MissionControl.missionFailed = false;
		
		GameControl.control.missionSelector = 0;
		GameControl.control.activeMission = false;
		GameControl.control.easyMissionActive = false;
		GameControl.control.mediumMissionActive = false;
		GameControl.control.hardMissionActive = false;	
	}
	
	void missionClear ()
	{
	}
	
	void MissionText ()
	{
		// Picks the text by difficulty, then by selector band, and the numbers in each text match
		// the targets SpecOpsHandler sets for that difficulty. With no difficulty flag or a
		// selector of 0, the text keeps its previous value.
		if (GameControl.control.easyMissionActive == true)
		{
		  if ((GameControl.control.missionSelector > 0) && (GameControl.control.missionSelector <= 1))
		  {
			  MissionDetails.text = "Collect 3 Etherium ore in a single run. It's the flying purple stuff.";
		  } else if ((GameControl.control.missionSelector > 1) && (GameControl.control.missionSelector <= 2))
		  {
			  MissionDetails.text = "Find at least 1 of the mysterious space potatoes in a single run.";
		  } else if ((GameControl.control.missionSelector > 2) && (GameControl.control.missionSelector <= 3))
		  {
			  MissionDetails.text = "Aliens are invading...space? Destroy 10 UFOs in a single run";
		  }
		} else if (GameControl.control.mediumMissionActive == true)
		{
		  if ((GameControl.control.missionSelector > 0) && (GameControl.control.missionSelector <= 1))
		  {
			  MissionDetails.text = "Collect 5 Etherium ore in a single run. It's the flying purple stuff.";
		  } else if ((GameControl.control.missionSelector > 1) && (GameControl.control.missionSelector <= 2))
		  {
			  MissionDetails.text = "Find at least 2 of the mysterious space potatoes in a single run.";
		  } else if ((GameControl.control.missionSelector > 2) && (GameControl.control.missionSelector <= 3))
		  {
			  MissionDetails.text = "Aliens are invading...space? Destroy 25 UFOs in a single run";
		  }
		} else if (GameControl.control.hardMissionActive == true)
		{
		  if ((GameControl.control.missionSelector > 0) && (GameControl.control.missionSelector <= 1))
		  {
			  MissionDetails.text = "Collect 10 Etherium ore in a single run. It's the flying purple stuff.";
		  } else if ((GameControl.control.missionSelector > 1) && (GameControl.control.missionSelector <= 2))
		  {
			  MissionDetails.text = "Find at least 3 of the mysterious space potatoes in a single run.";
		  } else if ((GameControl.control.missionSelector > 2) && (GameControl.control.missionSelector <= 3))
		  {
			  MissionDetails.text = "Aliens are invading...space? Destroy 50 UFOs in a single run";
		  }
		}
	}
}
