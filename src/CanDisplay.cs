/*
 * Each frame while active, resets StoreChecker.StoreMedal.CannotDisplay to false whenever it is
 * set.
 */
using UnityEngine;

public class CanDisplay : MonoBehaviour {

	// Use this for initialization
	void Awake () {
		
	}

    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        if (StoreChecker.StoreMedal.CannotDisplay == true)
        {
            StoreChecker.StoreMedal.CannotDisplay = false;
        }
	}
}
