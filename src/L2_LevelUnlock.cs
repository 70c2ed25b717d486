/*
 * Sets the level 3 unlock flag when an object named Ninja_Player enters this trigger.
 */
using UnityEngine;

public class L2_LevelUnlock : MonoBehaviour {

	void OnTriggerEnter2D (Collider2D trigger) {
        // UNLOCK LEVEL 3
        if(trigger.gameObject.name == "Ninja_Player")
        {
            GameControl.control.level_03 = true;
        }
	
	}
	

}
