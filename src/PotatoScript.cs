/*
 * Moves a potato left at a random speed. Every Player-tagged trigger adds to the potato and medal
 * trackers. A hit while the player is alive plays the break animation and removes the potato half
 * a second later, after disabling its collider. Reaching the Destruction_Collider removes it at
 * once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using Random = UnityEngine.Random;

public class PotatoScript : MonoBehaviour
{
	public float speed;
	public float movement;
	public Rigidbody2D asteroid;
	private Animator anim;
	public bool attacked;
	public bool counted;
	public bool plusText;
	public Transform plusPoint;
	public GameObject sparkParticle;
	public GameObject scorePlus5;
	public GameObject scorePlus15;
	public GameObject scorePlus25;

	// Use this for initialization
	void Start ()
	{
			counted = false;
			anim = GetComponent<Animator>();
			asteroid = GetComponent<Rigidbody2D>();
			speed = Random.Range(-20f,20f);
			movement = Random.Range(-2f,-6f) + GameControl.control.speedModifier;
			asteroid.velocity = new Vector2 (movement, 0);
		}
		
	// Update is called once per frame
	void Update ()
	{
	}

void OnTriggerEnter2D(Collider2D col)
{
	if(col.gameObject.tag == "Player")
	{
		// These two counters rise on each Player contact, before the tag, sword and alive checks
		// below.
		SpecOpsHandler.MissionControl.potatoTracker++;
		GameControl.control.PotatoMedalTracker++;
		if(gameObject.tag == "A_Small" || gameObject.tag == "Potato")
		{
			if(Ninja_Script.SwordCount >= 0)
			{
				handleHit();
			}
		}
	}
		
		
	
	if(col.gameObject.name == "Destruction_Collider")
	{
		Destroy (gameObject);
	}
}

	void handleHit()
	{
		if(Ninja_Script.isAlive) 
		{
			anim.SetBool("destroyed", true);
			StartCoroutine("destroyAsteroid");
		}
	}

	void handleBuffer()
	{
		anim.SetBool("destroyed", true);
		StartCoroutine("destroyAsteroid");
	}


	IEnumerator destroyAsteroid() //Delays asteroid destruction
	{
		// Disabling the collider stops further Player triggers from adding to the trackers during
		// the 0.5-second break.
		gameObject.GetComponent<PolygonCollider2D>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		Destroy (gameObject);
	}
}
