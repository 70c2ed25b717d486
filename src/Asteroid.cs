/*
 * Drives a drifting space rock that the player breaks for score. Start gives it a random tilt and
 * a leftward velocity, and turns off its particles and animator. Trigger contacts then route it to
 * handleHit when the player touches it (gated by sword level per size tag), to handleBuffer on
 * buffer, solid or laser contact, to immediate destruction at the boundary colliders, or to a push
 * away from the player. handleHit writes score, coin, mission and medal counters on the shared
 * GameControl, MissionHandler, ScoreManager and StarControl singletons. Both hit paths end in
 * destroyAsteroid, which disables the collider before the object is removed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using Random = UnityEngine.Random;

public class Asteroid : MonoBehaviour
{
	public float angle;
	public float movement;
	/// <summary>
	/// Step size for MurfMover; Start sets it to 0.05 and each tick lowers it toward zero.
	/// </summary>
	public float murphMover;
	public Rigidbody2D asteroid;
	private Animator anim;
	public bool attacked;
	/// <summary>
	/// Set once the scoring block in handleHit has run, so repeated player contacts before the
	/// collider is disabled award points and counters only once.
	/// </summary>
	public bool counted;
	/// <summary>
	/// Separate one-time guard for the Rocklet medal, which handleHit checks outside the
	/// alive/missile gate.
	/// </summary>
	public bool countedRocklet;
	/// <summary>
	/// Blocks a second score popup while a ScorePlus coroutine is inside its 0.05-second window.
	/// </summary>
	public bool plusText;
	public bool murfed;
	public GameObject HomingTarget;
	public Transform plusPoint;
	public GameObject sparkParticle;
	public GameObject scorePlus5;
	public GameObject scorePlus15;
	public GameObject scorePlus25;
	public AudioClip goldDigging;
	AudioSource audioPlayer;
	ParticleSystem system; 

	// Use this for initialization
	void Start ()
	{
			// Stores whichever object carries the HomingTarget tag at spawn time; handleBuffer
			// destroys it later if it still exists.
			HomingTarget = GameObject.FindGameObjectWithTag("HomingTarget");
			counted = false;
			murfed = false;
			murphMover = 0.05f;
			anim = GetComponent<Animator>();
			asteroid = GetComponent<Rigidbody2D>();
			system = GetComponent<ParticleSystem>();
			audioPlayer = GetComponent<AudioSource>();
			// The integer overload returns -100 to 99, so the rock is turned up to about 100
			// degrees either way around Z.
			angle = Random.Range(-100,100);
			transform.Rotate(0, 0, angle);
			// A value between -6 and -2 sends the rock left, and speedModifier is added on top;
			// for example -4 with a modifier of -1 gives an X velocity of -5.
			movement = Random.Range(-2f,-6f) + GameControl.control.speedModifier;
			asteroid.velocity = new Vector2 (movement, 0);
			// Particles and animator stay off until needed: handleHit starts the particles only on
			// the missile-11 coin path, and the trigger handler enables the animator before
			// running hit or buffer logic.
			system.Stop();
			anim.enabled = false;
	}

void OnTriggerEnter2D(Collider2D trigger)
{

	// The checks below are independent ifs, so one contact can match more than one of them.
	if(trigger.gameObject.name == "Murfy" && GameControl.control.CurrentMissile == 3f)
	{
		murfed = true;
		// Calls MurfMover every 0.025 seconds from now on; a later Murfy contact while missile 3
		// is active starts another repeating call.
		InvokeRepeating("MurfMover", 0, 0.025f);
	}

	
	if(trigger.gameObject.tag == "Player")
	{
		anim.enabled = true;

		// Small and potato-tagged rocks go to handleHit at any non-negative SwordCount. Medium
		// needs 1 or more and large needs 2 or more; otherwise the NoDamage animation plays and
		// Resume clears it after 0.5 seconds.
		if(gameObject.tag == "A_Small" || gameObject.tag == "Potato")
		{
			if(Ninja_Script.SwordCount >= 0)
			{
				handleHit();
			}
		}
		
		if(gameObject.tag == "A_Med")
		{
			if(Ninja_Script.SwordCount >= 1)
			{
				handleHit();
			}
			else
			{
				anim.SetBool("NoDamage", true);
				StartCoroutine("Resume");
			}
		}
		
		if(gameObject.tag == "A_Large")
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

	
	// Either boundary collider removes the rock at once, with no animation or scoring.
	if(trigger.gameObject.name == "Destruction_Collider" || trigger.gameObject.name == "Asteroid_Collider")
	{
		Destroy (gameObject);
	}
	
	// Buffer, solid and laser contacts break the rock without awarding any points.
	if(trigger.gameObject.tag == "buffer" || trigger.gameObject.tag == "Solid" || trigger.gameObject.tag == "Laser")
	{
		anim.enabled = true;
		handleBuffer();
	}
}

void OnTriggerExit2D(Collider2D trigger)
{
		if(trigger.gameObject.tag == "magneticField" && GameControl.control.CurrentMissile == 3f)
		{
			murfed = false;
		}
}

	void handleHit()
	{
			// Scoring and the break animation happen only while the player is alive or missile 8
			// is active; the Rocklet check at the end runs either way.
			if(Ninja_Script.isAlive || GameControl.control.CurrentMissile == 8f) 
			{
				if(gameObject.tag == "A_Small" && counted == false)
				{	counted = true;
					// With missile 11, each break also pays coins into both the session coin count
					// and the Vault (1 for small, 5 for medium, 10 for large), with a particle
					// burst and the dig sound.
					if(GameControl.control.CurrentMissile == 11f)
					{
						system.Play();
						ScoreManager.scoreControl.coinCount++;
						GameControl.control.Vault ++;
						audioPlayer.PlayOneShot(goldDigging);
					}
					GameControl.control.Score = GameControl.control.Score + 5f;
					GameControl.control.LongHaulMedalTracker = GameControl.control.LongHaulMedalTracker + 5f;
					// Mission point, size and total counters advance only when inLevel is false;
					// score and the long-haul tracker rise in every case.
					if(Ninja_Script.PlayerController.inLevel == false)
					{
						MissionHandler.controller.pointTrackerM1 = MissionHandler.controller.pointTrackerM1 + 5f;
						MissionHandler.controller.pointTrackerM2 = MissionHandler.controller.pointTrackerM2 + 5f;
						MissionHandler.controller.pointTrackerM3 = MissionHandler.controller.pointTrackerM3 + 5f;
					}
					
					StartCoroutine("ScorePlusFive");
					
					if(Ninja_Script.PlayerController.inLevel == false)
					{
						MissionHandler.controller.asteroidSmallTrackerM1++;
						MissionHandler.controller.asteroidSmallTrackerM2++;
						MissionHandler.controller.asteroidSmallTrackerM3++;
						MissionHandler.controller.asteroidCountTrackerM1 = MissionHandler.controller.asteroidCountTrackerM1 + 1;
						MissionHandler.controller.asteroidCountTrackerM2 = MissionHandler.controller.asteroidCountTrackerM2 + 1;
						MissionHandler.controller.asteroidCountTrackerM3 = MissionHandler.controller.asteroidCountTrackerM3 + 1;
					}
					
					GameControl.control.SANMedalTracker++;
					GameControl.control.SAEMedalTracker++;
				}
				if(gameObject.tag == "A_Med"&& counted == false)
				{	counted = true;
					if(GameControl.control.CurrentMissile == 11f)
					{
						system.Play();
						ScoreManager.scoreControl.coinCount = ScoreManager.scoreControl.coinCount + 5;
						GameControl.control.Vault = GameControl.control.Vault + 5;
						audioPlayer.PlayOneShot(goldDigging);
					}
					GameControl.control.Score = GameControl.control.Score + 15f;
					GameControl.control.LongHaulMedalTracker = GameControl.control.LongHaulMedalTracker + 15f;
					if(Ninja_Script.PlayerController.inLevel == false)
					{
						MissionHandler.controller.pointTrackerM1 = MissionHandler.controller.pointTrackerM1 + 15f;
						MissionHandler.controller.pointTrackerM2 = MissionHandler.controller.pointTrackerM2 + 15f;
						MissionHandler.controller.pointTrackerM3 = MissionHandler.controller.pointTrackerM3 + 15f;
					}
					
					StartCoroutine("ScorePlusFifteen");
					
					if(Ninja_Script.PlayerController.inLevel == false)
					{
						MissionHandler.controller.asteroidMedTrackerM1++;
						MissionHandler.controller.asteroidMedTrackerM2++;
						MissionHandler.controller.asteroidMedTrackerM3++;
						MissionHandler.controller.asteroidCountTrackerM1 = MissionHandler.controller.asteroidCountTrackerM1 + 1;
						MissionHandler.controller.asteroidCountTrackerM2 = MissionHandler.controller.asteroidCountTrackerM2 + 1;
						MissionHandler.controller.asteroidCountTrackerM3 = MissionHandler.controller.asteroidCountTrackerM3 + 1;
					}
					
					GameControl.control.MANMedalTracker++;
					GameControl.control.MAEMedalTracker++;
				}
				if(gameObject.tag == "A_Large" && counted == false)
				{	counted = true;
					if(GameControl.control.CurrentMissile == 11f)
					{
						system.Play();
						ScoreManager.scoreControl.coinCount = ScoreManager.scoreControl.coinCount + 10;
						GameControl.control.Vault = GameControl.control.Vault + 10;
						audioPlayer.PlayOneShot(goldDigging);
					}
					GameControl.control.Score = GameControl.control.Score + 25f;
					GameControl.control.LongHaulMedalTracker = GameControl.control.LongHaulMedalTracker + 25f;
					if(Ninja_Script.PlayerController.inLevel == false)
					{
						MissionHandler.controller.pointTrackerM1 = MissionHandler.controller.pointTrackerM1 + 25f;
						MissionHandler.controller.pointTrackerM2 = MissionHandler.controller.pointTrackerM2 + 25f;
						MissionHandler.controller.pointTrackerM3 = MissionHandler.controller.pointTrackerM3 + 25f;
					}
					
					StartCoroutine("ScorePlusTwentyFive");
					
					if(Ninja_Script.PlayerController.inLevel == false)
					{
						MissionHandler.controller.asteroidLargeTrackerM1++;
						MissionHandler.controller.asteroidLargeTrackerM2++;
						MissionHandler.controller.asteroidLargeTrackerM3++;
						MissionHandler.controller.asteroidCountTrackerM1 = MissionHandler.controller.asteroidCountTrackerM1 + 1;
						MissionHandler.controller.asteroidCountTrackerM2 = MissionHandler.controller.asteroidCountTrackerM2 + 1;
						MissionHandler.controller.asteroidCountTrackerM3 = MissionHandler.controller.asteroidCountTrackerM3 + 1;
					}
					
					GameControl.control.LANMedalTracker++;
					GameControl.control.LAEMedalTracker++;
					
					// Large rocks also advance star parameter 1 when the L3 level flag is set.
					if(Ninja_Script.PlayerController.level_L3 == true)
					{
						StarControl.starController.parameter1Tracker++;
					}
				}
				// Reached on every gated hit, whether or not points were awarded this time.
				anim.SetBool("destroyed", true);
				StartCoroutine("destroyAsteroid");
			}
			// The Rocklet medal counts small rocks hit while HealthBar's hitCount is 0 or 1, once
			// per rock via countedRocklet.
			if(gameObject.tag == "A_Small" && HealthBar.HealthControl.hitCount <= 1 && countedRocklet == false)
			{
				countedRocklet = true;
				GameControl.control.RockletMedalTracker++;
			}
	}

	/// <summary>
	/// Breaks the rock without scoring; the null check skips the homing target when it was never
	/// found or is already destroyed.
	/// </summary>
	void handleBuffer()
	{
		anim.SetBool("destroyed", true);
		if (HomingTarget != null)
		{
			Destroy(HomingTarget.gameObject);
		}
		StartCoroutine("destroyAsteroid");
	}

	/// <summary>
	/// MoveTowards with a negative maximum distance moves the rock away from the player. The step
	/// drops by 0.0005 per call, so from 0.05 it reaches zero after 100 calls, about 2.5 seconds at
	/// the 0.025-second rate, and the push then stops.
	/// </summary>
	void MurfMover()
	{
		if(murphMover > 0f)
		{
			transform.position = Vector3.MoveTowards(transform.position, Ninja_Script.PlayerController.transform.position, -(murphMover));
			murphMover = murphMover - 0.0005f;
			if(murphMover < 0f)
			{
				murphMover = 0f;
			}
		}
	}


	IEnumerator destroyAsteroid() //Delays asteroid destruction
	{
		// Turning off the polygon collider first stops further triggers from scoring again or
		// restarting this coroutine during the 1-second animation.
		gameObject.GetComponent<PolygonCollider2D>().enabled = false;
		yield return new WaitForSeconds(1.0f);
		Destroy (gameObject);
	}
	
	IEnumerator Resume() //Restores asteroid animation
	{
		yield return new WaitForSeconds(0.5f);
		anim.SetBool("NoDamage", false);
	}
	
	IEnumerator ScorePlusFive()
	{
		// A second call within 0.05 seconds spawns no popup, and the flag clears when the wait
		// ends; the two methods below follow the same pattern with the 15 and 25 prefabs.
		if(plusText == false)
		{
			Instantiate(scorePlus5, plusPoint.position, Quaternion.Euler(0,0,0));
			plusText = true;
		}
		yield return new WaitForSeconds(0.05f);
		plusText = false;
	}
	
	IEnumerator ScorePlusFifteen()
	{
		if(plusText == false)
		{
			Instantiate(scorePlus15, plusPoint.position, Quaternion.Euler(0,0,0));
			plusText = true;
		}
		yield return new WaitForSeconds(0.05f);
		plusText = false;
	}
	
	IEnumerator ScorePlusTwentyFive()
	{
		if(plusText == false)
		{
			Instantiate(scorePlus25, plusPoint.position, Quaternion.Euler(0,0,0));
			plusText = true;
		}
		yield return new WaitForSeconds(0.05f);
		plusText = false;
	}
}
