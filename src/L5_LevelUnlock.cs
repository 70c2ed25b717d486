/*
 * Sets the level 6 unlock flag when the object named Ninja_Player enters its trigger.
 */
using UnityEngine;

public class L5_LevelUnlock : MonoBehaviour {

	void OnTriggerEnter2D(Collider2D trigger)
	{
		if (trigger.gameObject.name == "Ninja_Player") 
		{
			GameControl.control.level_06 = true;
		}
	}
}
