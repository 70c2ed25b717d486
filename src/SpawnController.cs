/*
 * Runs survival spawning as a loop of scenes held in currentScene: 0 is open space with asteroids
 * and comets, 1 a minefield, 2 a starship, 3 a space station with falcons and 4 a scrapyard.
 * SpawnInstance fires every half second, starts the coroutines for the current scene and starts
 * changeScene whenever sceneChanger is clear. changeScene waits 25 to 79 seconds, picks a scene
 * and clears that scene's gate. The scene coroutine then spawns its set piece once, holds, and
 * resets currentScene to 0 and sceneChanger to false. Flags in GameControl carry the mission
 * choice and the station and scrapyard states.
 */
using UnityEngine;
using System.Collections;

public class SpawnController : MonoBehaviour
{
    public static SpawnController spawnControl;   //Static so other project scripts can access it

    public GameObject[] spawnLarge;
    public GameObject[] spawnMedium;
    public GameObject[] spawnSmall;
    public GameObject spawnRedBomb;
    public GameObject spawnCometLarge;
    public GameObject spawnCometMassive;
    public GameObject[] spawnMines;
    public GameObject[] spawnMoneyMines;
    public GameObject[] spawnStarShip;
    public GameObject[] spawnStation;
    public GameObject[] spawnScrapYard;
    public GameObject spawnFalcon;
    public GameObject spawnUFO;
    public GameObject spawnEtheriumComet;
    public GameObject spawnPotato;

    public float spawnRateSmall;
    public float spawnRateMed;
    public float spawnRateLarge;
    private bool isRunningSmall;
    private bool isRunningMed;
    private bool isRunningLarge;
    private bool isRunningBomb;
    private bool isRunningMines;
    private bool isRunningMoneyMines;
    private bool isRunningComet;
    private bool isRunningCometMassive;
    private bool isRunningShip;
    public bool isRunningStation;
    private bool isRunningFalcon;
    public bool isRunningScrap;
    private bool isRunningUfo;
    private bool isRunningEtherium;
    private bool isRunningPotato;
    /// <summary>
    /// changeScene reads these when missionBuffer is set, forcing the next scene instead of a
    /// random one; missionBuffer is cleared after that one use.
    /// </summary>
    public bool missionStarship = false;
    public bool missionScrapyard = false;
    public bool missionHangar = false;
    public bool missionMines = false;
    public bool missionBuffer = false;

    /// <summary>
    /// Raised when the station coroutine starts; any tick with currentScene below 3 clears it, so
    /// falcons stop once the scene returns to 0.
    /// </summary>
    private bool SpawnFalcons;
    private bool sceneChanger;
    private bool MultiBuffer;
    private float currentScene;
    /// <summary>
    /// Extra hold time added to scene durations, derived from the speed modifier.
    /// </summary>
    private float timeDeprecator;

     //Space Falcon Vertical Locations
    public float[] spawnLocation;

    //Called on Script Load
    void Awake()
    {
        //Initialize the control
        spawnControl = this;
        // Marks survival mode in GameControl as soon as this spawner loads.
        GameControl.control.inSurvival = true;
    }

    //Called on Script Startup
    void Start()
    {
        //Ensure base stats
        spawnRateSmall = 3f;
        spawnRateMed = 5f;
        spawnRateLarge = 15f;
        timeDeprecator = (GameControl.control.speedModifier * 2.5f);
        isRunningSmall = false;
        isRunningMed = false;
        isRunningLarge = false;
        isRunningBomb = false;
        // Scene spawners start blocked; changeScene clears one of these at a time, so no set piece
        // appears before the first scene change.
        isRunningMines = true;
        isRunningMoneyMines = true;
        isRunningShip = true;
        isRunningStation = true;
        isRunningScrap = true;
        isRunningUfo = false;

        missionStarship = false;
        missionScrapyard = false;
        missionHangar = false;
        missionMines = false;
        missionBuffer = false;

        sceneChanger = false;
        MultiBuffer = false;

        //Space Falcon Vertical Locations
        spawnLocation = new float[2];
        // Falcons appear at one of these two heights, chosen by an integer range giving 0 or 1.
        spawnLocation[0] = 4.25f;
        spawnLocation[1] = 8.5f;

        //Start the repeating spawn calls
        InvokeRepeating("SpawnInstance", 1, .5f);
        InvokeRepeating("AsteroidSpawnRate", 3, 2);

    }

    //Called Every Frame
    void Update()
    {
        // Update uses 2.5 times the modifier and SpawnInstance 2 times, so a hold reads whichever
        // write ran last; with a modifier of 2 that adds 4 or 5 seconds.
        timeDeprecator = (GameControl.control.speedModifier * 2.5f);
	}

    //Spawns all the game objects via Coroutines
    void SpawnInstance()
    {
        timeDeprecator = (GameControl.control.speedModifier * 2f);

        // With missionSelector above 2 up to 3, UFOs keep spawning in every scene, not just open
        // space.
        if(GameControl.control.missionSelector > 2 && GameControl.control.missionSelector <= 3)
        {
            StartCoroutine("spawnUFOs");
        }

        if (currentScene < 3)
        {
            SpawnFalcons = false;
        }

        // Asteroids, comets, etherium comets and the potato start only while currentScene is 0;
        // coroutines already waiting still finish after the scene changes.
        if (currentScene < 1)
        {
            StartCoroutine("spawnAsteroidsSmall");
            StartCoroutine("spawnAsteroidsMed");
            StartCoroutine("spawnAsteroidsLarge");
            StartCoroutine("spawnComet");
            StartCoroutine("spawnCometLarger");

            // missionSelector above 0 up to 1 adds etherium comets; above 1 up to 2 adds the space
            // potato.
            if (GameControl.control.missionSelector > 0 && GameControl.control.missionSelector <= 1)
            {
                StartCoroutine("spawnEtheriumComets");
            }

            if (GameControl.control.missionSelector > 1 && GameControl.control.missionSelector <= 2)
            {
                StartCoroutine("spawnSpacePotato");
            }
        }
        else if (currentScene > 0 && currentScene < 2)
        {
            // With CurrentMissile equal to 7 the minefield becomes its money version, which has
            // its own gate flag.
            if(GameControl.control.CurrentMissile != 7f)
            {
                StartCoroutine("spawnMinefield");
            }else if (GameControl.control.CurrentMissile == 7f)
            {
                StartCoroutine("spawnMoneyMinefield");
            }
        }
        else if (currentScene >= 2 && currentScene < 3)
        {
            StartCoroutine("spawnStarship");
        }
        else if (currentScene >= 3 && currentScene < 4)
        {
            StartCoroutine("spawnSpaceStation");
            // The shared station flag is set on every tick of scene 3 and cleared by
            // spawnRuntimeStation when the hold ends.
            GameControl.control.spaceStation = true;


            // spawnSpaceStation sets SpawnFalcons before its first yield, and StartCoroutine runs
            // that far at once, so falcons can start on the same tick as the station.
            if(SpawnFalcons)
            {
                StartCoroutine("spawnFalconShip");
            }
        }
        else if(currentScene >= 4 && currentScene <= 5)
        {
            StartCoroutine("spawnScrapyard");
            // Sets the shared scrapyard flag every tick of this scene; spawnRuntimeScrap clears it
            // after the hold.
            GameControl.control.scrapYard = true;
        }
        else
        {

        }

        // sceneChanger stays true from the start of changeScene until a scene coroutine ends its
        // hold, so this path keeps only one scene change in flight.
        if(!sceneChanger)
        {
            StartCoroutine("changeScene");
        }
    }

    /// <summary>
    /// Another way to request a scene change; MultiBuffer blocks repeat requests until changeScene
    /// finishes its wait and clears it.
    /// </summary>
    void SceneBuffer()
    {
        if(!MultiBuffer)
        {
            MultiBuffer = true;
            StartCoroutine("changeScene");
        }
    }

    /// <summary>
    /// Runs every two seconds from three seconds in; small reaches its 0.1 floor after 157 steps,
    /// about 315 seconds in, medium its 0.2 after 205 and large its 0.3 after 250.
    /// </summary>
    void AsteroidSpawnRate()
    {
        spawnRateSmall -= .0185f;
        spawnRateMed -= .0235f;
        spawnRateLarge -= .059f;
    }

    IEnumerator spawnAsteroidsSmall()
    {
        if(isRunningSmall == false)
        {
            isRunningSmall = true;

            yield return new WaitForSeconds(spawnRateSmall);
            // The floor is enforced only after a wait, so the delay used can sit one decrement
            // below it.
            if (spawnRateSmall <= .1f)
            {
                spawnRateSmall = .1f;
            }
            // Integer Random.Range excludes the maximum: x is 30 to 39, y is 1 to 11 and z is 0 or
            // 1 here.
            Instantiate(spawnSmall[Random.Range(0, spawnSmall.Length)], new Vector3(Random.Range(30, 40), Random.Range(1, 12), Random.Range(0, 2)), Quaternion.identity);

            spawnRuntimeS();


        }
       
    }

    IEnumerator spawnAsteroidsMed()
    {
        if(isRunningMed == false)
        {
            isRunningMed = true;

            yield return new WaitForSeconds(spawnRateMed);
            if (spawnRateMed <= .2f)
            {
                spawnRateMed = .2f;
            }
            Instantiate(spawnMedium[Random.Range(0, spawnMedium.Length)], new Vector3(Random.Range(30, 40), Random.Range(1, 12), Random.Range(0, 2)), Quaternion.identity);

            spawnRuntimeM();
           

        }
    }

    IEnumerator spawnAsteroidsLarge()
    {
        if(isRunningLarge == false)
        {
            isRunningLarge = true;

            yield return new WaitForSeconds(spawnRateLarge);
            if (spawnRateLarge <= .3f)
            {
                spawnRateLarge = .3f;
            }
            Instantiate(spawnLarge[Random.Range(0, spawnLarge.Length)], new Vector3(Random.Range(30, 40), Random.Range(1, 12), Random.Range(0, 2)), Quaternion.identity);

            spawnRuntimeL();
          

        }
    }

    IEnumerator spawnBomb()
    {
        if(isRunningBomb == false)
        {
            isRunningBomb = true;

            // Waits 10 to 29 whole seconds, then spawns at depth 4 or 5.
            yield return new WaitForSeconds((Random.Range(10, 30)));

            Instantiate(spawnRedBomb, new Vector3(30, Random.Range(1, 12),Random.Range(4,6)), Quaternion.identity);

            spawnRuntimeBomb();
        }
    }

    IEnumerator spawnComet()
    {
        if(isRunningComet == false)
        {
            isRunningComet = true;

            // Comet delays are drawn fresh each cycle: 8 to 29 seconds here and 15 to 59 for the
            // massive comet.
            yield return new WaitForSeconds((Random.Range(8, 30)));

            Instantiate(spawnCometLarge, new Vector3(30, Random.Range(1, 12), Random.Range(4, 6)), Quaternion.identity);

            spawnRuntimeComet();
        }
    }

    IEnumerator spawnCometLarger()
    {
        if (isRunningCometMassive == false)
        {
            isRunningCometMassive = true;

            yield return new WaitForSeconds((Random.Range(15, 60)));

            Instantiate(spawnCometMassive, new Vector3(30, Random.Range(1, 12), Random.Range(4, 6)), Quaternion.identity);

            spawnRuntimeCometMassive();
        }
    }

    IEnumerator spawnMinefield()
    {
        if (isRunningMines == false)
        {
            isRunningMines = true;

            //Base Spawn Delay
            yield return new WaitForSeconds(5f);
            // The minefield prefab spawns at a fixed point right of the screen after a 5 second
            // lead-in.
            Instantiate(spawnMines[Random.Range(0,spawnMines.Length)], new Vector3(55, 6, 3), Quaternion.identity);

            //Extra Timer for Making the Spawner Sit while the Scene is Going as long as enviroment timing Controllers are on
            yield return new WaitForSeconds(25f + timeDeprecator);

            //Free up the spawner for the next scene to spawn.
            spawnRuntimeMines();
        }
    }

    IEnumerator spawnMoneyMinefield()
    {
        if(isRunningMoneyMines == false)
        {
            isRunningMoneyMines = true;

            yield return new WaitForSeconds(5f);

            Instantiate(spawnMoneyMines[Random.Range(0, spawnMoneyMines.Length)], new Vector3(55, 6, 3), Quaternion.identity);

            //Extra Timer for Making the Spawner Sit while the Scene is Going as long as enviroment timing Controllers are on
            yield return new WaitForSeconds(30f + timeDeprecator);

            //Free up the spawner for the next scene to spawn.
            spawnRuntimeMines();
        }
    }

    IEnumerator spawnStarship()
    {
        if(isRunningShip == false)
        {
            isRunningShip = true;

            //Base Spawn Delay
            yield return new WaitForSeconds(5f);
            // Starships spawn farthest out, at x 105, and hold the scene for 30 seconds plus
            // timeDeprecator.
            Instantiate(spawnStarShip[Random.Range(0, spawnStarShip.Length)], new Vector3(105, 6, 5), Quaternion.identity);

            //Extra Timer for Making the Spawner Sit while the Scene is Going as long as enviroment timing Controllers are on
            yield return new WaitForSeconds(30f + timeDeprecator);

            //Free up the spawner for the next scene to spawn.
            spawnRuntimeStarship();
        }
    }

    IEnumerator spawnScrapyard()
    {
        if (isRunningScrap == false)
        {
            isRunningScrap = true;

            //Base Spawn Delay
            yield return new WaitForSeconds(5f);
            Instantiate(spawnScrapYard[Random.Range(0, spawnScrapYard.Length)], new Vector3(60, 6, 4), Quaternion.identity);

            //Extra Timer for Making the Spawner Sit while the Scene is Going as long as enviroment timing Controllers are on
            yield return new WaitForSeconds(25f + timeDeprecator);

            //Free up the spawner for the next scene to spawn.
            spawnRuntimeScrap();
        }
    }

    IEnumerator spawnSpaceStation()
    {
        if(isRunningStation == false)
        {
            isRunningStation = true;
            SpawnFalcons = true;

            yield return new WaitForSeconds(0f);
            Instantiate(spawnStation[Random.Range(0, spawnStation.Length)], new Vector3(30, 6, 5), Quaternion.identity);

            //Extra Timer for Making the Spawner Sit while the Scene is Going as long as enviroment timing Controllers are on
            yield return new WaitForSeconds(30f + timeDeprecator);
            
            //Free up the spawner for the next scene to spawn.
            spawnRuntimeStation();

        }
    }

    IEnumerator spawnFalconShip()
    {
        if (isRunningFalcon == false)
        {
            isRunningFalcon = true;

            // The float Range includes both ends; with a modifier of 3.75 the wait is 3.5 to 5
            // seconds.
            yield return new WaitForSeconds(Random.Range(2.5f, 4f) + (GameControl.control.speedModifier / 3.75f));
            Instantiate(spawnFalcon, new Vector3(52, spawnLocation[Random.Range(0, spawnLocation.Length)], Random.Range(1, 3)), Quaternion.identity);

            spawnRunTimeFalcon();
        }
    }

    IEnumerator spawnUFOs()
    {
        if(isRunningUfo == false)
        {
            isRunningUfo = true;

            yield return new WaitForSeconds((Random.Range(5, 15)));

            // While the station is up, UFOs come in at the fixed height 6 instead of a random 1 to
            // 11.
            if(GameControl.control.spaceStation == false)
            {
                Instantiate(spawnUFO, new Vector3(30, Random.Range(1, 12), Random.Range(4, 6)), Quaternion.identity);
            }else
            {
                Instantiate(spawnUFO, new Vector3(30, 6, Random.Range(4, 6)), Quaternion.identity);
            }
            

            spawnRuntimeUfos();
        }
    }


    IEnumerator spawnEtheriumComets()
    {
        if(isRunningEtherium == false)
        {
            isRunningEtherium = true;

            yield return new WaitForSeconds((Random.Range(10, 60)));

            // An etherium comet whose wait ends while the station flag is set is skipped, though
            // its gate is still freed.
            if(GameControl.control.spaceStation == false)
            {
                Instantiate(spawnEtheriumComet, new Vector3(30, Random.Range(1, 12), Random.Range(4, 6)), Quaternion.identity);
            }
            
            spawnRuntimeEtherium();
        }
    }

    IEnumerator spawnSpacePotato()
    {
        if(isRunningPotato == false)
        {
            isRunningPotato = true;

            // The potato waits 60 to 119 seconds and spawns at heights 4 to 7.
            yield return new WaitForSeconds((Random.Range(60, 120)));

            Instantiate(spawnPotato, new Vector3(30, Random.Range(4, 8), Random.Range(4, 6)), Quaternion.identity);

            spawnRuntimePotato();
        }
    }

    IEnumerator changeScene()
    {
        sceneChanger = true;

        yield return new WaitForSeconds(Random.Range(25,80));

        if(missionBuffer == false)
        {
            // Integer range 1 to 5 gives scenes 1 to 4 and never 0, so every change picks a set
            // piece.
            currentScene = Random.Range(1, 5);
        }else if(missionBuffer == true)
        {
            if(missionStarship == true)
            {
                currentScene = 2;
            }

            // Checked after the starship, so when both mission flags are set the hangar's scene 3
            // wins.
            if(missionHangar == true)
            {
                currentScene = 3;
            }

            missionBuffer = false;
        }
        else
        {
            currentScene = Random.Range(1, 5);
        }

        // Reopens SceneBuffer for the next request now that the wait is over.
        MultiBuffer = false;

        // Clearing the chosen scene's gate is what lets its coroutine run on the next
        // SpawnInstance tick, which now sees the new currentScene.
        if (currentScene > 0 && currentScene < 2)
        {
            if(GameControl.control.CurrentMissile != 7f)
            {
                isRunningMines = false;
            }else if(GameControl.control.CurrentMissile == 7f)
            {
                isRunningMoneyMines = false;
            }
        }
        else if (currentScene >= 2 && currentScene < 3)
        {
            isRunningShip = false;
        }
        else if (currentScene >= 3 && currentScene < 4)
        {
            isRunningStation = false;
        }
        else if (currentScene >= 4 && currentScene < 5)
        {
            isRunningScrap = false;
        }
    }

    void spawnRuntimeS()
    {
        isRunningSmall = false;
    }

    void spawnRuntimeM()
    {
        isRunningMed = false;
    }

    void spawnRuntimeL()
    {
        isRunningLarge = false;
    }

    void spawnRuntimeBomb()
    {
        isRunningBomb = false;
    }

    void spawnRuntimeComet()
    {
        isRunningComet = false;
    }

    void spawnRuntimeCometMassive()
    {
        isRunningCometMassive = false;
    }

    void spawnRuntimeMines()
    {
        // Returning to scene 0 restarts asteroid spawning, and freeing sceneChanger lets the next
        // tick start another changeScene; the scene's own gate stays set until changeScene clears
        // it again.
        currentScene = 0;
        sceneChanger = false;
    }

    void spawnRuntimeMoneyMines()
    {
        currentScene = 0;
        sceneChanger = false;
    }

    void spawnRuntimeStarship()
    {
        currentScene = 0;
        sceneChanger = false;
    }

    void spawnRuntimeStation()
    {
        currentScene = 0;
        sceneChanger = false;
        // Also drops the shared station flag, so UFOs return to random heights and etherium comets
        // may spawn again.
        GameControl.control.spaceStation = false;
    }

    void spawnRunTimeFalcon()
    {
        isRunningFalcon = false;
    }

    void spawnRuntimeScrap()
    {
        currentScene = 0;
        sceneChanger = false;
        // Also drops the shared scrapyard flag that is set on every tick of scene 4.
        GameControl.control.scrapYard = false;
    }

    void spawnRuntimeUfos()
    {
        isRunningUfo = false;
    }

    void spawnRuntimeEtherium()
    {
        isRunningEtherium = false;
    }

    void spawnRuntimePotato()
    {
        isRunningPotato = false;
    }
}
