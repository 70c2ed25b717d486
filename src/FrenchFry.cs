/*
 * Flies a fry leftward at 10 units per second, tilted 30 degrees about the z axis. An asteroid
 * collider destroys it at once; touching the player adds one to the level's second star counter,
 * plays the destroyed animation and removes it half a second later.
 */
using UnityEngine;
using System.Collections;

public class FrenchFry : MonoBehaviour {

	public float movement;
	public bool counted;
	public Rigidbody2D laserBolt;
	Animator anim;

	// Use this for initialization
	void Start () {
		laserBolt = GetComponent<Rigidbody2D> ();
		anim = GetComponent<Animator> ();
		counted = false;

		movement = -10f;
		laserBolt.velocity = new Vector2 (movement, 0);

		transform.rotation = Quaternion.AngleAxis (30, Vector3.forward);
	}
	
	// Update is called once per frame
	void Update () {

	}

	void OnTriggerEnter2D(Collider2D trigger)
	{
		if (trigger.gameObject.name == "Asteroid_Collider") 
		{
			Destroy (this.gameObject);
		}

		// counted stops repeated player contacts during the half-second death delay from adding
		// more than once.
		if (trigger.gameObject.tag == "Player" && !counted) 
		{
			counted = true;
			StarControl.starController.parameter2Tracker += 1;
			anim.SetBool ("destroyed", true);
			StartCoroutine ("Destroyed");
		}
	}

	IEnumerator Destroyed()
	{
		yield return new WaitForSeconds (.5f);
		Destroy (this.gameObject);

	}
}
