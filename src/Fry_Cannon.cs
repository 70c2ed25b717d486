/*
 * Drives the boss's fry cannon. It bounces vertically between y 2 and y 10 and drifts left once
 * BeginMoving runs. It fires one fry prefab from firePoint each time it enters the FryTrigger
 * object. Other scripts reach it through the static fryController to halt its drift or destroy it.
 */
using UnityEngine;
using System.Collections;

public class Fry_Cannon : MonoBehaviour {

	public static Fry_Cannon fryController;
	public float movement;
	public float direction;
	public Rigidbody2D fryCannon;
	public GameObject frenchFry;
	public Transform firePoint;
	public AudioClip coinBlip;
	public ParticleEmitter trail;
	Animator anim;

	void Awake()
	{
		fryController = this;
	}

	void Start()
	{
		StartCoroutine ("BeginMoving");

		fryCannon = GetComponent<Rigidbody2D> ();
		anim = GetComponent<Animator> ();

		direction = 3f;

		fryCannon.velocity = new Vector2 (0, 0);
	}

	void Update()
	{
		// Velocity is only rewritten at the band edges, so a change to movement takes effect at
		// the next edge. At or above y 10 it heads down at 3; at or below y 2 it heads up at 3.
		// movement stays 0 until BeginMoving sets -1 after 45 seconds.
		if (fryCannon.position.y >= 10f) 
		{
			fryCannon.velocity = new Vector2 (movement, -direction);
		}

		if (fryCannon.position.y <= 2f) 
		{
			fryCannon.velocity = new Vector2 (movement, direction);
		}
	}

	public void StopFowardMovement()
	{
		movement = 0f;
	}

	public void DestroyFryGun()
	{
		anim.SetBool ("destroyed", true);
		StartCoroutine ("Explode");
	}

	void OnTriggerEnter2D(Collider2D trigger)
	{
		// No shot is fired once the boss is dead. StopFiring clears the firing animation flag half
		// a second after each shot.
		if (trigger.gameObject.name == "FryTrigger" && !Dictater.bossController.isDead) 
		{
			anim.SetBool ("firing", true);
			StartCoroutine ("StopFiring");
			Instantiate (frenchFry, firePoint.position, firePoint.rotation);
		}

	}

	IEnumerator BeginMoving()
	{
		yield return new WaitForSeconds (45f);
		movement = -1f;
	}

	IEnumerator StopFiring()
	{
		yield return new WaitForSeconds (.5f);
		anim.SetBool ("firing", false);
	}

	IEnumerator Explode()
	{
		yield return new WaitForSeconds (.6f);
		Destroy(this.gameObject);
	}
}
