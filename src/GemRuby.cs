using UnityEngine;
using System.Collections;

public class GemRuby : MonoBehaviour {
	
	public float movement; //how fast the platform moves to the left
	
	public Rigidbody2D gemstone; //link our platform to this
	
	public GameObject GemRift;
	
	public Transform gpos;
	public AudioClip coinBlip; //need a music manager
	
	bool counted; //used to avoid duplicate tally of gem hits
	
	
	private Animator anim;
	
	void Awake(){
		
		anim = GetComponent<Animator> ();
		gemstone = GetComponent<Rigidbody2D> (); //grab rigidbody2D
		counted = false;
		
	}
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTriggerEnter2D (Collider2D trigger){
		
		if (trigger.gameObject.name == "Ninja_Player") { //see if it's the player
			
			gameObject.GetComponent<PolygonCollider2D> ().enabled = false;
			
			StartCoroutine ("Gemstop");
			
		}else if (trigger.gameObject.name == "Destruction_Collider") {
			Destroy(gameObject);
			
		}
		
	}
	
	IEnumerator Gemstop(){
		
		anim.SetBool ("collected", true);
		
		yield return new WaitForSeconds(2.0f);
		
		Destroy (gameObject);
		
	}
	
	IEnumerator ReverseCount(){
		
		
		yield return new WaitForSeconds (0.5f); //checks to see if count is recorded
		counted = false; //resets to check for coins previous to screen border
		
		StartCoroutine ("Gemstop"); //destroy gem after a certain amount of time too
		
	}
}
