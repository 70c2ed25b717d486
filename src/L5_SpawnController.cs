/*
 * Spawns level 5's hazards from repeating timers. Until the boss fight starts, asteroids of three
 * sizes and UFOs are spawned. While the boss has stopped moving forward and is alive, boosters and
 * grease guns are spawned. A separate timer shortens the asteroid delays over time.
 */
using UnityEngine;
using System.Collections;

public class L5_SpawnController : MonoBehaviour {

	public static L5_SpawnController L5_spawnControl;
	public GameObject[] spawnLarge; // List to store all asteroid prefabs
	public GameObject[] spawnMedium; // List to store all asteroid prefabs
	public GameObject[] spawnSmall; // List to store all asteroid prefabs
	public GameObject[] spawnGrease; // List to store all Grease Gun prefabs
	public GameObject[] spawnUFO; // List to store all UFO prefabs
	public GameObject[] spawnBBoosters; // List to store BossBoosters being retrieved
	public GameObject endLine;
	public float spawnRateSmall; // Time delay until the next asteroid is spawned
	public float spawnRateMed; // Time delay until the next asteroid is spawned
	public float spawnRateLarge; // Time delay until the next asteroid is spawned
	public float spawnRateUFO;
	public float spawnRateGrease;
	public float spawnRateBooster;
	private bool isRunningSmall;
	private bool isRunningMed;
	private bool isRunningLarge;
	private bool isRunningUFO;
	private bool isRunningGrease;
	private bool isRunningBooster;
	private bool endOfLine;
	private bool sceneChanger;
	private bool MultiBuffer;
	private float currentScene;
	private float timeDeprecator;

	void Awake(){
		L5_spawnControl = this;
	}

	// Use this for initialization
	void Start () {

		// Starting delays in seconds. Only the three asteroid delays are shortened later.
		spawnRateSmall = 3f;
		spawnRateMed = 5f;
		spawnRateLarge = 15f;
		spawnRateUFO = 8;
		spawnRateGrease = 15;
		spawnRateBooster = 3;
		timeDeprecator = GameControl.control.speedModifier * 2.5f;

		isRunningSmall = false;
		isRunningMed = false;
		isRunningLarge = false;
		isRunningUFO = false;
		isRunningGrease = false;

		endOfLine = false;

		sceneChanger = false;

		MultiBuffer = false;

		// SpawnInstance and BossSpawnInstance poll every half second after 1 second.
		// AsteroidSpawnRate runs every 2 seconds after 3 seconds.
		InvokeRepeating ("SpawnInstance", 1f, .5f);
		InvokeRepeating ("BossSpawnInstance", 1f, .5f);
		InvokeRepeating ("AsteroidSpawnRate", 3f, 2f);

	}

	void Update(){
		timeDeprecator = GameControl.control.speedModifier * 2.5f;
	}

	/// <summary>
	/// Each poll starts every asteroid and UFO coroutine. The isRunning flags reject all but one
	/// pending spawn per kind. A new wait therefore begins within half a second after the last
	/// spawn, so the spacing is the delay plus up to 0.5 seconds.
	/// </summary>
	void SpawnInstance(){
		//Calls for Coroutine Events for Asteroids
		if (!Ninja_Script.PlayerController.bossFightActive) {
			timeDeprecator = GameControl.control.speedModifier * 2f;
			StartCoroutine ("spawnAsteroidsSmall");
			StartCoroutine ("spawnAsteroidsMed");
			StartCoroutine ("spawnAsteroidsLarge");
			StartCoroutine ("SpawnUFO");
		}
	}

	/// <summary>
	/// Boosters and grease guns need both conditions at poll time. Their coroutines do not recheck
	/// the boss after waiting.
	/// </summary>
	void BossSpawnInstance(){
		if (Dictater.bossController.stopForwardMotion && !Dictater.bossController.isDead) {
			StartCoroutine ("SpawnBossBooster");
			StartCoroutine ("SpawnGreaseGun");
		}
	}

	/// <summary>
	/// Example for small asteroids: 3 down to the floor of 1 takes 2 / 0.0185, about 108 ticks, or
	/// about 216 seconds. Medium goes 5 to 1.5 in about 149 ticks, and large goes 15 to 2 in about
	/// 220 ticks.
	/// </summary>
	void AsteroidSpawnRate(){
		spawnRateSmall = spawnRateSmall - .0185f;
		spawnRateMed = spawnRateMed - .0235f;
		spawnRateLarge = spawnRateLarge - .059f;
	}

	IEnumerator spawnAsteroidsSmall()
	{
		// Setting the flag before the wait is what keeps a second copy from starting during it.
		if (isRunningSmall == false) 
		{

			isRunningSmall = true;
			yield return new WaitForSeconds (spawnRateSmall);

			//Process to control Speeding up the asteroid spawn rate
			if (spawnRateSmall <= 1) 
			{
				spawnRateSmall = 1f;
			}

			if (!Ninja_Script.PlayerController.bossFightActive) {
				// Integer Random.Range excludes its maximum, so x is 30 to 39, y is 1 to 11 and z
				// is 0 or 1. The prefab index is always inside the array.
				Instantiate (spawnSmall [Random.Range (0, spawnSmall.Length)], new Vector3 (Random.Range (30, 40), Random.Range (1,12), Random.Range(0,2)), Quaternion.identity);
			
				spawnRuntimeS ();

			}


		}
	}

	void spawnRuntimeS(){
		isRunningSmall = false;
	}

	IEnumerator spawnAsteroidsMed()
	{

		if (isRunningMed == false) 
		{

			isRunningMed = true;
			yield return new WaitForSeconds (spawnRateMed);

			//Process to control Speeding up the asteroid spawn rate
			if (spawnRateMed <= 1.5f) 
			{
				spawnRateMed = 1.5f;
			}

			if (!Ninja_Script.PlayerController.bossFightActive) {
				Instantiate (spawnMedium [Random.Range (0, spawnMedium.Length)], new Vector3 (Random.Range (30, 40), Random.Range (1,12), Random.Range(0,2)), Quaternion.identity);
				spawnRuntimeM ();
			}
		}
	}

	void spawnRuntimeM(){
		isRunningMed = false;
	}

	IEnumerator spawnAsteroidsLarge()
	{

		if (isRunningLarge == false) 
		{

			isRunningLarge = true;
			yield return new WaitForSeconds (spawnRateLarge);

			if (spawnRateLarge <= 2f)
			{
				spawnRateLarge = 2f;
			}

			if (!Ninja_Script.PlayerController.bossFightActive) {
				Instantiate (spawnLarge [Random.Range (0, spawnLarge.Length)], new Vector3 (Random.Range (30, 40), Random.Range (1,12), Random.Range(0,2)), Quaternion.identity);
				spawnRuntimeL ();
			}
		}
	}

	void spawnRuntimeL(){
		isRunningLarge = false;
	}

	//Controls UFO Spawn
	IEnumerator SpawnUFO()
	{
		if (isRunningUFO == false) 
		{
			isRunningUFO = true; 
			yield return new WaitForSeconds (spawnRateUFO);
			if (!Ninja_Script.PlayerController.bossFightActive) {
				// UFOs and grease guns both appear at the fixed point (50, 6, 2).
				Instantiate (spawnUFO [Random.Range (0, spawnUFO.Length)], new Vector3 (50, 6, 2), Quaternion.identity);
				spawnRuntimeUFO ();
			}
		}


	}

	void spawnRuntimeUFO(){
		isRunningUFO = false;
	}

	IEnumerator SpawnGreaseGun()
	{
		if (isRunningGrease == false) {	
			isRunningGrease = true; 
			// A grease gun appears 15 seconds after the poll that starts the wait, so at most one
			// per 15 seconds.
			yield return new WaitForSeconds (spawnRateGrease);
			Instantiate (spawnGrease [Random.Range (0, spawnGrease.Length)], new Vector3 (50, 6, 2), Quaternion.identity);
			spawnRuntimeGrease ();
		}

	}

	void spawnRuntimeGrease(){
		isRunningGrease = false;
	}


	IEnumerator SpawnBossBooster()
	{
		if (isRunningBooster == false) 
		{	
			isRunningBooster = true; 
			yield return new WaitForSeconds (spawnRateBooster);
			// Boosters come every 3 seconds at x 30, with integer y from 3 to 9.
			Instantiate (spawnBBoosters [Random.Range (0, spawnBBoosters.Length)], new Vector3 (30, Random.Range(3, 10), 2), Quaternion.identity);
			spawnRuntimeBooster ();

		}

	}

	void spawnRuntimeBooster(){
		isRunningBooster = false;
	}



	//This section controls for the Level Advance variables
	IEnumerator EndLine()
	{
		yield return new WaitForSeconds (300f);
		endOfLine = true;
		Instantiate (endLine, new Vector3 (30, 6, 2), Quaternion.identity);

	}
}
