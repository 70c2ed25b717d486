using UnityEngine;
using static Ninja_Script;
using System.Collections;

public class Coin : MonoBehaviour {

	public static Coin controller;
	
	public float movement; //how fast the platform moves to the left
	public float coinValue;
	
	public Rigidbody2D coin; //link our platform to this
	public Sprite coin1x;
	public Sprite coin2x;
	public Sprite coin3x;
	SpriteRenderer coinSprite;
	public AudioClip coinBlip;
	
	Animator anim; //used for the cute explosion effect
	
	public static Transform coinDistance;

	bool counted; //used to solve duplicate counting problem
	bool magnetized;

	void Awake(){
		
		controller = this;
		
	}
	
	// Use this for initialization
	void Start () {
		
		coinSprite = GetComponent<SpriteRenderer>();
		
		
		coin = GetComponent<Rigidbody2D> (); //grab rigidbody2D
		anim = GetComponent<Animator> ();
		
		if (!PlayerController.bossLevel) {
			
			movement = -4f + GameControl.control.speedModifier;
			
		} else if (PlayerController.bossLevel) {
			
			movement = -3f;
		}
		


		//plug in speed so that when player speeds up, platforms also speed up
		coin.velocity = new Vector2 (movement, 0); //new platform speed
		magnetized = false;

		
		
		
		anim.enabled = false;
		
		//assign sprite
		CoinAppearance();
		
		coinValue = 1; //check future level/power-up conditions to choose coin value below
		InvokeRepeating("CoinAppearance", 0.00f, 0.5f); //update every 0.5 seconds
		
	}
	
	//Check for player contact with coin
	void OnTriggerEnter2D (Collider2D trigger){ //triggers when another object collides with collider2D trigger
		
		if (trigger.gameObject.name == "Ninja_Player" && !counted) //see if it's the player
		{
			
			counted = true;
			
			if (!GameControl.control.muteSFX)
				AudioSource.PlayClipAtPoint (coinBlip, transform.position, 1.0f); //play sound through a local transform that is also temporary
			
			//add value based on power-ups
			if (ScoreManager.Coin2X == false && ScoreManager.Coin3X == false) {
				
				coinValue = 1;
				
			} else if (ScoreManager.Coin2X == true && ScoreManager.Coin3X == false) {
				
				coinValue = 2;
				
			} else if (ScoreManager.Coin3X == true) {
				
				coinValue = 4;
			}
			
			//ADD COINS, CHECK MEDAL TRACKER, CHECK MISSION TRACKER
			ScoreManager.scoreControl.coinCount += coinValue;
			GameControl.control.Vault += coinValue;
			GameControl.control.CoinMedalTracker += coinValue; //track coins collected per play session
			GameControl.control.ScroogeMedalTracker += coinValue; //track coins collected per play session
			
			if (!PlayerController.inLevel && !PlayerController.inTut) { //only count outside levels and the tutorial
				
				MissionHandler.controller.coinTrackerM1 += coinValue; //count up how many coins the player collects to track missions
				MissionHandler.controller.coinTrackerM2 += coinValue; //count up how many coins the player collects to track missions
				MissionHandler.controller.coinTrackerM3 += coinValue; //count up how many coins the player collects to track missions
				
			}
			
			anim.enabled = true;
			anim.SetBool ("destroyed", true); //shortcut in the animator callsthis "parameter"
			
		} else if (trigger.gameObject.tag == "MissedItemTracker" && !counted) {
			
			counted = true;
			GameControl.control.PocketHoleMedalTracker += 1;
			Destroy (gameObject);
			
		}
		
		if (trigger.gameObject.name == "Magnet" && GameControl.control.CurrentMissile == 10) {
			
			magnetized = true;
			InvokeRepeating ("MagneticPull", 0.00f, 0.025f);
			
			
		}
		
		
		
	}
	
	void OnTriggerExit2D (Collider2D trigger){ //triggers when another object collides with collider2D trigger
		
		
		if (trigger.gameObject.name == "Magnet") {
			
			magnetized = false;
			CancelInvoke("MagneticPull");
			
			
		}
		
	}
	
	IEnumerator CoinDisappear(){
		
		yield return new WaitForSeconds (1.0f);
		Destroy(gameObject);
		
	}
	
	public void DestroyCoin(){ //called from animator
		Destroy (gameObject);
	}
	
	public void CoinAppearance(){
		
		
		if (ScoreManager.Coin1X == true) {
			
			coinSprite.sprite = coin1x;
			
		}
		
		if (ScoreManager.Coin2X == true) {
			
			coinSprite.sprite = coin2x;
			
		}
		
		if (ScoreManager.Coin3X == true) {
			
			coinSprite.sprite = coin3x;
			
		}
		
	}

	void MagneticPull(){
		
		if (magnetized == true) {
			
			transform.position = Vector3.MoveTowards (transform.position, PlayerController.transform.position, 0.5f);
			
		}
		

	}
	
}
