/*
 * Drives the player's missile animation. Awake arms the shared isArmed flag and copies the current
 * missile index into the animator's missileCount when that index is 0 to 11 or 99 to 104. Update
 * polls two static flags that other code can set. While isArmed is false, it plays detonation and
 * disables the BoxCollider2D every frame. When reviver is true, it reverses that once and clears
 * itself.
 */
using UnityEngine;

public class MissileManager : MonoBehaviour {

	public Ninja_Script playerCont;

	public float MissileTracker;

	public static bool shielded;
	/// <summary>
	/// This flag is static, so one value is shared by every instance, and each Awake sets it back
	/// to true.
	/// </summary>
	public static bool isArmed;
	public static bool reviver;

	private Animator anim;

	private void Awake(){

		anim = GetComponent<Animator>();

		isArmed = true;

		// Any other index, such as 12 to 98 or a negative one, leaves missileCount at the
		// animator's default.
		if (GameControl.control.CurrentMissile == 0) {
			anim.SetInteger ("missileCount", 0);
		} 

		else if (GameControl.control.CurrentMissile == 1) {
			anim.SetInteger ("missileCount", 1);
		} 

		else if (GameControl.control.CurrentMissile == 2) {
			anim.SetInteger ("missileCount", 2);
		} 

		else if (GameControl.control.CurrentMissile == 3) {
			anim.SetInteger ("missileCount", 3);
		} 
			
		else if (GameControl.control.CurrentMissile == 4) {
			anim.SetInteger ("missileCount", 4);
		}

		else if (GameControl.control.CurrentMissile == 5) {
			anim.SetInteger ("missileCount", 5);
		}

		else if (GameControl.control.CurrentMissile == 6) {
			anim.SetInteger ("missileCount", 6);
		}
	
		else if (GameControl.control.CurrentMissile == 7) {
			anim.SetInteger ("missileCount", 7);
		}

		else if (GameControl.control.CurrentMissile == 8) {
			anim.SetInteger ("missileCount", 8);
		}

		else if (GameControl.control.CurrentMissile == 9) {
			anim.SetInteger ("missileCount", 9);
		}

		else if (GameControl.control.CurrentMissile == 10) {
			anim.SetInteger ("missileCount", 10);
		}

		else if (GameControl.control.CurrentMissile == 11) {
			anim.SetInteger ("missileCount", 11);
		}


		if (GameControl.control.CurrentMissile == 99) {
			anim.SetInteger ("missileCount", 99);
		}

		if (GameControl.control.CurrentMissile == 100) {
			anim.SetInteger ("missileCount", 100);
		}

		if (GameControl.control.CurrentMissile == 101) {
			anim.SetInteger ("missileCount", 101);
		}

		if (GameControl.control.CurrentMissile == 102) {
			anim.SetInteger ("missileCount", 102);
		}

		if (GameControl.control.CurrentMissile == 103) {
			anim.SetInteger ("missileCount", 103);
		}

		if (GameControl.control.CurrentMissile == 104) {
			anim.SetInteger ("missileCount", 104);
		}


	}
	void Start () {
		playerCont = FindObjectOfType<Ninja_Script> ();
		// Start clears reviver, so a revive request made before this object starts is dropped.
		reviver = false;
	}

	// Update is called once per frame
	void Update () {

		if (isArmed == false)
			killPlayer();


		if (reviver == true)
			revivePlayer();

	}

	/// <summary>
	/// Only the stored index changes here. The animator picks it up the next time Awake runs.
	/// </summary>
	public void MissileSetting(int missileNumber){
	GameControl.control.CurrentMissile = missileNumber;}

	void killPlayer(){
		anim.SetBool("detonated", true);
		this.gameObject.GetComponent<BoxCollider2D> ().enabled = false;
	}

	void revivePlayer(){
		anim.SetBool("detonated", false);
		this.gameObject.GetComponent<BoxCollider2D> ().enabled = true;
		// Clearing reviver makes the revive one-shot. If isArmed is still false, the next Update
		// detonates again.
		reviver = false;
	}
}
