/*
 * Schedules every hazard of a timed level by polling. A half-second repeating call starts one
 * coroutine per hazard type. Each coroutine waits its current delay, instantiates one prefab and
 * then clears its own busy flag, so the next poll can start it again. A second repeating call
 * shortens several delays every two seconds, and each coroutine clamps its delay to a floor. Two
 * long timers gate the level: massive threats join after three minutes, and after five minutes new
 * spawns stop and the finish marker is placed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class L3_SpawnController : MonoBehaviour
{
    //Variables
    public static L3_SpawnController L3_spawnControl;
    public GameObject[] spawnLarge;
    public GameObject[] spawnMedium;
    public GameObject[] spawnSmall;
    public GameObject[] spawnMeteor;
    public GameObject spawnRedBomb;
    public GameObject spawnCometLarge;
    public GameObject spawnCometMassive;
    public GameObject spawnHornet;
    public GameObject[] spawnMassiveThreat;
    public GameObject endLine;

    /// <summary>
    /// These are the seconds each spawner waits before its next instance; Start overwrites any
    /// values set in the Inspector.
    /// </summary>
    public float spawnRateSmall;
    public float spawnRateMed;
    public float spawnRateLarge;
    public float spawnRateBomb;
    public float spawnRateMeteor;
    public float hornetRate;
    public float spawnRateMassive;

    /// <summary>
    /// Each busy flag is true while that hazard's coroutine is waiting, so the frequent polls never
    /// stack more than one wait per hazard.
    /// </summary>
    private bool isRunningSmall;
    private bool isRunningMed;
    private bool isRunningLarge;
    private bool isRunningMeteor;
    private bool isRunningBomb;
    private bool isRunningMines;
    private bool isRunningMoneyMines;
    private bool isRunningComet;
    private bool isRunningCometMassive;
    private bool isRunningHornet;
    private bool isRunningMassive;
    private bool waitForMassive;

    private bool endOfLine;
    private bool sceneChanger;
    private bool MultiBuffer;

    private float currentScene;
    private float timeDeprecator;

    void Awake()
    {
        L3_spawnControl = this;
    }

    void Start()
    {
        // These are the starting delays in seconds. The small, medium, large and hornet delays
        // then shrink, while the meteor and bomb delays stay at 15.
        spawnRateSmall = 3f;
        spawnRateMed = 5f;
        spawnRateLarge = 13f;
        spawnRateMeteor = 15f;
        spawnRateBomb = 15f;
        hornetRate = 4f;
        hornetRate = 8f;
        spawnRateMassive = 8f;

        timeDeprecator = GameControl.control.speedModifier * 2.5f;

        isRunningSmall = false;
        isRunningMed = false;
        isRunningLarge = false;
        isRunningMeteor = false;
        isRunningBomb = false;
        isRunningHornet = false;
        isRunningMassive = false;
        waitForMassive = true;
        endOfLine = false;
        sceneChanger = false;
        MultiBuffer = false;


        // The first poll is at 1 s and then every 0.5 s. A freed hazard can sit idle up to half a
        // second, so the real gap between spawns is its delay plus up to 0.5 s.
        InvokeRepeating("SpawnInstance", 1f, 0.5f);
        // Starts at 3 s and repeats every 2 s, so each decrement below applies per two seconds of
        // play.
        InvokeRepeating("AsteroidSpawnRate", 3.0f, 2.0f);
        StartCoroutine("DelayLaserUFO");
        // Both timers run from Start, so their durations count from level start.
        StartCoroutine("EndLine");
    }
    void Update()
    {
        timeDeprecator = GameControl.control.speedModifier * 2.5f;

    }

    void SpawnInstance()
    {
        // Once the end line is placed, no new waits begin, but waits already running still finish
        // and spawn.
        if (endOfLine == false)
        {
            timeDeprecator = GameControl.control.speedModifier * 2f;
            // Each start that finds its busy flag already set ends at once without spawning.
            StartCoroutine("spawnAsteroidsSmall");
            StartCoroutine("spawnAsteroidsMed");
            StartCoroutine("spawnAsteroidsLarge");
            StartCoroutine("SpawnMeteorComet");
            StartCoroutine("spawnBomb");
            StartCoroutine("spawnComet");
            StartCoroutine("spawnCometLarger");
            StartCoroutine("spawnHornets");
            if (waitForMassive == false)
            {
                StartCoroutine("spawnMassiveAsteroid");
            }
        }
    }

    void AsteroidSpawnRate()
    {
        // For example, the small delay falls from 3 to 1 after about 108 ticks, roughly 219 s in.
        // The large delay drops 0.059 per tick and is still about 4.2 s at the five-minute mark,
        // so its floor of 2 is not reached before the end line.
        spawnRateSmall -= 0.0185f;
        spawnRateMed -= 0.0235f;
        spawnRateLarge -= 0.059f;
        hornetRate -= 0.0185f;
        spawnRateMassive -= 0.0235f;
    }
    IEnumerator spawnAsteroidsSmall()
    {
        if (isRunningSmall == false)
        {
            isRunningSmall = true;
            yield return new WaitForSeconds(spawnRateSmall);

            // The clamp runs after the wait while the decrements keep going, so the next wait can
            // be read one step below the floor, e.g. 1 - 0.0185 = 0.9815 s.
            if (spawnRateSmall <= 1f)
            {
                spawnRateSmall = 1f;
            }

            // The integer Random.Range excludes its max, so x is 30–39, y is 1–11 and z is 1–2,
            // all in whole units.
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

            if (spawnRateMed <= 1.5f)
            {
                spawnRateMed = 1.5f;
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

            if (spawnRateLarge <= 2f)
            {
                spawnRateLarge = 2f;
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
            // Meteors always enter at the same point (50, 6, 2); only the prefab is random.
            Instantiate(spawnMeteor[Random.Range(0, spawnMeteor.Length)], new Vector3(50f, 6, 2), Quaternion.identity);
            spawnRuntimeMeteor();
        }
    }
    void spawnRuntimeMeteor()
    {
        isRunningMeteor = false;
    }

    IEnumerator spawnBomb()
    {
        if (isRunningBomb == false)
        {
            isRunningBomb = true;

            yield return new WaitForSeconds(spawnRateBomb);
            Instantiate(spawnRedBomb, new Vector3(30, Random.Range(2, 10), Random.Range(4, 6)), Quaternion.identity);
            spawnRuntimeBomb();
        }
    }
    void spawnRuntimeBomb()
    {
        isRunningBomb = false;
    }

    IEnumerator spawnComet()
    {
        if (isRunningComet == false)
        {
            isRunningComet = true;

            // This uses the integer overload, so the wait is a whole number of seconds from 8 to
            // 29, independent of the shrinking rates.
            yield return new WaitForSeconds(Random.Range(8, 30));
            Instantiate(spawnCometLarge, new Vector3(30, Random.Range(1, 12), 0), Quaternion.identity);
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

            // Whole seconds from 15 to 59.
            yield return new WaitForSeconds(Random.Range(15, 60));
            Instantiate(spawnCometMassive, new Vector3(30, Random.Range(1, 12), 0), Quaternion.identity);
            spawnRuntimeCometMassive();
        }
    }
    void spawnRuntimeCometMassive()
    {
        isRunningCometMassive = false;
    }

    IEnumerator spawnHornets()
    {
        if (isRunningHornet == false)
        {
            isRunningHornet = true;

            // This wait starts at 8 s and loses 0.0185 s per tick, with no floor applied.
            yield return new WaitForSeconds(hornetRate);
            Instantiate(spawnHornet, new Vector3(30, Random.Range(1, 12), Random.Range(4, 6)), Quaternion.identity);
            spawnRuntimeUFOs();
        }
    }
    void spawnRuntimeUFOs()
    {
        isRunningHornet = false;
    }



    IEnumerator spawnMassiveAsteroid()
    {
        if (isRunningMassive == false)
        {
            isRunningMassive = true;

            yield return new WaitForSeconds(spawnRateMassive);

            Instantiate(spawnMassiveThreat[Random.Range(0, spawnMassiveThreat.Length)], new Vector3(30, Random.Range(2, 11), Random.Range(4, 6)), Quaternion.identity);
            spawnRuntimeMassive();
        }
    }
    void spawnRuntimeMassive()
    {
        isRunningMassive = false;
    }



    IEnumerator UFOSceneChange()
    {
        yield return new WaitForSeconds(Random.Range(15, 30));
        currentScene = 0;
        sceneChanger = false;
    }
    IEnumerator DelayLaserUFO()
    {
        // After three minutes, the poll also starts massive-threat spawns.
        yield return new WaitForSeconds(180f);
        waitForMassive = false;
    }
    IEnumerator changeScene()
    {
        sceneChanger = true;
        yield return new WaitForSeconds(Random.Range(25, 80));

        // The integer Random.Range(1, 3) gives 1 or 2, so the first branch handles 1 and the
        // second handles 2.
        currentScene = Random.Range(1, 3);
        MultiBuffer = false;

        if (currentScene > 0 && currentScene < 2)
        {
            if (GameControl.control.CurrentMissile != 7f)
            {
                isRunningMines = false;
            }
            else if (GameControl.control.CurrentMissile == 7f)
            {
                isRunningMoneyMines = false;
            }
        }
        else if (currentScene >= 2f && currentScene < 3)
        {

        }
    }

    IEnumerator EndLine()
    {
        // Five minutes after Start, this stops new spawns and places the finish marker at (30, 6,
        // 2).
        yield return new WaitForSeconds(300f);
        endOfLine = true;
        Instantiate(endLine, new Vector3(30f, 6f, 2f), Quaternion.identity);
    }
}
