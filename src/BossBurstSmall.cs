/*
 * Removes its own object 0.6 seconds after it starts, so the burst shows briefly and then cleans
 * itself up.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BossBurstSmall : MonoBehaviour {
    // Use this for initialization
    void Start () {
        StartCoroutine("StopBurst");
    }

    IEnumerator StopBurst()
    {
        yield return new WaitForSeconds(.6f);
        Destroy(this.gameObject);
    }
}
