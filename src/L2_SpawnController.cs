/*
 * Spawns level hazards on timers. A half-second repeating tick starts one coroutine per hazard
 * kind, and each kind has its own busy flag, so at most one spawn of each kind is pending at a
 * time. A second repeating tick shortens those waits down to fixed floors. One-shot coroutines
 * unlock bombs after 180 seconds, schedule one green hornet, and after 300 seconds stop new spawns
 * and place the end marker. Other scripts reach the instance through the static field set in
 * Awake.
 */
using System.Collections;
using UnityEngine;

public class L2_SpawnController : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so it refers to the most recently awakened instance.
    /// </summary>
    public static L2_SpawnController L2_spawnControl;

    public GameObject spawnLarge;
    public GameObject[] spawnMedium;
    public GameObject spawnSmall;
    public GameObject greenHornet;

    public GameObject[] bomb;

    public GameObject endLine;


    /// <summary>
    /// Seconds each spawn coroutine waits before instantiating; Start overwrites any Inspector
    /// values.
    /// </summary>
    public float spawnRateSmall;
    public float spawnRateMed;
    public float spawnRateLarge;

    bool isRunningSmall;
    bool isRunningMed;
    bool isRunningLarge;
    bool isRunningBomb;
    bool isRunningGreen;


    bool waitForBomb;
    bool endOfLine;

    bool spawnFalcons;

    bool sceneChanger;
    bool MultiBuffer;

    float currentScene;

    // Element speed
    float timeDeprecator;

    void Awake()
    {
        L2_spawnControl = this;
    }

    // Start is called before the first frame update
    void Start()
    {
        // Spawn Rates
        spawnRateSmall = 3;
        spawnRateMed = 5;
        spawnRateLarge = 15;

        // Game speed element;
        timeDeprecator = GameControl.control.speedModifier * 2.5f;

        // BOOL state
        isRunningSmall = false;
        isRunningMed = false;
        isRunningLarge = false;
        isRunningGreen = false;
        isRunningBomb = false;
        waitForBomb = true;
        endOfLine = false;
        sceneChanger = false;
        MultiBuffer = false;

        // SpawnInstance runs every 0.5 s from 1 s, and AsteroidSpawnRate runs every 2 s from 3 s.
        // Coroutines are started by name, so the string names must match the method names.
        InvokeRepeating("SpawnInstance", 1, .5f);
        InvokeRepeating("AsteroidSpawnRate", 3, 2f);
        StartCoroutine("BombInitializer");
        StartCoroutine("EndLine");
        StartCoroutine("GreenHornet");

    }

    void Update()
    {
        timeDeprecator = GameControl.control.speedModifier * 2.5f;
    }

    void SpawnInstance()
    {
        // After EndLine sets endOfLine, no new spawns are queued, but coroutines already waiting
        // still instantiate.
        if (!endOfLine)
        {
            timeDeprecator = GameControl.control.speedModifier * 2f;
            StartCoroutine("spawnAsteroidsSmall");
            StartCoroutine("spawnAsteroidsMed");
            StartCoroutine("spawnAsteroidsLarge");

            if (!waitForBomb)
            {
                StartCoroutine("SpawnBomb");
            }
        }
    }

    /// <summary>
    /// At these steps, large falls from 15 to its floor of 10 in about 85 ticks (about 170 s).
    /// Small reaches 1.25 in about 95 ticks, and medium reaches 2.25 in about 118 ticks.
    /// </summary>
    void AsteroidSpawnRate()
    {
        spawnRateSmall -= .0185f;
        spawnRateMed -= .0235f;
        spawnRateLarge -= .059f;
    }

    IEnumerator spawnAsteroidsSmall()
    {
        // Check spawn status
        if (!isRunningSmall)
        {
            isRunningSmall = true;
            yield return new WaitForSeconds(spawnRateSmall);

            if (spawnRateSmall <= 1.25f)
            {
                spawnRateSmall = 1.25f;
            }

            // Integer Random.Range excludes the max, so x is 30–39, y is 1–11 and z is 0 or 1.
            Instantiate(spawnSmall, new Vector3(Random.Range(30, 40), Random.Range(1, 12), Random.Range(0, 2)), Quaternion.identity);

            // Clearing the flag lets the next SpawnInstance tick begin another wait.
            spawnRuntimeS();
        }
    }

    void spawnRuntimeS()
    {
        isRunningSmall = false;
    }

    IEnumerator spawnAsteroidsMed()
    {
        // Check spawn status
        if (!isRunningMed)
        {
            isRunningMed = true;
            yield return new WaitForSeconds(spawnRateMed);

            if (spawnRateMed <= 2.25f)
            {
                spawnRateMed = 2.25f;
            }

            // The exclusive upper bound keeps the random index inside spawnMedium.
            Instantiate(spawnMedium[Random.Range(0, spawnMedium.Length)], new Vector3(Random.Range(30, 40), Random.Range(1, 12), Random.Range(0, 2)), Quaternion.identity);

            spawnRuntimeM();
        }
    }

    void spawnRuntimeM()
    {
        isRunningMed = false;
    }

    IEnumerator spawnAsteroidsLarge()
    {
        // Check spawn status
        if (!isRunningLarge)
        {
            isRunningLarge = true;
            yield return new WaitForSeconds(spawnRateLarge);

            if (spawnRateLarge <= 10)
            {
                spawnRateLarge = 10;
            }

            Instantiate(spawnLarge, new Vector3(40, Random.Range(3, 10), Random.Range(0, 2)), Quaternion.identity);
            spawnRuntimeL();
        }
    }

    void spawnRuntimeL()
    {
        isRunningLarge = false;
    }

    IEnumerator BombInitializer()
    {
        // Until this fires, SpawnInstance skips bombs for the first 180 seconds.
        yield return new WaitForSeconds(180f);
        waitForBomb = false;
    }

    IEnumerator SpawnBomb()
    {
        // Check spawn status
        if (!isRunningBomb)
        {
            isRunningBomb = true;

            // Bombs reuse the medium asteroid delay rather than a rate of their own.
            yield return new WaitForSeconds(spawnRateMed);
            Instantiate(bomb[Random.Range(0, bomb.Length)], new Vector3(30, Random.Range(2, 10), 1), Quaternion.identity);

            spawnRuntimeBomb();
        }
    }

    void spawnRuntimeBomb()
    {
        isRunningBomb = false;
    }

    IEnumerator GreenHornet()
    {
        // Check spawn status
        if (!isRunningGreen)
        {
            isRunningGreen = true;

            // Start launches this once, and isRunningGreen stays true here, so one hornet appears
            // after 60–179 whole seconds.
            yield return new WaitForSeconds(Random.Range(60, 180));
            Instantiate(greenHornet, new Vector3(30, Random.Range(2, 10), 1), Quaternion.identity);
        }
    }

    void spawnRuntimeGreen()
    {
        isRunningGreen = false;
    }

    IEnumerator SceneChange()
    {
        yield return new WaitForSeconds(Random.Range(15, 30));
        currentScene = 0;
        sceneChanger = false;

    }

    IEnumerator changeScene()
    {
        sceneChanger = true;
        yield return new WaitForSeconds(Random.Range(25, 80));
        // The integer overload yields 1 or 2. Only 2 takes an action: it clears the hornet flag
        // and starts SceneChange, which resets currentScene to 0 after 15–29 seconds.
        currentScene = Random.Range(1, 3);
        MultiBuffer = false;

        if (currentScene > 0 && currentScene < 2)
        {
        }
        else if (currentScene >= 2 && currentScene < 3)
        {
            isRunningGreen = false;
            StartCoroutine("SceneChange");
        }
    }


    IEnumerator EndLine()
    {
        // Five minutes into the level, spawning stops and the end marker is placed.
        yield return new WaitForSeconds(300f);
        endOfLine = true;
        Instantiate(endLine, new Vector3(30, 6f, 2), Quaternion.identity);
    }
}
