/*
 * Spawns the level's obstacles on timers: asteroids of three sizes and UFOs while the player's
 * boss fight is off, and boosters while the boss holds still and is alive. Start sets the spawn
 * waits and starts three InvokeRepeating loops. Two loops start one coroutine per object type
 * every half second, and the third shortens the asteroid waits every two seconds. Each coroutine
 * sets its isRunning flag, waits, spawns and clears the flag, so at most one wait per type is
 * pending.
 */
using UnityEngine;
using System.Collections;

public class L10_SpawnController : MonoBehaviour
{

    /// <summary>
    /// Set in Awake to the last instance awoken, so other scripts can reach this controller through
    /// it.
    /// </summary>
    public static L10_SpawnController L10_spawnControl;

    // Asteroid to spawn//

    public GameObject[] spawnLarge;
    public GameObject[] spawnMedium;
    public GameObject[] spawnSmall;
    public GameObject[] spawnUFO;
    public GameObject[] spawnBBoosters;
    public GameObject endLine;


    // How long betweeen each spawn//

    public float spawnRateSmall;
    public float spawnRateMed;
    public float spawnRateLarge;
    public float spawnRateUFO;
    public float spawnRateGrease;
    public float spawnRateBooster;

    // Debugging //

    bool isRunningSmall;
    bool isRunningMed;
    bool isRunningLarge;
    bool isRunningUFO;
    bool isRunningGrease;
    bool isRunningBooster;

    bool endOfLine = false;
    bool sceneChanger = false;
    bool MultiBuffer = false;
    float currentScene = 0;
    float timeDeprecator;




    //////////////////////////////////////////////////////////////////////////////////////////////////


    void Awake()
    {
        //Start of control column//

        L10_spawnControl = this;
    }
    // Use this for initialization
    void Start()
    {
        //instantiation variable//

        spawnRateSmall = 3.0f;
        // Starting waits in seconds. The three asteroid waits shrink over time down to floors of
        // 1.0, 1.5 and 2.0 seconds, while the UFO and booster waits stay fixed.
        spawnRateMed = 5.0f;
        spawnRateLarge = 15.0f;
        spawnRateUFO = 5.0f;
        spawnRateGrease = 15.0f;
        spawnRateBooster = 3.0f;

        timeDeprecator = GameControl.control.speedModifier * 2.5f;

        // isRunning values set to false practically for making sure things don't overlap, won't work if things remain true.//

        isRunningSmall = false;
        isRunningMed = false;
        isRunningLarge = false;
        isRunningUFO = false;
        isRunningGrease = false;

        endOfLine = false;

        // Changer State set to False //
        sceneChanger = false;
        MultiBuffer = false;

        //////// InvokeRepeating values //////
        // first value is the delay before the first call, second is how long between each cycle
        InvokeRepeating("SpawnInstance", 1.0f, 0.5f);
        // Both spawn loops tick every half second after a one-second delay, but a tick only starts
        // coroutines. The isRunning flags make most of those return at once, so the real spacing
        // comes from the spawnRate waits.
        InvokeRepeating("BossSpawnInstance", 1.0f, 0.5f);
        // Starts three seconds in and then lowers the asteroid waits every two seconds.
        InvokeRepeating("AsteroidSpawnRate", 3.0f, 2.0f); 
    }

    void Update()
    {
        timeDeprecator = GameControl.control.speedModifier * 2.5f;
    }

   

    // Spawn Instance Names //

    void SpawnInstance()
    {
        // Asteroid chains start only outside the boss fight. The UFO chain is started on every
        // tick, and the fight is checked again after its wait.
        if (Ninja_Script.PlayerController.bossFightActive == false)
        {
            timeDeprecator = GameControl.control.speedModifier * 2.0f;
            StartCoroutine("spawnAsteroidsSmall");
            StartCoroutine("spawnAsteroidsMed");
            StartCoroutine("spawnAsteroidsLarge");
        }
        StartCoroutine("SpawnUFO");
    }

    void BossSpawnInstance()
    {
        // Boosters are started only while the boss has stopped moving forward and is not dead.
        if (BrotherShip.bossController.stopForwardMotion == true && BrotherShip.bossController.isDead == false)
        {
            StartCoroutine("SpawnBossBooster");

        }
    }

    void AsteroidSpawnRate()
    {
            // The small wait drops 0.0185 s per call, so from 3.0 it passes the 1.0 floor on call
            // 109, at about 219 seconds. Medium passes 1.5 on call 149 and large passes 2.0 on
            // call 221. The decrement keeps running below the floors, which are only applied after
            // each wait.
            spawnRateSmall -= 0.0185f * 1;
            spawnRateMed -= 0.0235f * 1;
            spawnRateLarge -= 0.059f * 1;
    }



    ////////////////// Spawning Chain for Small Asteroids //////////////////
    IEnumerator spawnAsteroidsSmall()
    {
        if (isRunningSmall == false)
        {
            isRunningSmall = true;                                                                                       //spawn controller assigninment for when isRunning values change inside the spawn controller variable
            yield return new WaitForSeconds(spawnRateSmall);                                                            // yields for how long wait on the InvokeRepeating value beyond that spawn instance
            // The clamp runs after the wait and the decrement continues between spawns, so a wait
            // can start just under the floor. For example, a reset to 1.0 followed by one
            // decrement gives a 0.9815-second wait.
            if (spawnRateSmall <= 1.0f)
            {
                spawnRateSmall = 1.0f;
            }
            // The flag is cleared only when a spawn happens, so if the wait ends during the boss
            // fight this chain stays set and later starts return at once.
            if (Ninja_Script.PlayerController.bossFightActive == false)
            {
                // Integer Random.Range excludes its upper bound, so x is 30 to 39, y is 1 to 11
                // and z is 0 or 1. An empty spawnSmall array makes the index throw.
                Instantiate(spawnSmall[Random.Range(0, spawnSmall.Length)], new Vector3(Random.Range(30, 40), Random.Range(1, 12), Random.Range(0, 2)), Quaternion.identity);  //Instantiate object name, random seed.
                spawnRuntimeS();
            }
        }
    }

    void spawnRuntimeS()
    {
        isRunningSmall = false;                                                                                         // assignment for the value to make the spawn controller look loop for when its not true, use spawnRuntimeX if running more than 1 spawn controller.
    }

    /////////////////// Spawning Chain for Medium Asteroids /////////////////////

    IEnumerator spawnAsteroidsMed()
    {
        if (isRunningMed == false)
        {
            isRunningMed = true;
            yield return new WaitForSeconds(spawnRateMed);
            // Same chain as the small asteroids, with a 1.5-second floor.
            if (spawnRateMed <= 1.5f)
            {
                spawnRateMed = 1.5f;
            }
            if (Ninja_Script.PlayerController.bossFightActive == false)
            {
                Instantiate(spawnMedium[Random.Range(0, spawnMedium.Length)], new Vector3(Random.Range(30, 40), Random.Range(1, 12), Random.Range(0, 2)), Quaternion.identity);
                spawnRuntimeM();
            }
        }
    }

    void spawnRuntimeM()
    {
        isRunningMed = false;
    }

    /////////////////// Spawning Chain for Large Asteroids /////////////////////

    IEnumerator spawnAsteroidsLarge()
    {
        if (isRunningLarge == false)
        {
            isRunningLarge = true;
            yield return new WaitForSeconds(spawnRateLarge);
            // Large asteroids floor at 2.0 seconds.
            if (spawnRateLarge <= 2.0f)
            {
                spawnRateLarge = 2.0f;
            }

            if (Ninja_Script.PlayerController.bossFightActive == false)
            {
                Instantiate(spawnLarge[Random.Range(0, spawnLarge.Length)], new Vector3(Random.Range(30, 40), Random.Range(1, 12), Random.Range(0, 2)), Quaternion.identity);
                spawnRuntimeL();
            }
        }
    }

    void spawnRuntimeL()
    {
        isRunningLarge = false;
    }

    /////////////// Spawning Chain for UFOs ///////////////////////

    IEnumerator SpawnUFO()
    {
        if (isRunningUFO == false)
        {
            isRunningUFO = true;
            // The UFO wait is never changed after Start, so UFOs come about every five seconds at
            // one fixed point to the right of the asteroid band.
            yield return new WaitForSeconds(spawnRateUFO);

            if (Ninja_Script.PlayerController.bossFightActive == false)
            {
                Instantiate(spawnUFO[Random.Range(0, spawnUFO.Length)], new Vector3(50, 6, 2), Quaternion.identity);
                spawnRuntimeUFO();
            }
        }
    }

    void spawnRuntimeUFO()
    {
        isRunningUFO = false;
    }

    ////////////////////////// Spawning Chain for the Boss Booster ////////////////////////

    IEnumerator SpawnBossBooster()
    {
        // This flag is not reset in Start and begins false by default. After its wait the booster
        // spawns without checking the boss again, at x 30 and y 3 to 9.
        if (isRunningBooster == false)
        {
            isRunningBooster = true;
            yield return new WaitForSeconds(spawnRateBooster);
            Instantiate(spawnBBoosters[Random.Range(0, spawnBBoosters.Length)], new Vector3(30, Random.Range(3, 10), 2), Quaternion.identity);
            spawnRuntimeBooster();
        }
    }

    void spawnRuntimeBooster()
    {
        isRunningBooster = false;
    }

    /////////////////////// Spawning End Line Graphics Constraint ////////////////////
    IEnumerator EndLine()
    {
        // Waits 300 seconds, then marks the end of the line and places the endLine object at a
        // fixed point.
        yield return new WaitForSeconds(300);
        endOfLine = true;
        Instantiate(endLine, new Vector3(30, 6, 2), Quaternion.identity);

    }

}
