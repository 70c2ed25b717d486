/*
 * Drives the sword's Animator. Start copies the chosen sword from GameControl and sets the power
 * level from Ninja_Script.SwordCount. Update keeps the power level in step with SwordCount and
 * applies Deactivate. The sword becomes Active only after a 1.8-second delay. AttackSwing runs a
 * swing-and-cooldown cycle made of two chained coroutines.
 */
using UnityEngine;
using System.Collections;

public class SwordManager : MonoBehaviour {
	
	/// <summary>
	/// Set in Awake, so it points at whichever instance woke most recently.
	/// </summary>
	public static SwordManager controller;
	private Animator anim;
	private bool attacking;
	private bool ActiveRun;
	public bool Deactivate;
	public int currentSword;

	void Awake()
	{
		controller = this;
	}

	void Start()
	{
		anim = GetComponent<Animator>();
		ActiveRun = false;
		anim.SetBool("Active", false);
		// Active stays false until this coroutine sets ActiveRun after 1.8 seconds.
		StartCoroutine ("ActivateSword");
		// Only values 0 to 11 are handled; any other value leaves currentSword at 0 and the
		// animator's currentSword parameter unset.
		if (GameControl.control.CurrentSword == 0){
			currentSword = 0;
			anim.SetInteger ("currentSword", 0);
		}
		if (GameControl.control.CurrentSword == 1){
			currentSword = 1;
			anim.SetInteger ("currentSword", 1);
		}
		if (GameControl.control.CurrentSword == 2){
			currentSword = 2;
			anim.SetInteger ("currentSword", 2);
		}
		if (GameControl.control.CurrentSword == 3){
			currentSword = 3;
			anim.SetInteger ("currentSword", 3);
		}
		if (GameControl.control.CurrentSword == 4){
			currentSword = 4;
			anim.SetInteger ("currentSword", 4);
		}
		if (GameControl.control.CurrentSword == 5){
			currentSword = 5;
			anim.SetInteger ("currentSword", 5);
		}
		if (GameControl.control.CurrentSword == 6){
			currentSword = 6;
			anim.SetInteger ("currentSword", 6);
		}
		if (GameControl.control.CurrentSword == 7){
			currentSword = 7;
			anim.SetInteger ("currentSword", 7);
		}
		if (GameControl.control.CurrentSword == 8){
			currentSword = 8;
			anim.SetInteger ("currentSword", 8);
		}
		if (GameControl.control.CurrentSword == 9){
			currentSword = 9;
			anim.SetInteger ("currentSword", 9);
		}
		if (GameControl.control.CurrentSword == 10){
			currentSword = 10;
			anim.SetInteger ("currentSword", 10);
		}
		if (GameControl.control.CurrentSword == 11){
			currentSword = 11;
			anim.SetInteger ("currentSword", 11);
		}
		if (Ninja_Script.SwordCount == 0){
			anim.SetInteger ("SwordPower", 0);
		}
		else if (Ninja_Script.SwordCount == 1){
			anim.SetInteger ("SwordPower", 1);
		}
		else if (Ninja_Script.SwordCount >= 2){
			anim.SetInteger ("SwordPower", 2);
		}
	}

	void Update () 
	{
		if (Ninja_Script.SwordCount == 0){
			anim.SetInteger ("SwordPower", 0);
		}
		else if (Ninja_Script.SwordCount == 1){
			anim.SetInteger ("SwordPower", 1);
		}
		else if (Ninja_Script.SwordCount == 2){
			anim.SetInteger ("SwordPower", 2);
		}


		// Deactivate always forces Active off, and Active returns only once ActiveRun has been
		// set.
		if (Deactivate)
			anim.SetBool("Active", false);
		else if (!Deactivate && ActiveRun)
		anim.SetBool("Active", true);
	}
	
	public void AttackSwing()
	{
		// Clicks during a pause, or while a swing or its cooldown is running, are ignored.
		if (!PauseMenu.isPaused && !attacking)
		{
			attacking = true;
			anim.SetBool("Swing", true);
			// Swing stays true for 0.5 seconds, then attacking clears 0.25 seconds later, so a new
			// swing can start at most every 0.75 seconds.
			StartCoroutine("swapAnim");
		}
	}

	IEnumerator swapAnim()
	{
		yield return new WaitForSeconds(0.5f);
		anim.SetBool("Swing", false);
		StartCoroutine("attackSetting");
	}

	IEnumerator attackSetting()
	{
		yield return new WaitForSeconds(0.25f);
		attacking = false;
	}
	
	IEnumerator ActivateSword()
	{
		yield return new WaitForSeconds(1.8f);
		anim.SetBool("Active", true);
		ActiveRun = true;
	}
}
