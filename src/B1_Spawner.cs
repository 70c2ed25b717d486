/*
 * Drives spawning for a level on fixed timers. SpawnInstance runs every half second from one
 * second in and starts one coroutine per hazard or pickup kind. SpawnMinusInstance does the same
 * for the penalty bar from 45 seconds in, and AsteroidSpawnRate shortens the three asteroid delays
 * every two seconds. Each coroutine is gated by its own isRunning flag, so each kind has at most
 * one pending spawn, and ticks that arrive while it waits return at once. After its wait a
 * coroutine instantiates its prefab right of the screen and clears its flag through its
 * spawnRuntime helper.
 */
using UnityEngine;
using System.Collections;

public class B1_Spawner : MonoBehaviour
{
    public static B1_Spawner B1_spawnControl;   //Static so other project scripts can access it
    

    public GameObject[] spawnLarge;
    public GameObject[] spawnMedium;
    public GameObject[] spawnSmall;
    public GameObject[] spawnMeteor;
    public GameObject spawnCometLarge;
    public GameObject spawnCometMassive;
    public GameObject spawnGold;
    public GameObject spawnGoldMinus;
    public GameObject spawnBomb;

    public float spawnRateSmall;
    public float spawnRateMed;
    public float spawnRateLarge;
    public float spawnRateMeteor;
    public float spawnRateGold;
    public float spawnRateGoldMinus;
    public float spawnRateBomb;

    /// <summary>
    /// One gate per spawn kind: true from the moment a coroutine passes its check until its
    /// spawnRuntime helper clears it after the spawn.
    /// </summary>
    private bool isRunningSmall;
    private bool isRunningMed;
    private bool isRunningLarge;
    private bool isRunningMeteor;
    private bool isRunningComet;
    private bool isRunningCometMassive;
    private bool isRunningGold;
    private bool isRunningGoldMinus;
    private bool isRunningBomb;

    private bool sceneChanger;
    private bool MultiBuffer;
    private float currentScene;
    
    private float timeDeprecator;

    //Called on Script Load
    void Awake()
    {
        //Initialize Static Control
        B1_spawnControl = this;

    }

    //Called on Startup
    void Start()
    {
        //Ensure base stats
        spawnRateSmall = 3f;
        // Start sets these each run, replacing any Inspector values; AsteroidSpawnRate shrinks
        // only the small, medium and large delays.
        spawnRateMed = 5f;
        spawnRateLarge = 13f;
        spawnRateMeteor = 10f;
        spawnRateBomb = 3f;
        spawnRateGold = 30f;
        spawnRateGoldMinus = 15f;
        timeDeprecator = (GameControl.control.speedModifier * 2.5f);
        isRunningSmall = false;
        isRunningMed = false;
        isRunningLarge = false;
        isRunningMeteor = false;
        isRunningGold = false;

        sceneChanger = false;
        MultiBuffer = false;

        //Start the repeating spawn calls
        InvokeRepeating("SpawnInstance", 1, .5f);
        // Methods are invoked and coroutines started by their string names, so renaming one
        // without updating its string makes the call fail at runtime, not at compile time. With
        // its 15 second delay, the first penalty bar appears about 60 seconds in.
        InvokeRepeating("SpawnMinusInstance", 45, .5f);

        InvokeRepeating("AsteroidSpawnRate", 3, 2);
    }

    void Update()
    {
        timeDeprecator = (GameControl.control.speedModifier * 2.5f);
    }

    void SpawnInstance()
    {
        timeDeprecator = (GameControl.control.speedModifier * 2f);

        // Starting every coroutine each tick is cheap because each returns at once unless its kind
        // is idle; a kind's real period is its delay plus up to half a second until a tick sees
        // the cleared flag.
        StartCoroutine("spawnAsteroidsSmall");
        StartCoroutine("spawnAsteroidsMed");
        StartCoroutine("spawnAsteroidsLarge");
        StartCoroutine("SpawnMeteorComet");
        StartCoroutine("spawnComet");
        StartCoroutine("spawnCometLarger");
        StartCoroutine("spawnGolds");
        StartCoroutine("spawnOrangeBomb");
        

    }

    void SpawnMinusInstance()
    {
        StartCoroutine("SpawnGoldMinus");
    }


    /// <summary>
    /// Small drops by 0.025, medium by 0.0375 and large by 0.0675 per call, with no floor here;
    /// small goes from 3 to its 0.1 floor after 116 steps, about 233 seconds in, and large reaches
    /// 0.5 after about 186 steps.
    /// </summary>
    void AsteroidSpawnRate()
    {
        spawnRateSmall -= .025f;
        spawnRateMed -= .0375f;
        spawnRateLarge -= .0675f;
    }

    IEnumerator spawnAsteroidsSmall()
    {
        if (isRunningSmall == false)
        {
            isRunningSmall = true;

            yield return new WaitForSeconds(spawnRateSmall);
            // The floor is applied after the wait, so a wait can use a value up to one decrement
            // below 0.1 before it is reset here.
            if (spawnRateSmall <= .1f)
            {
                spawnRateSmall = .1f;
            }
            // Random.Range with integer arguments excludes its maximum, so x lands on 30 to 39, y
            // on 1 to 11 and z on 1 or 2, all whole numbers.
            Instantiate(spawnSmall[Random.Range(0, spawnSmall.Length)], new Vector3(Random.Range(30, 40), Random.Range(1, 12), Random.Range(1, 3)), Quaternion.identity);
            spawnRuntimeS();
        }

    }

    void spawnRuntimeS()
    {
        isRunningSmall = false;
    }

    IEnumerator spawnAsteroidsMed()
    {
        if (isRunningMed == false)
        {
            isRunningMed = true;

            yield return new WaitForSeconds(spawnRateMed);
            if (spawnRateMed <= .3f)
            {
                spawnRateMed = .3f;
            }
            Instantiate(spawnMedium[Random.Range(0, spawnMedium.Length)], new Vector3(Random.Range(30, 40), Random.Range(1, 12), Random.Range(1, 3)), Quaternion.identity);
            spawnRuntimeM();
        }
    }
    void spawnRuntimeM()
    {
        isRunningMed = false;
    }

    IEnumerator spawnAsteroidsLarge()
    {
        if (isRunningLarge == false)
        {
            isRunningLarge = true;

            yield return new WaitForSeconds(spawnRateLarge);
            if (spawnRateLarge <= .5f)
            {
                spawnRateLarge = .5f;
            }
            Instantiate(spawnLarge[Random.Range(0, spawnLarge.Length)], new Vector3(Random.Range(30, 40), Random.Range(1, 12), Random.Range(1, 3)), Quaternion.identity);
            spawnRuntimeL();
        }
    }
    void spawnRuntimeL()
    {
        isRunningLarge = false;
    }

    IEnumerator SpawnMeteorComet()
    {
        if (isRunningMeteor == false)
        {
            isRunningMeteor = true;

            yield return new WaitForSeconds(spawnRateMeteor);

            // Meteors keep a fixed 10 second delay and a fixed spawn point farther right than the
            // asteroids.
            Instantiate(spawnMeteor[Random.Range(0, spawnMeteor.Length)], new Vector3(50, 6, 2), Quaternion.identity);

            spawnRuntimeMeteor();
        }
    }
    void spawnRuntimeMeteor()
    {
        isRunningMeteor = false;
    }

    IEnumerator spawnComet()
    {
        if (isRunningComet == false)
        {
            isRunningComet = true;

            // The comet delay is a fresh whole number from 8 to 29 seconds each cycle, not a
            // stored rate; the massive comet draws 15 to 59.
            yield return new WaitForSeconds((Random.Range(8, 30)));

            Instantiate(spawnCometLarge, new Vector3(30, Random.Range(1, 12), Random.Range(1, 3)), Quaternion.identity);

            spawnRuntimeComet();
        }
    }
    void spawnRuntimeComet()
    {
        isRunningComet = false;
    }

    IEnumerator spawnCometLarger()
    {
        if (isRunningCometMassive == false)
        {
            isRunningCometMassive = true;

            yield return new WaitForSeconds((Random.Range(15, 60)));

            Instantiate(spawnCometMassive, new Vector3(30, Random.Range(1, 12), Random.Range(1, 3)), Quaternion.identity);

            spawnRuntimeCometMassive();
        }
    }
    void spawnRuntimeCometMassive()
    {
        isRunningCometMassive = false;
    }
    IEnumerator spawnOrangeBomb()
    {
        if (isRunningBomb == false)
        {
            isRunningBomb = true;

            yield return new WaitForSeconds(spawnRateBomb);

            // The bomb delay stays at 3 seconds; its x is fixed at 30 while y and z vary like the
            // asteroids'.
            Instantiate(spawnBomb, new Vector3(30, Random.Range(1, 12), Random.Range(1, 3)), Quaternion.identity);

            spawnRuntimeBomb();
        }
    }
    void spawnRuntimeBomb()
    {
        isRunningBomb = false;
    }

    IEnumerator spawnGolds()
    {
        if (isRunningGold == false)
        {
            isRunningGold = true;

            yield return new WaitForSeconds(spawnRateGold);

            // Gold bars spawn at depth 0, unlike the hazards at 1 or 2.
            Instantiate(spawnGold, new Vector3(30, Random.Range(1, 12), 0), Quaternion.identity);

            spawnRuntimeGold();
        }
    }
    void spawnRuntimeGold()
    {
        isRunningGold = false;
    }

    IEnumerator SpawnGoldMinus()
    {
        if(isRunningGoldMinus == false)
        {
            isRunningGoldMinus = true;

            // The penalty bar's 15 second delay is separate from the gold bar's 30, so the two
            // streams run independently.
            yield return new WaitForSeconds(spawnRateGoldMinus);

            Instantiate(spawnGoldMinus, new Vector3(30, Random.Range(1, 12), 0), Quaternion.identity);

            spawnRuntimeGoldMinus();
        }
    }
    void spawnRuntimeGoldMinus()
    {
        isRunningGoldMinus = false;
    }

    IEnumerator changeScene()
    {
        sceneChanger = true;

        yield return new WaitForSeconds(Random.Range(25, 80));
        currentScene = Random.Range(1, 3);
        MultiBuffer = false;

        if (currentScene > 0 && currentScene < 2)
        {
            if (GameControl.control.CurrentMissile != 7f)
            {
                
            }
            else if (GameControl.control.CurrentMissile == 7f)
            {
                
            }
        }
        else if (currentScene >= 2 && currentScene < 3)
        {
            
        }
    }
}
