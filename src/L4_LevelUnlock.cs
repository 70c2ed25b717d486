/*
 * Unlocks level five by setting GameControl's level_05 flag when an object named Ninja_Player
 * enters this 2D trigger.
 */
using UnityEngine;

//This script is instatiated within this level and is responsible for controlling level unlock.  Not complicated but needs to be attached
//to a gameobject within the scene (temporarily destroyed when level is unlocked) in order to handle the Execution Order timing
//of the other scripts.
public class L4_LevelUnlock : MonoBehaviour {

	// Unlock the next level when the player reaches this trigger
	void OnTriggerEnter2D(Collider2D trigger)
    {
        if(trigger.gameObject.name == "Ninja_Player")
        {
            // Matching is by name, not tag; entering again just sets the flag again.
            GameControl.control.level_05 = true;
        }
    }
}
