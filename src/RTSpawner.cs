using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RTSpawner : MonoBehaviour {
    //This script is used to determine a chance of a Revive Token to spawn at a designated percent.
    public GameObject ReviveToken;
    public float RTSpawnChance;
    public bool isRunningRTS;
   
	// Use this for initialization
	void Start () {
        RTSpawnChance = Random.Range(0, 100);
        DetermineRTSpawn();

    }

    public void DetermineRTSpawn() {
        isRunningRTS = false;
        if(RTSpawnChance >= 70 && RTSpawnChance <= 75)
        {
            Instantiate(ReviveToken, new Vector3(30, 6, 6), Quaternion.identity);
        }
        else
        {
            StartCoroutine("RSCooldown");
        }
    }

    IEnumerator RSCooldown()
    {
        if (!isRunningRTS)
        {
            isRunningRTS = true;
            yield return new WaitForSeconds(80);
            RTSpawnChance = Random.Range(0, 100);
            DetermineRTSpawn();
        }
    }
}
