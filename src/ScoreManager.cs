using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class ScoreManager : MonoBehaviour 
{
	public static ScoreManager scoreControl;						//A reference to this script's public variables, since this script's public variables are used in several other scripts.

	public Text scoreText;											//A reference to Score_Text so we can update it when/if the score changes.
	public Text highScoreText;										//A reference to HighScore_Text to update it when/if the high score changes.
	public Text coinScoreText;										//A reference to CoinCountText to update it when/if the coin count changes.
	public Text coinVaultText;										//A reference to CoinVaultText to update it when/if coin count changes.
	public Text etheriumVaultText;

	public Text CoinMult;
	public Text timerText;											//A reference to TimerText to update it when/if the timer changes.
	public Text cooldownTimerText;									//A reference to Cooldown_Text to update it when/if the cooldown timer changes.
	public Text shieldText;
	public Text coinPhaserText;

	public float scoreCount;										//A variable to track the raw score count.
	public float scoreMath;											//A variable used to calculate speed and pointsPerSecond.
	public float bonusCount;										//A variable for collectables to add to score.
	public float highScoreCount;									//A variable used to store a player's high score count between plays.
	public float coinCount;											//A variable to track the raw coin count.
	public float coinBonus;

	public static float TimeRemaining;								//A variable to ensure that the coin multiplier timer decrements by one every second.
	public static float cooldownTimeRemaining;						//A variable to ensure that the cooldown timer decrements by one every second.
	public float pointsPerSecond;									//A variable to calculate points per sceond as the game incrementally gets harder.
	public bool scoreIncreasing;									//A variable to allow the stopping of the score counter when needed, especially between levels.
	public bool Viewer;
	public bool homepage;
	public bool levelActive;

	public static bool Coin1X;										//A variable to represent a 1x coin multiplier.
	public static bool Coin2X;										//A variable to represent 2x coin multiplier from items.
	public static bool Coin3X;										//A variable to represent 4x coin multiplier from items.
//---------------------------------------------------------------------------------------------------------------

	void Awake ()
	{
		scoreControl = this;										//Singleton pattern so variables can be called from other scripts without referencing.
	}

	void Start ()
	{
		homepage = true;
		highScoreCount = GameControl.control.HighScore;
		TimeRemaining = 0f;											//Reset the coin multiplier timer.
		cooldownTimeRemaining = 0f;								//Reset the cooldown timer too.
		if (levelActive) {
			cooldownTimerText.text = string.Empty;
		}
		InvokeRepeating("ValueUpdater", 0f, .1f);
	}

	void Update ()
	{
		if (!GameControl.control.bossFight) 
		{
			ScoreIncrease ();
			if (scoreIncreasing) 
			{
				GameControl.control.Score += pointsPerSecond * Time.deltaTime;		//Score grows steadily over time, see ScoreIncrease().

				GameControl.control.LongHaulMedalTracker += pointsPerSecond * Time.deltaTime;

				if (!Ninja_Script.PlayerController.inLevel && !Ninja_Script.PlayerController.inTut)
				{
					MissionHandler.controller.pointTrackerM1 += pointsPerSecond * Time.deltaTime;
					MissionHandler.controller.pointTrackerM2 += pointsPerSecond * Time.deltaTime;
					MissionHandler.controller.pointTrackerM3 += pointsPerSecond * Time.deltaTime;
				}

			}
				
			if (!GameControl.control.bossFight)
			{
				scoreText.text = "SCORE: " + Mathf.Round (GameControl.control.Score);	//Update the score text with a rounded, cast to string, score.
			}

			if (GameControl.control.Score > GameControl.control.HighScore) 
			{																//If the player's score is more than their max score, the max score is now the player's score.
				highScoreCount = GameControl.control.Score;				//Sets the high score.
				GameControl.control.HighScore = GameControl.control.Score;

				GameControl.control.HighScoreConditionSet = true;
			}

			if (GameControl.control.Score > GameControl.control.TenKMedalTracker)
			{
				GameControl.control.TenKMedalTracker = GameControl.control.Score;
			}

			if (GameControl.control.Score > GameControl.control.TwentyKMedalTracker)
			{
				GameControl.control.TwentyKMedalTracker = GameControl.control.Score;
			}
		}
	}

	public void ValueUpdater()
	{
		if (Coin1X && !Coin2X && !Coin3X) 
		{
			CoinMult.text = string.Empty;
			timerText.text = string.Empty;
		} 
		else if (Coin2X && !Coin3X) 
		{
			CoinMult.text = "2X COINS";
		} 
		else if (Coin3X) 
		{
			CoinMult.text = "4X COINS";
		}

//Player Specific Rules-------------------------------------------

		if (Coin2X && !Coin3X && !GameControl.control.coinPhaser && !GameControl.control.M_Booster) 
		{
		} 
		else if (Coin3X && !GameControl.control.M_Booster) 
		{
		}

//----------------------------------------------------------------

		if (TimeRemaining <= 0f) 
		{
			timerText.text = string.Empty;
		}
		if(pointsPerSecond >= 27.5f)
		{
			pointsPerSecond = 27.5f;
		}


		if (levelActive) 
		{
			coinScoreText.text = "" + coinCount;
			GameControl.control.coinValueHolder = coinCount;
		} 
		else if (!levelActive && !GameControl.control.coinPhaser) 
		{
			coinScoreText.text = "COINS: " + GameControl.control.coinValueHolder;
		} 
		else if (!levelActive && GameControl.control.coinPhaser) 
		{
			coinScoreText.text = "COINS: " + GameControl.control.coinValueHolder;
			coinPhaserText.text = string.Empty;			
		}
			
		coinVaultText.text = "" + GameControl.control.Vault;

		highScoreText.text = " " + Mathf.Round (GameControl.control.HighScore);		//Update text to current high score.

		etheriumVaultText.text = "" + GameControl.control.EtheriumVault;

	}

	public void CooldownTimer()
	{
		InvokeRepeating ("TimeRedux", 0f, 1f);
	}

	public void CoinTimer()
	{
		InvokeRepeating ("CoinTimeRedux", 1f, 1f);
	}

	public void CooldownPause()
	{
		CancelInvoke ("TimeRedux");
		cooldownTimerText.text = string.Empty;
	}

	public void CoinTimePause()
	{
		CancelInvoke ("CoinTimeRedux");									//Cancel counting down the remaining coin multiplier time.
		timerText.text = string.Empty;									//Reset timer text to show nothing.
	}

	void TimeRedux()
	{
		cooldownTimeRemaining -= 1;										//Removes one point from the cooldownTimeRemaining score.

		if (cooldownTimeRemaining <= 0) 
		{															//If score has reached zero it stops counting down using the below method. (Avoids showign negative values to the player.)
			CooldownPause ();													//Call the above method.
		}
	}

	void CoinTimeRedux()
	{
		TimeRemaining -= 1;													//Removes one point from the timeRemaining score.
		timerText.text = "" + TimeRemaining;								//Update the text of the timer to represent the amount of seconds left in powerup.


		if (TimeRemaining <= 0) 
		{															//If score has reached zero it stops counting down using the below method. (Avoids showign negative values to the player.)
			CoinTimePause ();													//Call the above method.
		}
	}

	void ScoreIncrease()												//A method to increase the point tracker.
	{
		if (scoreIncreasing) 
		{
			scoreMath += (pointsPerSecond * Time.deltaTime);						//Using Time.deltaTime ensures the tracker counts up steadily.
		}
			
		if (scoreMath >= 3.90625) 
		{													//If the score counter has reached a certain value, the score will increase and the level's speed will increase (Both to keep the game challenging and provide a seamless gameplay trasition.)
			pointsPerSecond += .01875f;											//Increases the pointsPerSecond by a certain value.
			scoreMath = 0f;														//Resets the counter for the next step.
			GameControl.control.speedModifier -= .00625f;
		}

		if (GameControl.control.speedModifier <= -8) 
		{
			GameControl.control.speedModifier = -8;
		}
	}
}
