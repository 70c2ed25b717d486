/*
 * Runs a comet that flies left at a random speed, plays its trail sound unless effects are muted,
 * and breaks on player contact. Small comets break at any non-negative sword count; large ones
 * need 2 or more and otherwise flash NoDamage for 0.5 seconds. A break feeds medal, mission and
 * star counters once per comet. destroyComet then disables the collider and removes the object
 * after 0.5 seconds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using Random = UnityEngine.Random;

public class Comet : MonoBehaviour
{
	public float speed;
	public float movement;
	public Rigidbody2D comet;
	private Animator anim;
	public bool attacked;
	public bool counted;
	public bool countedCold;
	public bool damage;
	public SoundFX soundFX;
	public AudioClip cometTrail;

	// Use this for initialization
	void Start ()
	{
			counted = false;
			anim = GetComponent<Animator>();
			damage = Ninja_Script.isAlive;

			soundFX = FindObjectOfType<SoundFX>();
			comet = GetComponent<Rigidbody2D>();
			// Between -8 and -5 plus speedModifier; for example -6 with a modifier of 0 moves it 6
			// units per second to the left.
			movement = Random.Range(-5f,-8f) + GameControl.control.speedModifier;
			comet.velocity = new Vector2 (movement, 0);
			if(GameControl.control.muteSFX == false)
			{
				AudioSource cometAudio = GetComponent<AudioSource>();
				cometAudio.clip = cometTrail;
				cometAudio.PlayOneShot(cometTrail);
			}
		}
		
	// Update is called once per frame
	void Update ()
	{
	}

void OnTriggerEnter2D(Collider2D col)
{
	if(col.gameObject.tag == "Player")
	{
		if(gameObject.tag == "C_Small" && Ninja_Script.SwordCount >= 0)
		{
			handleHit();
		}
		
		if(gameObject.tag == "C_Large")
		{
			if(Ninja_Script.SwordCount >= 2)
			{
				handleHit();
			}
			else
			{
				anim.SetBool("NoDamage", true);
				StartCoroutine("Resume");
			}
		}
	}
	
	// Counts the cold comet medal once per comet for any Player-tagged contact except the three
	// laser clones, whether or not the comet broke.
	if(col.gameObject.tag == "Player" && col.gameObject.name != "laser(Clone)" && col.gameObject.name != "laserMedium(Clone)" && col.gameObject.name != "laserLarge(Clone)" && countedCold == false)
	{
		countedCold = true;
		GameControl.control.ColdCometMedalTracker++;
	}

	
	
	if(col.gameObject.name == "Destruction_Collider" || col.gameObject.name == "Asteroid Buffer")
	{
		StartCoroutine("destroyComet");
	}
}

	void handleHit()
	{
		// Nothing happens unless the player is alive or missile 8 is active.
		if(Ninja_Script.isAlive || GameControl.control.CurrentMissile == 8f) 
		{
			anim.SetBool("destroyed", true);
			if(counted == false)				
			{
				counted = true;
				GameControl.control.CometMedalTracker++;
				if(Ninja_Script.PlayerController.inLevel == false)
					{
						MissionHandler.controller.cometCountTracker++;
					}
				// Inside level L3 a broken comet lowers star parameter 2; outside any level it
				// advances the mission comet count instead.
				if(Ninja_Script.PlayerController.inLevel == true && Ninja_Script.PlayerController.level_L3 == true)
					{
						StarControl.starController.parameter2Tracker--;
					}
			}
			StartCoroutine("destroyComet");
		}
	}

	IEnumerator destroyComet() //Delays Comet Destruction
	{
		gameObject.GetComponent<PolygonCollider2D>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		Destroy (gameObject);
	}
	
	IEnumerator Resume() //Returns comet to normal state
	{
		yield return new WaitForSeconds(0.5f);
		anim.SetBool("NoDamage", false);
	}
		
}
