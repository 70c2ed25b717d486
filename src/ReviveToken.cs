using UnityEngine;
using static Ninja_Script;

public class ReviveToken : MonoBehaviour {

	public static ReviveToken controller;

	public float movement; //how fast the platform moves to the left

	bool counted; //used to solve duplicate counting problem

	public Rigidbody2D coin; //link our platform to this
	public AudioClip coinBlip; //move to gamecontrol script


	Animator anim; //used for the cute explosion effect

	void Awake(){
		
		controller = this;

	}

// Use this for initialization
	void Start () {

		coin = GetComponent<Rigidbody2D> (); //grab rigidbody2D
		anim = GetComponent<Animator> ();

		if (!PlayerController.bossLevel) {

			movement = -4f + GameControl.control.speedModifier;

		} else if (PlayerController.bossLevel) {
			
			movement = -3f;
		}


		//plug in speed so that when player speeds up, platforms also speed up
		coin.velocity = new Vector2(movement,0); //new platform speed

		anim.enabled = false;



		counted = false;

	}

	//Check for player contact with coin
	void OnTriggerEnter2D (Collider2D trigger){ //triggers when another object collides with collider2D trigger

		if (trigger.gameObject.name == "Ninja_Player" && counted == false) //see if it's the player
		{
			counted = true;
			

			//add one revive token to the vault
			GameControl.control.EtheriumVault += 1;

			anim.enabled = true;
			anim.SetBool ("destroyed",true); //shortcut in the animator callsthis "parameter"

		}

		if (trigger.gameObject.name == "Destruction_Collider") {
			Destroy(gameObject);
		}

	}

}
