/*
 * Schedules pickups for level 1. After a one-second delay and then every half second,
 * CoinGroupInstance tries to start a coin group, a booster and one kind of single coin. Each
 * coroutine checks its own isRunning flag, so extra calls return at once and only one of each kind
 * waits at a time. The flag is cleared after spawning so that a later tick can schedule another.
 * Spawning stops once Level01_SR_SpawnController reports startExitFrame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Level01_CoinSpawn : MonoBehaviour {
    public static Level01_CoinSpawn L1CoinController;

    public GameObject[] laserCoinGroup;
    public GameObject[] boosterSpawn;
    public GameObject[] boosterSpawn2;
    public GameObject[] boosterSpawn3;
    public GameObject[] boosterSpawn4;
    public GameObject MinusCoin;
    public GameObject PlusCoin;
    public GameObject NeutralCoin;
    public GameObject Diamond;

    private bool isRunningBooster;
    private bool isRunningCoinGroup;
    private bool isRunningMinus;
    private bool isRunningPlus;
    private bool isRunningNeutral;
    private bool isRunningDiamond;

    public bool spawnLaserNodeCoins;
    public bool spawnLaserNodeBooster;

    public float[] spawnLocation;
    public float powerUpSelector;

    void Awake()
    {
        L1CoinController = this;
    }

    // Use this for initialization
    void Start() {
        isRunningBooster = false;
        isRunningCoinGroup = false;

        spawnLaserNodeCoins = false;
        spawnLaserNodeBooster = false;

        // These are the three y positions used for single coins: 1, 6 and 11.
        spawnLocation = new float[3];
        spawnLocation[0] = 1f;
        spawnLocation[1] = 6f;
        spawnLocation[2] = 11f;

        InvokeRepeating("CoinGroupInstance", 1, .5f);
    }

    // Update is called once per frame
    void Update() {

    }

    void CoinGroupInstance()
    {
        StartCoroutine("spawnCoinGroup");
        StartCoroutine("spawnBooster");

        // The coin kind follows the booster state. With SS_Booster set a plus coin spawns;
        // otherwise a neutral coin spawns when CurrentMissile is 3, and a minus coin in every
        // other case.
        if (!GameControl.control.SS_Booster && GameControl.control.CurrentMissile != 3)
        {
            StartCoroutine("spawnMinusCoin");
        }
        else if (GameControl.control.CurrentMissile == 3 && !GameControl.control.SS_Booster)
        {
            StartCoroutine("spawnNeutralCoin");
        }
        else if (GameControl.control.SS_Booster)
        {
            StartCoroutine("spawnPlusCoin");
        }
        
    }

    IEnumerator spawnCoinGroup()
    {
        if (!isRunningCoinGroup && !Level01_SR_SpawnController.SRSController.startExitFrame)
        {
            isRunningCoinGroup = true;
            // The integer Random.Range excludes its upper bound, so the wait is 10 to 23 seconds.
            yield return new WaitForSeconds(Random.Range(10, 24));
            // spawnLaserNodeCoins is raised two seconds before the group appears and lowered with
            // the flag reset.
            spawnLaserNodeCoins = true;
            yield return new WaitForSeconds(2f);
            // spawnLaserNodeBooster is true from one second before a booster spawns until one
            // second after it, so a group that comes due in that window waits 2 seconds more.
            if (spawnLaserNodeBooster)
            {
                yield return new WaitForSeconds(2f);
            }

            // spawnRunTime is only reached here, so if the exit frame starts during the wait, the
            // flags stay set and no further group is scheduled.
            if (!Level01_SR_SpawnController.SRSController.startExitFrame)
            {
                Instantiate(laserCoinGroup[Random.Range(0, laserCoinGroup.Length)], new Vector3(40, 6, 2), Quaternion.identity);
                spawnRunTime();
            }
        }
    }

    private void spawnRunTime()
    {
        isRunningCoinGroup = false;
        spawnLaserNodeCoins = false;
    }

    IEnumerator spawnBooster()
    {
        if (!isRunningBooster)
        {
            isRunningBooster = true;
            // Boosters wait 10 to 47 seconds before their one-second lead-in.
            yield return new WaitForSeconds(Random.Range(10, 48));
            spawnLaserNodeBooster = true;
            yield return new WaitForSeconds(1f);
            // The four branches cover every combination of SwordCount (below 2 or at least 2) and
            // collectedMoneyBooster, choosing one of four prefab lists. Each branch resets the
            // flags, even when the exit frame blocks the spawn.
            if (Ninja_Script.SwordCount < 2 && !Ninja_Script.collectedMoneyBooster)
            {
                if (!Level01_SR_SpawnController.SRSController.startExitFrame)
                {
                    // Random.Range(0, Length) picks any index of the array; with an empty array
                    // the index 0 is out of range.
                    Instantiate(boosterSpawn[Random.Range(0, boosterSpawn.Length)], new Vector3(40, 6, 1), Quaternion.identity);
                }
                yield return new WaitForSeconds(1f);
                spawnRuntimeBooster();
            }
            else if (Ninja_Script.SwordCount >= 2 && !Ninja_Script.collectedMoneyBooster)
            {
                if (!Level01_SR_SpawnController.SRSController.startExitFrame)
                {
                    Instantiate(boosterSpawn2[Random.Range(0, boosterSpawn2.Length)], new Vector3(40, 6, 1), Quaternion.identity);
                }
                yield return new WaitForSeconds(1f);
                spawnRuntimeBooster();
            }
            else if (Ninja_Script.SwordCount < 2 && Ninja_Script.collectedMoneyBooster)
            {
                if (!Level01_SR_SpawnController.SRSController.startExitFrame)
                {
                    Instantiate(boosterSpawn3[Random.Range(0, boosterSpawn3.Length)], new Vector3(40, 6, 1), Quaternion.identity);
                }
                yield return new WaitForSeconds(1f);
                spawnRuntimeBooster();
            }

            else if (Ninja_Script.SwordCount >= 2 && Ninja_Script.collectedMoneyBooster)
            {
                if (!Level01_SR_SpawnController.SRSController.startExitFrame)
                {
                    Instantiate(boosterSpawn4[Random.Range(0, boosterSpawn4.Length)], new Vector3(40, 6, 1), Quaternion.identity);
                }
                yield return new WaitForSeconds(1f);
                spawnRuntimeBooster();
            }
        }
    }

    private void spawnRuntimeBooster()
    {
        isRunningBooster = false; 
        spawnLaserNodeBooster = false;
    }

    IEnumerator spawnMinusCoin()
    {
        if (!isRunningMinus)
        {
            isRunningMinus = true;
            // Single coins wait 30 to 119 seconds and then spawn at x 55 in one of the three
            // lanes.
            yield return new WaitForSeconds(Random.Range(30, 120));
            // The minus coin's z is 1 or 2 from the integer range, while plus and neutral coins
            // always use z 3.
            Instantiate(MinusCoin, new Vector3(55, spawnLocation[Random.Range(0, spawnLocation.Length)], Random.Range(1, 3)), Quaternion.identity);
            spawnRunTimeMinus();
        }
    }

    private void spawnRunTimeMinus()
    {
        isRunningMinus = false;
    }

    IEnumerator spawnPlusCoin()
    {
        if (!isRunningPlus)
        {
            isRunningPlus = true;
            yield return new WaitForSeconds(Random.Range(30, 120));
            Instantiate(PlusCoin, new Vector3(55, spawnLocation[Random.Range(0, spawnLocation.Length)], 3), Quaternion.identity);
            spawnRunTimePlus();
        }
    }

    private void spawnRunTimePlus()
    {
        isRunningPlus = false;
    }

    IEnumerator spawnNeutralCoin()
    {
        if (!isRunningNeutral)
        {
            isRunningNeutral = true;
            yield return new WaitForSeconds(Random.Range(30, 120));
            Instantiate(NeutralCoin, new Vector3(55, spawnLocation[Random.Range(0, spawnLocation.Length)], 3), Quaternion.identity);
            spawnRunTimeNutral();
        }
    }

    private void spawnRunTimeNutral()
    {
        isRunningNeutral = false;
    }

    IEnumerator spawnDiamonds()
    {
        if(!isRunningDiamond)
        {
            isRunningDiamond = true;
            yield return new WaitForSeconds(Random.Range(60, 120));
            if(GameControl.control.diamondCount < 3)
            {
                Instantiate(Diamond, new Vector3(40, 6, 6), Quaternion.identity);
            }
            spawnRunTimeDiamond();
        }

    }

    private void spawnRunTimeDiamond()
    {
        isRunningDiamond = false;
    }
}
