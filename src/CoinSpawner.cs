/*
 * Spawns collectible pickups on randomized timers while the level runs. Every half second
 * CoinGroupInstance starts up to four spawn coroutines: coin group, minus or plus coin, revive
 * token and diamond. Each coroutine has its own isRunning flag, so a second start during a pending
 * wait exits at once, leaving at most one wait of each kind. The matching spawnRunTime method
 * clears the flag after the Instantiate so the next tick can begin a new wait. Choices depend on
 * shared state in GameControl.control and Ninja_Script.PlayerController, read when each tick runs
 * or when each wait ends.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CoinSpawner : MonoBehaviour
{
	//This script controls when the coins spawn in game. They spawn in groups at random time intervals.
	public GameObject[] coinGroup;
	public GameObject[] coinGroup2;
	public GameObject MinusCoin;
	public GameObject PlusCoin;
    public GameObject NeutralCoin;
    public GameObject Ruby;
	public GameObject Diamond;
    public GameObject reviveToken;
    bool isRunningCoinGroup = false;
	bool isRunningMinus = false;
	bool isRunningPlus = false;
    bool isRunningNeutral = false;
    bool isRunningRuby = false;
    bool isRunningDiamond = false;
    bool isRunningReviveToken = false;
    public float [] spawnLocation;
	float diamondSpawned;
	float timeDecrease;
    float TokenChance;

	// Use this for initialization
	void Start ()
    {
		// Replaces any Inspector values with three lane heights (1, 6, 11), which minus and plus
		// coins pick from outside the space station.
		spawnLocation = new float[3];
		spawnLocation [0] = 1f;
		spawnLocation [1] = 6f;
		spawnLocation [2] = 11f;
        //One repeating call controls coin spawns, the other rolls the revive token chance.
		InvokeRepeating ("CoinGroupInstance", 1.0f, 0.5f);
        InvokeRepeating("ReviveTokenChanceGenerator", 0f, 10f);
    }
	
	// Update is called once per frame
	void Update ()
    {
        //Manipulation of timeDecrease float.
		timeDecrease = GameControl.control.speedModifier * 1.5f;
	}

	void ReviveTokenChanceGenerator () {
        // The int overload of Random.Range excludes the maximum, so this gives 0 or 1, and a token
        // wait can start in roughly half of the 10-second windows.
        TokenChance = Random.Range(0, 2);
    }
	//Station variants of each coin group, minus coin, plus coin and neutral coin
	void CoinGroupInstance ()
    {
		StartCoroutine ("spawnCoinGroup");
        
			// SS_Booster is read each tick, and the two flags are independent, so a minus wait
			// already pending can still finish after the booster turns on.
			if (GameControl.control.SS_Booster == false) {
				StartCoroutine ("spawnMinusCoin");
			} else if (GameControl.control.SS_Booster == true) {
				StartCoroutine ("spawnPlusCoin");
			}
        
        if (TokenChance >= 1f) {
            StartCoroutine("SpawnReviveToken");
        }

        // The count is checked only when the coroutine starts, not after its wait.
        if(GameControl.control.diamondCount < 3)
        {
            StartCoroutine("spawnDiamonds");
        }
        
    }

    void spawnRunTime (){
		isRunningCoinGroup = false;
	}

	void spawnRunTimeMinus () {
		isRunningMinus = false;
	}

	void spawnRunTimePlus () {
		isRunningPlus = false;
	}

	void spawnRunTimeNutral () {
		isRunningNeutral = false;
	}
    
    IEnumerator spawnCoinGroup()
    {
		if (isRunningCoinGroup == false) {
			isRunningCoinGroup = true;

			if (Ninja_Script.PlayerController.bossLevel == false) {
				// The int range gives 15 to 24 seconds, plus timeDecrease, which is added here; at
				// speedModifier 2 that is 3, giving 18 to 27 seconds.
				yield return new WaitForSeconds (Random.Range (15, 25) + timeDecrease);
			}
			// bossLevel is read again after the first wait, so if it became true during that wait,
			// this second wait also runs.
			if (Ninja_Script.PlayerController.bossLevel == true) {
				yield return new WaitForSeconds (Random.Range (20, 45));
			}
			if (GameControl.control.spaceStation == false) {
				// Which prefab array is used depends on spaceStation when the wait ends, not when
				// it began.
				Instantiate (coinGroup [Random.Range (0, coinGroup.Length)], new Vector3 (30f, 6f, 2f), Quaternion.identity);

				spawnRunTime ();
			} else if (GameControl.control.spaceStation == true) {
				Instantiate (coinGroup2 [Random.Range (0, coinGroup2.Length)], new Vector3 (30f, 6f, 2f), Quaternion.identity);

				spawnRunTime ();
			} else { 
				spawnRunTime ();
			}
		}
	}
	IEnumerator spawnMinusCoin()
	{
		if (isRunningMinus == false) {
			isRunningMinus = true;

				// Waits 30 to 119 whole seconds.
				yield return new WaitForSeconds (Random.Range (30, 120));

				if (GameControl.control.spaceStation == false) {
					
					// The lane height is drawn at random, and the int Random.Range gives a z of 1
					// or 2.
					Instantiate (MinusCoin, new Vector3 (55f, spawnLocation[Random.Range(0,spawnLocation.Length)], Random.Range(1,3)), Quaternion.identity);
					
					spawnRunTimeMinus ();

				} else if (GameControl.control.spaceStation == true) {
					
					Instantiate (MinusCoin, new Vector3 (55f, 6f, Random.Range(1,3)), Quaternion.identity);
					
					spawnRunTimeMinus ();

				}

			
		}
	}

	IEnumerator spawnPlusCoin()
	{
		if (isRunningPlus == false) {
			isRunningPlus = true;
			yield return new WaitForSeconds (Random.Range (30, 120));
			if (GameControl.control.spaceStation == false) {
				
				// Unlike the minus coin, the plus coin always spawns at z 3.
				Instantiate (PlusCoin, new Vector3 (55f, spawnLocation[Random.Range(0,spawnLocation.Length)], 3f), Quaternion.identity);
				
				spawnRunTimePlus ();

			} else if (GameControl.control.spaceStation == true) {
				
				Instantiate (PlusCoin, new Vector3 (55f, 6f, 3f), Quaternion.identity);
				
				spawnRunTimePlus ();

			}

		}
	}

    IEnumerator spawnNeutralCoin()
    {
		if (isRunningNeutral == false) {
			isRunningNeutral = true;

				yield return new WaitForSeconds (Random.Range (30, 120));

				if (GameControl.control.spaceStation == false) {

					Instantiate (NeutralCoin, new Vector3 (55f, spawnLocation[Random.Range(0,spawnLocation.Length)], 3f), Quaternion.identity);

					spawnRunTimeNutral ();

				} else if (GameControl.control.spaceStation == true) {

					Instantiate (NeutralCoin, new Vector3 (55f, 6f, 3f), Quaternion.identity);

					spawnRunTimeNutral ();

				}
			
		}
	}

	IEnumerator spawnRubies(){
		if (isRunningRuby == false) {
			isRunningRuby = true;

			yield return new WaitForSeconds (Random.Range (60, 180));

			{
				Instantiate (Ruby, new Vector3 (40f, 6f, 6f), Quaternion.identity);

				spawnRunTimeRuby ();

			}
		}
	}

	IEnumerator spawnDiamonds(){
		if (isRunningDiamond == false) {
			isRunningDiamond = true;

			yield return new WaitForSeconds (Random.Range (30, 120));

			{
				Instantiate (Diamond, new Vector3 (40f, 11f, 6f), Quaternion.identity);

				spawnRunTimeDiamond ();

			}
		}
	}

    /// <summary>
    /// Only started while the latest TokenChance roll is 1, but once its 30 to 239 second wait
    /// begins, it spawns regardless of later rolls.
    /// </summary>
    IEnumerator SpawnReviveToken() {
        if (isRunningReviveToken == false) {
            isRunningReviveToken = true;

            yield return new WaitForSeconds(Random.Range(30, 240));

            {
                Instantiate(reviveToken, new Vector3(40f, 6f, 6f), Quaternion.identity);

                spawnRunTimeReviveToken();

            }
        }
    }
    void spawnRunTimeRuby () {
		isRunningRuby = false;
	}

	void spawnRunTimeDiamond () {
		isRunningDiamond = false;
	}
    void spawnRunTimeReviveToken() {
        isRunningReviveToken = false;
    }
}
