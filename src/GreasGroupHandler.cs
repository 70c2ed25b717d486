/*
 * Checks each object entering its trigger against the asteroid collider's name.
 */
using UnityEngine;

public class GreasGroupHandler : MonoBehaviour {

	void OnTriggerEnter2D(Collider2D trigger)
	{
		if (trigger.gameObject.name == "Asteroid_Collider") 
		{
		}

	}
}
