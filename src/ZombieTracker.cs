/*
 * Waits two minutes of game time after the scene starts, then adds one to the shared zombie medal
 * counter on GameControl.control.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ZombieTracker : MonoBehaviour {

    // Use this for initialization
    void Awake()
    {
        // Restores normal speed in case time was paused, because WaitForSeconds counts scaled time
        // and would never finish at zero.
        Time.timeScale = 1f;
    }

    void Start () {
        StartCoroutine("WaitingZombie");
	}

    // Update is called once per frame
    void Update () {
	}

    IEnumerator WaitingZombie(){
        // Eight 15-second waits add up to the 120-second requirement.
        yield return new WaitForSeconds(15f);
        yield return new WaitForSeconds(15f);
        yield return new WaitForSeconds(15f);
        yield return new WaitForSeconds(15f);
        yield return new WaitForSeconds(15f);
        yield return new WaitForSeconds(15f);
        yield return new WaitForSeconds(15f);
        yield return new WaitForSeconds(15f);

        // Runs once per scene load, and only if this object stays active for the full wait.
        GameControl.control.ZombieMedalTracker = GameControl.control.ZombieMedalTracker + 1;
	}
}
