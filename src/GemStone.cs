using UnityEngine;
using System.Collections;

public class GemStone : MonoBehaviour {

	public float movement; //how fast the platform moves to the left
	public float direction; //controls gemstone y vector
	public Rigidbody2D gemstone; //link our platform to this

	public GemParticle gemParticle; //used to track position of gem

	private Rigidbody2D gem; //movement of object position

	private Transform gpos;
	public AudioClip coinBlip; //need a music manager

	public ParticleEmitter trail;

	private Animator anim;

	// Use this for initialization
	void Start () {

		anim = GetComponent<Animator> ();

		gemstone = GetComponent<Rigidbody2D> (); //grab rigidbody2D
		gemParticle = GetComponentInChildren<GemParticle>(); //who is tracking our gem's position?

		movement = Random.Range (-2.0f, -4.5f);
		direction = Random.Range (1.0f, 4.0f); //move up and down

		gemstone.velocity = new Vector2 (movement, 0); //new platform speed

		gem = GetComponent<Rigidbody2D> ();
		gem.velocity = new Vector2 (movement, direction);

	}

	// Update is called once per frame
	void Update () {

		if (gem.position.y >= 10) {
			gem.velocity = new Vector2 (movement, -direction);
		}

		if (gem.position.y <= 1) {
			gem.velocity = new Vector2 (movement, direction);
		}
			
	}

	void OnTriggerEnter2D (Collider2D trigger){

		if (trigger.gameObject.name == "Ninja_Player") { //see if it's the player

			gameObject.GetComponent<PolygonCollider2D> ().enabled = false;

			StartCoroutine ("Gemstop");
			anim.SetBool ("collected", true);
			gemParticle.StopParticles ();

		}

	}

	IEnumerator Gemstop(){

			yield return new WaitForSeconds(3.0f);
			Destroy (gameObject);
	}


}
