/*
 * Runs the boss: it hovers by reversing its vertical speed between heights 5 and 6, flies in after
 * a timed intro, loses health on the shared health bar when hit, and on low health plays a death
 * sequence and loads the win screen. Awake publishes the static instance so other scripts can
 * reach it; Start then starts the intro coroutine. The single contactBuffer flag limits damage to
 * one hit of any kind per 0.1 seconds.
 */
using UnityEngine;
using System.Collections;

public class Dictater : MonoBehaviour {

	public static Dictater bossController;

	//fall control
	public float movement;
	public float direction;
	/// <summary>
	/// While true, no trigger deals damage; HitBuffer clears it 0.1 s after each hit.
	/// </summary>
	public bool contactBuffer = false;
	public bool stopForwardMotion = false;
	public bool isDead = false;

	//attacks
	public GameObject frenchFry;
	public GameObject endExplosion;
	public Transform[] burstPoints;
	public Transform firePoint;

	//components
	public Rigidbody2D bossBody;
	private Animator anim;
    private AudioSource audio;

	//jetpack exhaust
	public ParticleEmitter trail;

	//victory sound
	public AudioClip levelComplete;

    //intro sound
    public AudioClip bossIntro;

	// Use this for initialization
	void Awake ()
    {
        bossController = this;
	}
	
	void Start ()
    {
        // Starting this before the components are fetched is harmless, since the coroutine first
        // waits 38 seconds and only then uses audio.
        StartCoroutine("BeginMoving");

		bossBody = gameObject.GetComponent <Rigidbody2D>();
		anim = gameObject.GetComponent <Animator>();
		audio = gameObject.GetComponent <AudioSource>();

		direction = 1.0f;
		// The horizontal speed comes from movement, which BeginMoving later sets to -1 and the
		// boss trigger sets to 0.
		bossBody.velocity = new Vector2(movement, direction);
		contactBuffer = false;
		stopForwardMotion = false;
		isDead = false;
	}
	
	void Update ()
	{
		// Velocity is reapplied every frame, so direction is the vertical speed in use.
		bossBody.velocity = new Vector2 (movement, direction);

		// Above 6, direction drops by 0.025 per frame down to -1, and below 5 it rises up to 1.
		// Between 5 and 6 it is unchanged, so the boss overshoots and bobs. Going from 1 to -1
		// takes 80 frames, so the bobbing rate depends on frame rate.
		if ((bossBody.position.y >= 6.0f) && !PauseMenu.isPaused)
		{
			direction -= 0.025f;

			if (direction < -1.0f)
				direction = -1.0f;
		}

		if ((bossBody.position.y <= 5.0f) && !PauseMenu.isPaused)
		{
			direction += 0.025f;

			if (direction > 1.0f)
				direction = 1.0f;
		}
	}

	void OnTriggerEnter2D (Collider2D trigger)
	{
		//MM
		if ((trigger.gameObject.name == ("MM_Group(Clone)")) || (trigger.gameObject.name == ("MM_Group")))
		{
            if (contactBuffer == false)
            {
                // MM hits cost 10 health, while SuperSlash and laser hits cost 2. Health is
                // lowered before SetHurt runs, so its death check sees the new value.
                contactBuffer = true;
                Dictater_HealthBar.healthController.currentHealth -= 10.0f;
                Dictater_HealthBar.healthController.HandleHealth();
                SetHurt();
                StartCoroutine("HitBuffer");
            }
		}

		//MM 'Super Slash' mechanic
		if ((trigger.gameObject.name == ("SuperSlash(Clone)")) || (trigger.gameObject.name == ("SuperSlash")))
		{
            if (contactBuffer == false)
            {
                contactBuffer = true;
                Dictater_HealthBar.healthController.currentHealth -= 2.0f;
                Dictater_HealthBar.healthController.HandleHealth();
                SetHurt();
                StartCoroutine("HitBuffer");
            }
		}

		//laser
		if ((trigger.gameObject.name == ("BossLaser(Clone)")) || (trigger.gameObject.name == ("BossLaser")))
		{
			if (contactBuffer == false)
			{
				contactBuffer = true;
				Dictater_HealthBar.healthController.currentHealth -= 2.0f;
				Dictater_HealthBar.healthController.HandleHealth();
				SetHurt();
				StartCoroutine("HitBuffer");
			}
		}

		//boss trigger
		if (trigger.gameObject.name == ("BossTrigger"))
		{
			stopForwardMotion = true;

			// On device models containing "iPad", the fry cannon stop is delayed 0.5 s and the
			// boss stop 1.5 s. Elsewhere both stop at once.
			if (SystemInfo.deviceModel.Contains("iPad"))
				StartCoroutine("iPadMovementDelay");

			else
			{
				Fry_Cannon.fryController.StopFowardMovement();
				movement = 0.0f;
			}
		}
	}

	void EndExplosions()
	{
		// Position and rotation come from two separate random picks, so they can belong to
		// different burst points.
		Instantiate (endExplosion, burstPoints[Random.Range(0, burstPoints.Length)].position, burstPoints[Random.Range(0, burstPoints.Length)].rotation);
	}

	//setting the contact buffer
	IEnumerator HitBuffer ()
	{
		yield return new WaitForSeconds (0.1f);
		contactBuffer = false;
	}

	//delay for iPad
	IEnumerator iPadMovementDelay ()
	{
		yield return new WaitForSeconds (0.5f);
		Fry_Cannon.fryController.StopFowardMovement();

		yield return new WaitForSeconds (1.0f);
		movement = 0.0f;
	}

	/// <summary>
	/// Timeline: the soundtrack fades at 38 s, and the intro sound and level UI fade follow at 40
	/// s. At 45 s the fight starts and the boss moves left.
	/// </summary>
	IEnumerator BeginMoving ()
	{
		//time before boss falls in
		yield return new WaitForSeconds(38f);

		AudioBoss.abController.FadeSoundtrack();

		//after two seconds
		yield return new WaitForSeconds(2.0f);

        audio.PlayOneShot(bossIntro);

		LevelProgUI.lpiController.FadeUI();

		//after another five seconds
		yield return new WaitForSeconds (5.0f);

		Ninja_Script.PlayerController.bossFightActive = true;

		movement = -1.0f;
		BossUI.buiController.FadeBossUI();
		AudioBoss.abController.UpdateSoundtrack();

		AudioBoss.abController.UnfadeSoundtrack();
	}




	public void SetHurt ()
	{
		anim.SetBool("hurt", true);
		StartCoroutine("StopHurt");

		// A health of 8 or less kills the boss. From 100, nine MM hits leave 10, and one 2-point
		// hit then reaches 8. Disabling the collider stops further triggers.
		if (Dictater_HealthBar.healthController.currentHealth <= 8.0f)
		{
			GetComponent<PolygonCollider2D>().enabled = false;
			anim.SetBool("dead", true);
			StartCoroutine("KillDictater");

			Fry_Cannon.fryController.DestroyFryGun();
			Grease_Gun.controller.DestroyGun();

			//explosions
			InvokeRepeating ("EndExplosions", 2.0f, 0.25f);

			isDead = true;
		}
	}

	IEnumerator StopHurt ()
	{
		yield return new WaitForSeconds(0.4f);
		anim.SetBool("hurt", false);
	}

	public void SetAngry ()
	{
		anim.SetBool("angry", true);
		StartCoroutine ("StopAnger");
	}

	IEnumerator StopAnger ()
	{
		yield return new WaitForSeconds (2.0f);
		anim.SetBool ("angry", false);
	}

	IEnumerator KillDictater ()
	{
		//time before boss explodes
		yield return new WaitForSeconds (9.0f);

		CancelInvoke ("EndExplosions");

		//stop end of hurt animation from overriding
		anim.enabled = false;

		//seconds afterwards...
		yield return new WaitForSeconds (4.0f);

		//assign stars based on the 'StarControl.cs' script
		StarControl.starController.SetStar_01();
		
		// The third star is set only when the player's hitCount is 3 or more.
		if (HealthBar.HealthControl.hitCount >= 3.0f)
			StarControl.starController.SetStar_03();

		//make sure stars are on/off before moving to next scene
		StarControl.starController.Parameter2Checker();

		//make some noise!
        audio.PlayOneShot(levelComplete);

		//switch to the next level
		LevelManager.LevelController.LoadLevel ("05_Win Screen");
	}
}
