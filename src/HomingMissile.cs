/*
 * Flies a missile along its facing direction, speeding up each frame to a cap, and destroys it on
 * touching anything outside a list of excluded tags and names.
 */
using UnityEngine;
using System.Collections;

public class HomingMissile : MonoBehaviour {
	private GameObject target;
	public GameObject explosion;
	public GameObject lockOn;
	private Transform targetLock;
	private float speed = 7f;
	private Rigidbody2D MissileBody;
	private float lockPos;
	private bool targetFound;
	private Color faderChannel;
	private bool exploded, inert;
	

	// Use this for initialization
	void Awake () 
	{
	}
	void Start () 
	{
		MissileBody = GetComponent<Rigidbody2D> ();
		MissileBody.velocity = new Vector2 (speed, 0);
	}
	
	// Update is called once per frame
	void Update () 
	{

		// Velocity follows transform.right, so rotating the transform steers the missile.
		MissileBody.velocity = transform.right*speed;
		// Speed rises 0.25 per frame from 7 and reaches the 16 cap after 36 frames, so the
		// acceleration depends on frame rate.
		speed += 0.25f;
			if (speed >= 16) {
				speed = 16f;
			}
	}


	private void OnTriggerEnter2D (Collider2D col) {

		if (col.gameObject.tag != "Player" && col.gameObject.tag != "Coin" && col.gameObject.tag != "Booster" && col.gameObject.tag != "magneticField" && col.gameObject.tag != "buffer" && 
			col.gameObject.tag != "Laser" && col.gameObject.name != "LaserTrigger" && col.gameObject.name != "MineTrigger" && col.gameObject.name != "FryTrigger") {	
			// LaserSweeper removes the missile after half a second with no explosion, while any
			// other qualifying hit spawns the explosion after 0.05 seconds.
			if (col.gameObject.name == "LaserSweeper") {
				StartCoroutine("SilentDestrucion");
			}else {
				StartCoroutine("DelayedDestruction");
			}
			}

	}


	private IEnumerator DelayedDestruction(){
		yield return new WaitForSeconds (0.05f);
		Instantiate (explosion,transform.position,transform.rotation);
		Destroy(gameObject);
	}	
	private IEnumerator SilentDestrucion(){
		yield return new WaitForSeconds (0.5f);
			Destroy(gameObject);
	}
}
