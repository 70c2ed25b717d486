/*
 * Moves a grease gun left at 4 units per second. When it reaches the object named LaserTrigger, it
 * halts, shows its laser, angers the boss and resumes after MovementDelay. An asteroid collider
 * destroys it outright.
 */
using UnityEngine;
using System.Collections;

public class Grease_Gun : MonoBehaviour {

	public static Grease_Gun controller;
	public float movement;
	public Rigidbody2D greaseGun;
	public GameObject greaseLaser;
	Animator anim;

	// Use this for initialization
	void Awake()
	{
		controller = this;
		// The laser is hidden before Start, so it only shows during a halt.
		greaseLaser.SetActive (false);
	}

	void Start () {
		greaseGun = GetComponent<Rigidbody2D> ();
		anim = GetComponent<Animator> ();

		movement = -4f;
		greaseGun.velocity = new Vector2 (movement, 0);
	}

	public void ResumeMovement()
	{
		greaseLaser.SetActive (false);
		StartCoroutine ("MovementDelay");
	}

	public void DestroyGun()
	{
		anim.SetBool ("destroyed", true);
		StartCoroutine ("Explode");
	}

	void OnTriggerEnter2D(Collider2D trigger)
	{
		if (trigger.gameObject.name == "LaserTrigger") 
		{
			// Timeline of a halt: the gun stops at once, the laser hides 4 seconds later, and
			// motion resumes at movement 1 second after that.
			greaseGun.velocity = new Vector2 (0, 0);
			greaseLaser.SetActive (true);
			Dictater.bossController.SetAngry ();
			StartCoroutine ("MovementDelay");
		}

		if (trigger.gameObject.name == "Asteroid_Collider") 
		{
			Destroy (this.gameObject);
		}
	}

	/// <summary>
	/// ResumeMovement runs this same delay, so the restart still comes 5 seconds after its call.
	/// </summary>
	IEnumerator MovementDelay()
	{
		yield return new WaitForSeconds (4f); 
		greaseLaser.SetActive (false);
		yield return new WaitForSeconds (1f);
		greaseGun.velocity = new Vector2 (movement, 0);
	}

	IEnumerator Explode()
	{
		yield return new WaitForSeconds (.6f);
		Destroy(this.gameObject);
	}
}
