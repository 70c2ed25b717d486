/*
 * Drives level 1 spawning: Start schedules repeating checks every 0.5 s, and each check starts a
 * coroutine that waits the current spawn rate and then creates one laser node or drone off screen
 * to the right. A per-type isRunning flag keeps only one wait pending for each type. SpawnRates
 * shortens the drone waits every 2 s, and after 180 s startExitFrame stops new spawns and makes
 * station frames switch to the exit frame. Spawning also pauses while the coin spawner's
 * spawnLaserNodeCoins flag is set.
 */
using UnityEngine;
using System.Collections;

public class Level01_SR_SpawnController : MonoBehaviour
{

    /// <summary>
    /// Set in Awake; station frames call SpawnStationFrame through this reference when they reach
    /// the spawn trigger.
    /// </summary>
    public static Level01_SR_SpawnController SRSController;

    public GameObject spawnLarge;
    public GameObject spawnMedium;
    public GameObject spawnSmall;
    public GameObject[] backgroundFrames;
    public GameObject[] laserNodes;
    public GameObject stationFirstFrame;
    public GameObject stationExitFrame;
    public GameObject[] spawnMissile;
    public GameObject spawnBomb;

    public float spawnRateSmall;
    public float spawnRateMed;
    public float spawnRateLarge;
    public float spawnRateMissile;
    public float spawnRateBomb;
    public float spawnRateLaser;
    private float timeDeprecator;

    public bool startExitFrame;

    // Level and Player Check
    public bool level_01;

    // Workaround
    private bool isRunningSmall;
    /// <summary>
    /// Each flag is set when its coroutine starts waiting and cleared after it spawns; while it is
    /// set, further starts of that coroutine end at once.
    /// </summary>
    private bool isRunningMed;
    private bool isRunningLarge;
    private bool isRunningMissile;
    private bool isRunningBomb;
    private bool isRunningLaser;

    // Use this for initialization

    void Awake()
    {

        SRSController = this;


    }
    void Start()
    {
        level_01 = true;
        startExitFrame = false;

        // Workaround
        isRunningSmall = false;
        isRunningMed = false;
        isRunningLarge = false;
        isRunningMissile = false;
        isRunningBomb = false;
        isRunningLaser = false;

        // Starts the 180 s timer that ends normal spawning.
        StartCoroutine("EndFrameCounter");

        // Missile & Bomb spawner frequncies
        spawnRateMissile = 15f;
        spawnRateBomb = 5;
        spawnRateLaser = 2f;

        // Drone spawn frequncies
        spawnRateSmall = 5;
        spawnRateMed = 8;
        spawnRateLarge = 15;

        // The first delays stagger the types: laser nodes from 1 s, small drones from 10 s, medium
        // from 40 s and large from 80 s, each then checked every 0.5 s.
        InvokeRepeating("SpawnInstance", 1f, 0.5f);
        InvokeRepeating("SpawnInstance_DroneSmall", 10f, 0.5f);
        InvokeRepeating("SpawnInstance_DroneMedium", 40f, 0.5f);
        InvokeRepeating("SpawnInstance_DroneLarge", 80f, 0.5f);
        InvokeRepeating("SpawnRates", 3f, 2f);

    }

    void Update()
    {
        timeDeprecator = GameControl.control.speedModifier * 2.5f;

    }

    public void SpawnStationFrame()
    {
        // Spawns a random frame at x = 45 until the exit flag is set, then the exit frame; the int
        // Random.Range excludes its maximum, so every index is valid, and backgroundFrames must
        // not be empty.
        if (!startExitFrame)
        {
            Instantiate(backgroundFrames[Random.Range(0, backgroundFrames.Length)],
                                                                           new Vector3(45f, 6f, 15f),
                                                                           Quaternion.identity);
        }
        else if (startExitFrame)
        {
            Instantiate(stationExitFrame,
                        new Vector3(45f, 6f, 15f),
                        Quaternion.identity);
        }



    }

    // Switch to the exit frame after the level time has passed
    IEnumerator EndFrameCounter()
    {
        yield return new WaitForSeconds(180);
        startExitFrame = true;
    }

    void SpawnInstance()
    {
        if (!startExitFrame)
        {
            if (!Level01_CoinSpawn.L1CoinController.spawnLaserNodeCoins)
            {
                timeDeprecator = GameControl.control.speedModifier * 2;
                // Called every 0.5 s, but isRunningLaser turns the extra starts into no-ops while
                // a wait is pending.
                StartCoroutine("SpawnLaserNodes");
            }
        }
    }

    void SpawnInstance_DroneSmall()
    {
        if (!startExitFrame)
        {
            if (!Level01_CoinSpawn.L1CoinController.spawnLaserNodeCoins)
            {
                StartCoroutine("spawnDroneSmall");
            }
        }
    }
    void SpawnInstance_DroneMedium()
    {
        if (!startExitFrame)
        {
            if (!Level01_CoinSpawn.L1CoinController.spawnLaserNodeCoins)
            {
                StartCoroutine("spawnDroneMed");
            }
        }
    }
    void SpawnInstance_DroneLarge()
    {
        if (!startExitFrame)
        {
            if (!Level01_CoinSpawn.L1CoinController.spawnLaserNodeCoins)
            {
                StartCoroutine("spawnDroneLarge");
            }
        }
    }

    void SpawnRates()
    {


        // Starting from 5, 8 and 15 s, about 89 calls by the 180 s mark leave roughly 3.35, 5.91
        // and 9.75 s; the calls keep running after the exit flag is set.
        spawnRateSmall -= 0.0185f;
        spawnRateMed -= 0.0235f;
        spawnRateLarge -= 0.059f;

    }



    IEnumerator spawnDroneSmall()
    {
        if (!isRunningSmall)
        {
            if (!startExitFrame)
            {
                isRunningSmall = true;
                // The wait uses the rate before the floor is applied, so the floor only shapes
                // later waits until SpawnRates lowers the value again.
                yield return new WaitForSeconds(spawnRateSmall);
                if (spawnRateSmall <= 0.10)
                {
                    spawnRateSmall = 0.10f;
                }
                // The int ranges exclude their maximum, giving x from 30 to 39, y from 1 to 11 and
                // z of 0 or 1.
                Instantiate(spawnSmall,
                                            new Vector3(Random.Range(30, 40),
                                                        Random.Range(1, 12),
                                                        Random.Range(0, 2)),
                                            Quaternion.identity);

                // If the exit flag was set during the wait, this one drone still spawns; clearing
                // the flag lets the next 0.5 s check start a new wait.
                spawnRuntimeS();
            }
        }
    }
    void spawnRuntimeS()
    {
        isRunningSmall = false;
    }



    IEnumerator spawnDroneMed()
    {
        if (!isRunningMed)
        {
            if (!startExitFrame)
            {
                isRunningMed = true;
                yield return new WaitForSeconds(spawnRateMed);
                if (spawnRateMed <= 0.20)
                {
                    spawnRateMed = 0.20f;
                }
                Instantiate(spawnMedium,
                                            new Vector3(Random.Range(30, 40),
                                                        Random.Range(1, 12),
                                                        Random.Range(0, 2)),
                                            Quaternion.identity);
                spawnRuntimeM();
            }
        }
    }
    void spawnRuntimeM()
    {
        isRunningMed = false;
    }



    IEnumerator spawnDroneLarge()
    {
        if (!isRunningLarge)
        {
            if (!startExitFrame)
            {
                isRunningLarge = true;
                yield return new WaitForSeconds(spawnRateLarge);
                if (spawnRateLarge <= 0.30)
                {
                    spawnRateLarge = 0.30f;
                }
                // Large drones use a narrower height range, y from 3 to 9.
                Instantiate(spawnLarge,
                                            new Vector3(Random.Range(30, 40),
                                                        Random.Range(3, 10),
                                                        Random.Range(0, 2)),
                                            Quaternion.identity);
                spawnRuntimeL();
            }
        }
    }
    void spawnRuntimeL()
    {
        isRunningLarge = false;

    }



    IEnumerator SpawnMissiles()
    {
        if (!isRunningMissile)
        {
            if (!startExitFrame)
            {
                isRunningMissile = true;
                yield return new WaitForSeconds(spawnRateMissile);
                if (spawnRateMissile <= 0.10)
                {
                    spawnRateMissile = 0.10f;
                }
                // Missiles spawn at a fixed point, with a random prefab from spawnMissile.
                Instantiate(spawnMissile[Random.Range(0, spawnMissile.Length)],
                                            new Vector3(50f, 6f, 6f),
                                            Quaternion.identity);
                spawnRuntimeMissile();
            }
        }
    }
    void spawnRuntimeMissile()
    {
        isRunningMissile = false;
    }



    IEnumerator SpawnBomb()
    {
        // Unlike the other spawners, this one does not check startExitFrame.
        if (!isRunningBomb)
        {
            isRunningBomb = true;
            yield return new WaitForSeconds(spawnRateBomb);
            if (spawnRateBomb <= 0.5)
            {
                spawnRateBomb = 0.5f;
            }
            Instantiate(spawnBomb,
                                        new Vector3(40f,
                                                    Random.Range(1, 12),
                                                    6f),
                                        Quaternion.identity);

            spawnRuntimeBomb();
        }
    }
    void spawnRuntimeBomb()
    {
        isRunningBomb = false;
    }



    IEnumerator SpawnLaserNodes()
    {
        if (!isRunningLaser)
        {
            if (!startExitFrame)
            {
                isRunningLaser = true;
                yield return new WaitForSeconds(spawnRateLaser);
                // The coin flags are checked again after the wait, so nodes are skipped if coins
                // or a booster began meanwhile; the running flag is still cleared below.
                if (!Level01_CoinSpawn.L1CoinController.spawnLaserNodeCoins)
                {
                    if (!Level01_CoinSpawn.L1CoinController.spawnLaserNodeBooster) { 
                    Instantiate(laserNodes[Random.Range(0, laserNodes.Length)],
                                                new Vector3(40f, 6f, 3f),
                                                Quaternion.identity);
                    }
                }
                spawnRuntimeLaser();
            }
        }
    }
    void spawnRuntimeLaser()
    {
        isRunningLaser = false;
    }

}
