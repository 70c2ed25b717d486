using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BoosterSpawner : MonoBehaviour {
	//This script controls booster spawns when the player is running in game.
	//Determines sword level and current boost status to spawn correct veraity boosters.
	public GameObject[] boosterSpawn;
	public GameObject[] boosterSpawn2;
	public GameObject[] boosterSpawn3;
	public GameObject[] boosterSpawn4;
	public float spawnRate;
	public float[] spawnLocation;
	bool isRunning;
	// Use this for initialization
	void Start () {
		//Is running bool is false when the game starts.
		isRunning = false;
	}

	// Update is called once per frame
	void Update () {
		StartCoroutine ("spawnBooster");

	}

	IEnumerator spawnBooster(){

		if (isRunning == false) {
			isRunning = true;

			yield return new WaitForSeconds (Random.Range(10,45));

			//Sword level 1 boosters
			if (Ninja_Script.SwordCount < 2 && Ninja_Script.collectedMoneyBooster == false && Ninja_Script.PlayerController.bossFightActive == false) {
				Instantiate (boosterSpawn[Random.Range(0,boosterSpawn.Length)], new Vector3(30f, 6f, 1f), Quaternion.identity);
				spawnRuntime ();

		}
			//Sword level 2 boosters
			else if (Ninja_Script.SwordCount >=2 && Ninja_Script.collectedMoneyBooster == false && Ninja_Script.PlayerController.bossFightActive == false) {
				Instantiate (boosterSpawn2[Random.Range(0,boosterSpawn2.Length)], new Vector3(30f, 6f, 1f), Quaternion.identity);
				spawnRuntime ();
					
		}
			//Sword level 1 booster + Dollar Booster
			else if (Ninja_Script.SwordCount < 2 && Ninja_Script.collectedMoneyBooster == true && Ninja_Script.PlayerController.bossFightActive == false) {
				Instantiate (boosterSpawn3[Random.Range(0,boosterSpawn3.Length)], new Vector3(30f, 6f, 1f), Quaternion.identity);
				spawnRuntime ();
					
		}
			//Sword level two + dollar booster
			else if (Ninja_Script.SwordCount >= 2 && Ninja_Script.collectedMoneyBooster == true && Ninja_Script.PlayerController.bossFightActive == false) {
				Instantiate (boosterSpawn4[Random.Range(0,boosterSpawn4.Length)], new Vector3(30f, 6f, 1f), Quaternion.identity);
				spawnRuntime ();
					
		}
			//If Player is bossfighting
			else if (Ninja_Script.PlayerController.bossFightActive == true) {
				Instantiate (boosterSpawn4[Random.Range(0,boosterSpawn4.Length)], new Vector3(30f, 6f, 1f), Quaternion.identity);
				spawnRuntime ();
					
		}
		}
	}
	void spawnRuntime (){
		isRunning = false;
	}
}
