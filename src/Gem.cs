using UnityEngine;
using System.Collections;

public class Gem : MonoBehaviour {
	
	public float movement; //how fast the platform moves to the left
	public float direction; //controls gemstone y vector
	public float directionalVelocity;
	
	public Rigidbody2D gemstone; //link our platform to this
	
	public Transform gpos;
	public AudioClip coinBlip; //need a music manager
	
	bool counted; //used to avoid duplicate tally of gem hits
	bool stopMotion; //this can be added to pause menu and to a level complete transition
	
	private Animator anim;
	
	// Use this for initialization
	void Start () {
		
		anim = GetComponent<Animator> ();
		
		gemstone = GetComponent<Rigidbody2D> (); //grab rigidbody2D
		
		movement = Random.Range (-2.0f, -7.0f);
		directionalVelocity = Random.Range(0.035f,1f);
		
		gemstone.velocity = new Vector2 (movement, 0); //new platform speed
		
		counted = false;
		stopMotion = false;
		
	}
	
	void Update(){
		
		
		gemstone.velocity = new Vector2 (movement, direction);
		
		if (stopMotion == false) {
			
			if (gemstone.position.y >= 7.0f && !PauseMenu.isPaused && stopMotion == false) {
				
				direction -= directionalVelocity;
				
				if (direction < -10) {
					
					direction += directionalVelocity/1.5f;
					
				}
				
			}
			
			if (gemstone.position.y <= 5.0f && !PauseMenu.isPaused && stopMotion == false) {
				
				direction += directionalVelocity;
				
				if (direction > 10) {
					
					direction -= directionalVelocity/1.5f;
				}
				
				
			}
		
		}
		
		
		
	}
	
	void OnTriggerEnter2D (Collider2D trigger){
		
		
		if (trigger.gameObject.name == "Ninja_Player") { //see if it's the player
			
			// COLLIDER OFF, MOTION OFF
			gameObject.GetComponent<PolygonCollider2D> ().enabled = false;
			stopMotion = true;
			movement = 0;
			direction = 0;
			directionalVelocity = 0;
			
			//START COUNTDOWN TO SET OBJECT FOR DESTROYED PHASE
			StartCoroutine ("Gemstop");
			
			//TURN OFF PARTLE 
			
			GetComponentInChildren<GemParticle> ().StopParticles ();
			
			anim.SetBool ("destroyed", true);
			
		} else if (trigger.gameObject.tag == "MissedItemTracker" && counted == false) {
			
			counted = true;
			
			MissionHandler.controller.diamondTrackerM1 ++;
			MissionHandler.controller.diamondTrackerM2 ++;
			MissionHandler.controller.diamondTrackerM3 ++;
			
			GameControl.control.GemMedalTracker += 1;
			StartCoroutine ("ReverseCount");
		}
		
	}
	
	IEnumerator Gemstop(){
		
		yield return new WaitForSeconds(2.0f); //Allowing animation to finish play through
		Destroy (gameObject);
	}
	
	IEnumerator ReverseCount(){
		
		
		yield return new WaitForSeconds (0.5f); //checks to see if count is recorded
		counted = false; //resets to check for coins previous to screen border
		
		StartCoroutine ("Gemstop"); //destroy gem after a certain amount of time too
		
	}
	
}
