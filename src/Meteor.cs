/*
 * Launches a meteor leftward once and destroys it on reaching the named boundary collider.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.SocialPlatforms;

public class Meteor : MonoBehaviour
{

	Animator anim;
	public float movement;
	public Rigidbody2D meteor;

	// Use this for initialization
	void Start()
	{
		meteor = GetComponent<Rigidbody2D>();
		// For example, a speedModifier of 2 gives a velocity of -10.
		movement = -12f + GameControl.control.speedModifier;
		meteor.velocity = new Vector2(movement, 0);
	}

	//Destroys meteor
	void OnTriggerEnter2D(Collider2D trigger)
	{
		if (trigger.gameObject.name == "Destruction_Collider")
		{
			Destroy(gameObject);
		}
	}
}
