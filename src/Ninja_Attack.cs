/*
 * Turns each attack input (a left click in Update when tap attack is on, or the on-screen button
 * through Attack otherwise) into a sword swing plus projectiles. What it fires depends on
 * GameControl's current sword and missile, the ninja's SwordCount and the boss booster flags on
 * Ninja_Script.PlayerController. Update and Attack run the same sequence. Each starts its
 * coroutines by string name, so renaming a coroutine method only fails at run time. Four flags
 * stop repeats: the swapAnim and attackSetting chain clears attacking and FiringSlash,
 * specialAttackSetting clears Firing, and BossAttackSetting clears FiringBossAttack.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Ninja_Attack : MonoBehaviour {
	/// <summary>
	/// Set in Awake so other scripts can reach this instance; if several instances exist, the one
	/// awakened last is stored.
	/// </summary>
	public static Ninja_Attack controller;
	public GameObject attackButton;
	private Animator anim;
	private AudioSource audio;
	/// <summary>
	/// True while a missile coroutine (LaserFire, XMPLaserFire or Concussor) runs, so a new press
	/// can't start a second missile until specialAttackSetting clears it.
	/// </summary>
	private bool Firing;
	/// <summary>
	/// Keeps the next press from starting another LaserSlash or Homing until attackSetting clears
	/// it.
	/// </summary>
	private bool FiringSlash;
	/// <summary>
	/// Set on each accepted press; while it is true, further clicks and button presses are ignored.
	/// </summary>
	private bool attacking;
	public bool FiringBossAttack;
	public bool angular;
	public Transform laserPoint;
	public GameObject LaserBolt;
	public GameObject LaserBoltMedium;
	public GameObject LaserBoltLarge;
	public GameObject superSlash;
	public GameObject microMissile;
	public GameObject BossLaser;
	public GameObject superSlashUI;
	private SpriteRenderer superSlashSprite;
	public Sprite SS_0Shot;
	public Sprite SS_1Shot;
	public Sprite SS_2Shot;
	public Sprite SS_3Shot;
	public Sprite SS_4Shot;
	public Sprite SS_5Shot;
	/// <summary>
	/// Remaining super slashes. SuperSlash compares it with == against whole numbers 0 to 5 to pick
	/// the SS_*Shot sprite, and Start resets it to 0.
	/// </summary>
	public float superSlashCount;
	public GameObject homingMissiles;
	public Transform laserSlashPoint;
	public GameObject LaserWave;
	public GameObject LaserWaveMedium;
	public GameObject LaserWaveLarge;
	public GameObject LaserBall;
	public GameObject LaserBallMed;
	public GameObject LaserBallLarge;
	public GameObject PixelBlast;
	public GameObject DiscoRing;
	public GameObject BuzzSaw;
	public GameObject BuzzSawMed;
	public GameObject BuzzSawLarge;
	public AudioClip LaserSmallShot;
	public AudioClip LaserMedShot;
	public AudioClip LaserLargeShot;
	public AudioClip laserBossShot;
	public Transform Concussion;
	public GameObject ConcussionBlast;
	#region singleton
	void Awake ()
	{
		controller = this;
		// Starts hidden; LaserSlash shows it for a moment only when CurrentSword is 7.
		DiscoRing.SetActive (false);
	}
	#endregion

	void Start(){
		superSlashCount = 0;
		// The button shows only when tap attack is off, so the button and the click path in Update
		// are not offered together.
		if (GameControl.control.TapAttack)
		{
			attackButton.SetActive (false);
		}
		else if(!GameControl.control.TapAttack){
			attackButton.SetActive (true);
		}
		superSlashSprite = superSlashUI.GetComponent<SpriteRenderer> ();
		anim = GetComponent<Animator> ();
		audio = GetComponent<AudioSource> ();
		Firing = false;
		FiringBossAttack = false;
		attacking = false;
	}

	void Update(){
		// Tap-attack path: a Mouse0 press while not mid-attack, not paused by either menu and
		// alive. Apart from clearing the UI selection, the body matches Attack, so a change to one
		// must go into both.
		if (GameControl.control.TapAttack && Input.GetKeyDown (KeyCode.Mouse0) && attacking == false && TutorialScript.isPausedTut == false && PauseMenu.isPaused == false && Ninja_Script.isAlive == true) 
		{
			attacking = true;
			// The mission flag is raised only outside levels and the tutorial; attackSetting
			// lowers it under the same test.
			if (Ninja_Script.PlayerController.inLevel == false && Ninja_Script.PlayerController.inTut == false) {
				MissionHandler.controller.attackParameter = true;
			}
			//Swaps sword when attacking
			SwordManager.controller.AttackSwing ();
			//Ninja swing animation
			anim.SetBool ("Swing", true);
			//Slight invincibility
			Ninja_Script.invulnerable = true;
			//Sets attack animation back to non attack animation, as well as reset attack settings
			StartCoroutine ("swapAnim");
			//Fires Sword based on sword type owned by player
			if (FiringSlash == false) {
				// StartCoroutine runs LaserSlash and Homing up to their first yield at once, while
				// FiringSlash is still false, so their own checks pass. Setting the flag
				// afterwards blocks the next press until attackSetting clears it.
				StartCoroutine ("LaserSlash");
				if (GameControl.control.CurrentMissile == 99) {
					StartCoroutine ("Homing");
				}
				FiringSlash = true;
			}
			//When inside a level, character fires a default attack
			if (FiringSlash == false && Ninja_Script.PlayerController.inLevel == true) {
				StartCoroutine ("LaserSlash");
				FiringSlash = true;
			}
			//Fires missile based on missile
			if (GameControl.control.CurrentMissile == 8 && Firing == false) {
				// CurrentMissile holds one value, so at most one of these three missiles starts.
				// Each sets Firing so a press during the run adds no second missile.
				StartCoroutine ("LaserFire");
				Firing = true;
			}
			if (GameControl.control.CurrentMissile == 5 && Firing == false) {
				StartCoroutine ("Concussor");
				Firing = true;
			}
			if (GameControl.control.CurrentMissile == 102 && Firing == false) {
				StartCoroutine ("XMPLaserFire");
				Firing = true;
			}

			//BOSS ATTACKS!!! ONLY USE WHEN INSIDE BOSS LEVELS!!!
			if (Ninja_Script.PlayerController.BB_Slash == true && FiringBossAttack == false) {
				FiringBossAttack = true;
				Ninja_Script.PlayerController.BB_SlashCount = 0;
				StartCoroutine ("SuperSlash");
				// BossAttackSetting reopens boss attacks after 0.25 s, whatever the length of the
				// coroutine it started (BossLasers runs for 1.5 s).
				StartCoroutine ("BossAttackSetting");
			}
			if (Ninja_Script.PlayerController.BB_Laser == true && FiringBossAttack == false) {
				FiringBossAttack = true;
				Ninja_Script.PlayerController.BB_Laser = false;
				Ninja_Script.PlayerController.BB_LaserCount = 0;
				StartCoroutine ("BossLasers");
				StartCoroutine ("BossAttackSetting");
			}
			if (Ninja_Script.PlayerController.BB_Missile == true && FiringBossAttack == false) {
				FiringBossAttack = true;
				Ninja_Script.PlayerController.BB_Missile = false;
				Ninja_Script.PlayerController.BB_MissileCount = 0;
				StartCoroutine ("MicroMissiles");
				StartCoroutine ("BossAttackSetting");
			}
		}
	}
	//code triggers when attack button is pressed
	public void Attack(){
		if (attacking == false && TutorialScript.isPausedTut == false && PauseMenu.isPaused == false && Ninja_Script.isAlive == true) 
		{
			// Deselects the button that was just pressed so it does not stay in the selected
			// state.
			EventSystem.current.SetSelectedGameObject(null);
			// From here on identical to the click path in Update; keep both in step.
			attacking = true;
			if (Ninja_Script.PlayerController.inLevel == false && Ninja_Script.PlayerController.inTut == false) {
				MissionHandler.controller.attackParameter = true;
			}
			//Swaps sword when attacking
			SwordManager.controller.AttackSwing ();
			//Ninja swing animation
			anim.SetBool ("Swing", true);
			//Slight invincibility
			Ninja_Script.invulnerable = true;
			//Sets attack animation back to non attack animation, as well as reset attack settings
			StartCoroutine ("swapAnim");
			//Fires Sword based on sword type owned by player
			if (FiringSlash == false) {
				StartCoroutine ("LaserSlash");
				if (GameControl.control.CurrentMissile == 99) {
					StartCoroutine ("Homing");
				}
				FiringSlash = true;
			}
			//When inside a level, character fires a default attack
			if (FiringSlash == false && Ninja_Script.PlayerController.inLevel == true) {
				StartCoroutine ("LaserSlash");
				FiringSlash = true;
			}
			//Fires missile based on missile
			if (GameControl.control.CurrentMissile == 8 && Firing == false) {
				StartCoroutine ("LaserFire");
				Firing = true;
			}
			if (GameControl.control.CurrentMissile == 5 && Firing == false) {
				StartCoroutine ("Concussor");
				Firing = true;
			}
			if (GameControl.control.CurrentMissile == 102 && Firing == false) {
				StartCoroutine ("XMPLaserFire");
				Firing = true;
			}

			//BOSS ATTACKS!!! ONLY USE WHEN INSIDE BOSS LEVELS!!!
			if (Ninja_Script.PlayerController.BB_Slash == true && FiringBossAttack == false) {
				FiringBossAttack = true;
				Ninja_Script.PlayerController.BB_SlashCount = 0;
				StartCoroutine ("SuperSlash");
				StartCoroutine ("BossAttackSetting");
			}
			if (Ninja_Script.PlayerController.BB_Laser == true && FiringBossAttack == false) {
				FiringBossAttack = true;
				Ninja_Script.PlayerController.BB_Laser = false;
				Ninja_Script.PlayerController.BB_LaserCount = 0;
				StartCoroutine ("BossLasers");
				StartCoroutine ("BossAttackSetting");
			}
			if (Ninja_Script.PlayerController.BB_Missile == true && FiringBossAttack == false) {
				FiringBossAttack = true;
				Ninja_Script.PlayerController.BB_Missile = false;
				Ninja_Script.PlayerController.BB_MissileCount = 0;
				StartCoroutine ("MicroMissiles");
				StartCoroutine ("BossAttackSetting");
			}
		}
	}
	//Remove protective invincibility, attacking, and FiringSlash settings
	IEnumerator attackSetting(){
		// Started by swapAnim 0.5 s after the press, so these flags clear 0.75 s after it. Until
		// then Update and Attack reject input and the ninja stays invulnerable.
		yield return new WaitForSeconds (0.25f);
		Ninja_Script.invulnerable = false;
		attacking = false;
		FiringSlash = false;
		if (Ninja_Script.PlayerController.inLevel == false && Ninja_Script.PlayerController.inTut == false) {
			MissionHandler.controller.attackParameter = false;
		}
	}
	IEnumerator specialAttackSetting() {
		yield return new WaitForSeconds (0.25f);
		// Firing clears 0.25 s after the missile coroutine's last wait. For LaserFire that is 0.1
		// + 0.1 + 0.3 + 0.25 = 0.75 s between volleys.
		Firing = false;
	}
	IEnumerator BossAttackSetting() {
		yield return new WaitForSeconds (0.25f);
		FiringBossAttack = false;
	}
	//Set attack animation to False
	IEnumerator swapAnim(){
		// Swing stays on for 0.5 s. attackSetting is chained here, so its 0.25 s wait starts only
		// after the animation ends.
		yield return new WaitForSeconds (0.5f);
		anim.SetBool ("Swing", false);
		StartCoroutine ("attackSetting");
	}
	//Fires missile based on levels
	IEnumerator LaserFire() {
		if (Firing == false) {
			// Bolt size follows SwordCount: 0 gives small, 1 medium, 2 or more large. The volley
			// is three bolts 0.1 s apart, each with its matching sound at half volume.
			if (Ninja_Script.SwordCount == 0 && Firing == false)
			{
				Firing = true;
				//instantiate missile bolt here
				Instantiate(LaserBolt, laserPoint.position, laserPoint.rotation);
				audio.PlayOneShot (LaserSmallShot, 0.5f);
				yield return new WaitForSeconds (0.1f);
				Instantiate(LaserBolt, laserPoint.position, laserPoint.rotation);
				audio.PlayOneShot (LaserSmallShot, 0.5f);
				yield return new WaitForSeconds (0.1f);
				Instantiate(LaserBolt, laserPoint.position, laserPoint.rotation);
				audio.PlayOneShot (LaserSmallShot, 0.5f);
				yield return new WaitForSeconds (0.3f);
				StartCoroutine ("specialAttackSetting");
			}else if (Ninja_Script.SwordCount == 1 && Firing == false)
			{
				Firing = true;
				//instantiate missile bolt here
				Instantiate(LaserBoltMedium, laserPoint.position, laserPoint.rotation);
				audio.PlayOneShot (LaserMedShot, 0.5f);
				yield return new WaitForSeconds (0.1f);
				Instantiate(LaserBoltMedium, laserPoint.position, laserPoint.rotation);
				audio.PlayOneShot (LaserMedShot, 0.5f);
				yield return new WaitForSeconds (0.1f);
				Instantiate(LaserBoltMedium, laserPoint.position, laserPoint.rotation);
				audio.PlayOneShot (LaserMedShot, 0.5f);
				yield return new WaitForSeconds (0.3f);
				StartCoroutine ("specialAttackSetting");
			}else if (Ninja_Script.SwordCount >= 2 && Firing == false)
			{
				Firing = true;
				//instantiate missile bolt here
				Instantiate(LaserBoltLarge, laserPoint.position, laserPoint.rotation);
				audio.PlayOneShot (LaserLargeShot, 0.5f);
				yield return new WaitForSeconds (0.1f);
				Instantiate(LaserBoltLarge, laserPoint.position, laserPoint.rotation);
				audio.PlayOneShot (LaserLargeShot, 0.5f);
				yield return new WaitForSeconds (0.1f);
				Instantiate(LaserBoltLarge, laserPoint.position, laserPoint.rotation);
				audio.PlayOneShot (LaserLargeShot, 0.5f);
				yield return new WaitForSeconds (0.3f);
				StartCoroutine ("specialAttackSetting");
			}
		}
	}

	//Fires missile based on levels
	IEnumerator XMPLaserFire() {
		if (Firing == false) {
			// A single bolt sized by SwordCount as in LaserFire, then a 0.5 s wait, so Firing
			// clears 0.75 s after the shot.
			if (Ninja_Script.SwordCount == 0 && Firing == false)
			{
				Firing = true;
				//instantiate missile bolt here
				Instantiate(LaserBolt, laserPoint.position, laserPoint.rotation);
				audio.PlayOneShot (LaserSmallShot, 0.5f);
				yield return new WaitForSeconds (0.5f);
				StartCoroutine ("specialAttackSetting");
			}else if (Ninja_Script.SwordCount == 1 && Firing == false)
			{
				Firing = true;
				//instantiate missile bolt here
				Instantiate(LaserBoltMedium, laserPoint.position, laserPoint.rotation);
				audio.PlayOneShot (LaserMedShot, 0.5f);
				yield return new WaitForSeconds (0.5f);
				StartCoroutine ("specialAttackSetting");
			}else if (Ninja_Script.SwordCount >= 2 && Firing == false)
			{
				Firing = true;
				//instantiate missile bolt here
				Instantiate(LaserBoltLarge, laserPoint.position, laserPoint.rotation);
				audio.PlayOneShot (LaserLargeShot, 0.5f);
				yield return new WaitForSeconds (0.5f);
				StartCoroutine ("specialAttackSetting");
			}
		}
	}

	IEnumerator Homing() {
		// Started by the same press as LaserSlash while FiringSlash is still false, so the missile
		// spawns at once at laserPoint. The waits after it hold back nothing else.
		if (FiringSlash == false) {
				//instantiate missile bolt here
			Instantiate(homingMissiles, laserPoint.position, laserPoint.rotation);
				audio.PlayOneShot (LaserLargeShot, 0.5f);
				yield return new WaitForSeconds (0.2f);
				yield return new WaitForSeconds (0.3f);
		}
	}
	//fires Sword Laser type animation #1
	IEnumerator LaserSlash() {
		// Every branch waits 0.1 s here and then 0.2 s more, so the first projectile appears 0.3 s
		// after the press. It spawns at laserSlashPoint's position but with laserPoint's rotation.
		if (FiringSlash == false) {
			yield return new WaitForSeconds (0.1f);
			// Swords 0 to 4 and 9 share the wave projectiles, sized by SwordCount; 2 or more gives
			// the large wave.
			if (GameControl.control.CurrentSword == 0 || GameControl.control.CurrentSword == 1 || GameControl.control.CurrentSword == 2 || GameControl.control.CurrentSword == 3||GameControl.control.CurrentSword == 4 || GameControl.control.CurrentSword == 9) {
				if (Ninja_Script.SwordCount == 0) {
					yield return new WaitForSeconds (0.2f);
					//Spawn bullet
					Instantiate (LaserWave, laserSlashPoint.position, laserPoint.rotation);
					FiringSlash = true;
					yield return new WaitForSeconds (0.3f);
					attackSetting ();
				} else if (Ninja_Script.SwordCount == 1) {
					yield return new WaitForSeconds (0.2f);
					//Spawn bullet
					Instantiate (LaserWaveMedium, laserSlashPoint.position, laserPoint.rotation);
					FiringSlash = true;
					yield return new WaitForSeconds (0.3f);
					attackSetting ();
				} else if (Ninja_Script.SwordCount >= 2) {
					yield return new WaitForSeconds (0.2f);
					//Spawn bullet
					Instantiate (LaserWaveLarge, laserSlashPoint.position, laserPoint.rotation);
					FiringSlash = true;
					yield return new WaitForSeconds (0.3f);
					attackSetting ();
				}
			}
			//fires Sword Laser type animation #2
			if (GameControl.control.CurrentSword == 5) {
				if (Ninja_Script.SwordCount == 0) {
					yield return new WaitForSeconds (0.2f);
					//Spawn bullet
					Instantiate (LaserBall, laserSlashPoint.position, laserPoint.rotation);
					FiringSlash = true;
					yield return new WaitForSeconds (0.3f);
					attackSetting ();
				} else if (Ninja_Script.SwordCount == 1) {
					yield return new WaitForSeconds (0.2f);
					//Spawn bullet
					Instantiate (LaserBallMed, laserSlashPoint.position, laserPoint.rotation);
					FiringSlash = true;
					yield return new WaitForSeconds (0.3f);
					attackSetting ();
				} else if (Ninja_Script.SwordCount == 2) {
					yield return new WaitForSeconds (0.2f);
					//Spawn bullet
					Instantiate (LaserBallLarge, laserSlashPoint.position, laserPoint.rotation);
					FiringSlash = true;
					yield return new WaitForSeconds (0.3f);
					attackSetting ();
				}
			}
			//fires Sword Laser type animation #3
			if (GameControl.control.CurrentSword == 6) {
				yield return new WaitForSeconds (0.2f);
				//Spawn bullet
				Instantiate (LaserWaveLarge, laserSlashPoint.position, laserPoint.rotation);
				FiringSlash = true;
				yield return new WaitForSeconds (0.3f);
				attackSetting ();
			}

			// Sword 7 spawns nothing. It shows DiscoRing from 0.3 s to 0.8 s after the press.
			if (GameControl.control.CurrentSword == 7) {
				yield return new WaitForSeconds (0.2f);
				DiscoRing.SetActive (true);

				yield return new WaitForSeconds (0.3f);
				attackSetting ();

				yield return new WaitForSeconds (0.2f);
				DiscoRing.SetActive (false);
			}

			// Sword 8 fires two waves 0.2 s apart, at 0.3 s and 0.5 s after the press, sized by
			// SwordCount 0 to 2.
			if (GameControl.control.CurrentSword == 8) {
				if (Ninja_Script.SwordCount == 0) {
					yield return new WaitForSeconds (0.2f);
					//Spawn bullet
					Instantiate (LaserWave, laserSlashPoint.position, laserPoint.rotation);
					yield return new WaitForSeconds (0.2f);
					Instantiate (LaserWave, laserSlashPoint.position, laserPoint.rotation);
					FiringSlash = true;
					yield return new WaitForSeconds (0.1f);
					attackSetting ();
				} else if (Ninja_Script.SwordCount == 1) {
					yield return new WaitForSeconds (0.2f);
					//Spawn bullet
					Instantiate (LaserWaveMedium, laserSlashPoint.position, laserPoint.rotation);
					yield return new WaitForSeconds (0.2f);
					Instantiate (LaserWaveMedium, laserSlashPoint.position, laserPoint.rotation);
					FiringSlash = true;
					yield return new WaitForSeconds (0.1f);
					attackSetting ();
				} else if (Ninja_Script.SwordCount == 2) {
					yield return new WaitForSeconds (0.2f);
					//Spawn bullet
					Instantiate (LaserWaveLarge, laserSlashPoint.position, laserPoint.rotation);
					yield return new WaitForSeconds (0.2f);
					Instantiate (LaserWaveLarge, laserSlashPoint.position, laserPoint.rotation);
					FiringSlash = true;
					yield return new WaitForSeconds (0.1f);
					attackSetting ();
				}
			}
			// Sword 10 fires one buzz saw sized by SwordCount 0 to 2.
			if (GameControl.control.CurrentSword == 10) {
				if (Ninja_Script.SwordCount == 0) {
					yield return new WaitForSeconds (0.2f);
					//Spawn bullet
					Instantiate (BuzzSaw, laserSlashPoint.position, laserPoint.rotation);
					FiringSlash = true;
					yield return new WaitForSeconds (0.3f);
					attackSetting ();
				} else if (Ninja_Script.SwordCount == 1) {
					yield return new WaitForSeconds (0.2f);
					//Spawn bullet
					Instantiate (BuzzSawMed, laserSlashPoint.position, laserPoint.rotation);
					FiringSlash = true;
					yield return new WaitForSeconds (0.3f);
					attackSetting ();
				} else if (Ninja_Script.SwordCount == 2) {
					yield return new WaitForSeconds (0.2f);
					//Spawn bullet
					Instantiate (BuzzSawLarge, laserSlashPoint.position, laserPoint.rotation);
					FiringSlash = true;
					yield return new WaitForSeconds (0.3f);
					attackSetting ();
				}
			}

			// Sword 11 fires one PixelBlast regardless of SwordCount.
			if (GameControl.control.CurrentSword == 11) {
				yield return new WaitForSeconds (0.2f);
				//Spawn bullet
				Instantiate (PixelBlast, laserSlashPoint.position, laserPoint.rotation);
				FiringSlash = true;
				yield return new WaitForSeconds (0.3f);
				attackSetting ();
			}
		}
	}


	IEnumerator MicroMissiles() {
		yield return new WaitForSeconds (0.1f);
		// Uses laserSlashPoint's own rotation, unlike LaserSlash, then calls BBUpdate on the boss
		// booster handler after the spawn.
		Instantiate (microMissile, laserSlashPoint.position, laserSlashPoint.rotation);
		BossBoosterHandler.bbController.BBUpdate ();
	}
	//Super slash method
	IEnumerator SuperSlash() {
		yield return new WaitForSeconds (0.1f);
		Instantiate (superSlash, laserSlashPoint.position, laserSlashPoint.rotation);
		BossBoosterHandler.bbController.BBUpdate ();

		// Example: count 3 becomes 2 and shows SS_2Shot. Count 1 becomes 0, clears BB_Slash and
		// shows SS_0Shot, as does the starting count of 0, which becomes -1. A count of 7 or more
		// goes down with no sprite change.
		superSlashCount--;
		if (superSlashCount <= 0) {
			Ninja_Script.PlayerController.BB_Slash = false;
			superSlashSprite.sprite = SS_0Shot;
		}
		if (superSlashCount == 5) {
			superSlashSprite.sprite = SS_5Shot;
		}
		if (superSlashCount == 4) {
			superSlashSprite.sprite = SS_4Shot;
		}
		if (superSlashCount == 3) {
			superSlashSprite.sprite = SS_3Shot;
		}
		if (superSlashCount == 2) {
			superSlashSprite.sprite = SS_2Shot;
		}
		if (superSlashCount == 1) {
			superSlashSprite.sprite = SS_1Shot;
		}
	}
	/// <summary>
	/// Only swaps the sprite; superSlashCount is not touched, and SuperSlash counts it down on its
	/// own.
	/// </summary>
	public void SetSuperSlashUI(){
		//Set super slash ui
		superSlashSprite.sprite = SS_5Shot;
	}
	//Method for binaulter laser
	IEnumerator BossLasers() {
		// Ten BossLaser shots 0.15 s apart, the last one at 1.5 s, followed by a single BBUpdate
		// call.
		yield return new WaitForSeconds (0.15f);
		Instantiate (BossLaser, laserPoint.position, laserPoint.rotation);
		audio.PlayOneShot (laserBossShot, 0.5f);

		yield return new WaitForSeconds (0.15f);
		Instantiate (BossLaser, laserPoint.position, laserPoint.rotation);
		audio.PlayOneShot (laserBossShot, 0.5f);
		
		yield return new WaitForSeconds (0.15f);
		Instantiate (BossLaser, laserPoint.position, laserPoint.rotation);
		audio.PlayOneShot (laserBossShot, 0.5f);

		yield return new WaitForSeconds (0.15f);
		Instantiate (BossLaser, laserPoint.position, laserPoint.rotation);
		audio.PlayOneShot (laserBossShot, 0.5f);

		yield return new WaitForSeconds (0.15f);
		Instantiate (BossLaser, laserPoint.position, laserPoint.rotation);
		audio.PlayOneShot (laserBossShot, 0.5f);

		yield return new WaitForSeconds (0.15f);
		Instantiate (BossLaser, laserPoint.position, laserPoint.rotation);
		audio.PlayOneShot (laserBossShot, 0.5f);

		yield return new WaitForSeconds (0.15f);
		Instantiate (BossLaser, laserPoint.position, laserPoint.rotation);
		audio.PlayOneShot (laserBossShot, 0.5f);

		yield return new WaitForSeconds (0.15f);
		Instantiate (BossLaser, laserPoint.position, laserPoint.rotation);
		audio.PlayOneShot (laserBossShot, 0.5f);

		yield return new WaitForSeconds (0.15f);
		Instantiate (BossLaser, laserPoint.position, laserPoint.rotation);
		audio.PlayOneShot (laserBossShot, 0.5f);


		
		yield return new WaitForSeconds (0.15f);
		Instantiate (BossLaser, laserPoint.position, laserPoint.rotation);
		audio.PlayOneShot (laserBossShot, 0.5f);
		BossBoosterHandler.bbController.BBUpdate ();
	}

	/// <summary>
	/// Spawns at the Concussion transform rather than laserPoint. Firing clears 0.75 s later
	/// through specialAttackSetting.
	/// </summary>
	IEnumerator Concussor() {
		if (Firing == false) {
			Instantiate (ConcussionBlast, Concussion.position, Concussion.rotation);
			yield return new WaitForSeconds (0.5f);
			StartCoroutine ("specialAttackSetting");
		}
	}
}
