/*
 * Moves a pickup left at a fixed horizontal speed; when the object named Ninja_Player touches it,
 * it plays the grab animation and removes the pickup one second later.
 */
using UnityEngine;
using System.Collections;

public class Booster : MonoBehaviour {
	public float movement;
	public Rigidbody2D blankObject;
	private Animator anim;
	
	// Use this for initialization
	void Start () 
	{
		anim = GetComponent<Animator> ();
		blankObject = GetComponent<Rigidbody2D> ();
		if (Ninja_Script.PlayerController.bossLevel == false) {
			// Outside boss levels, the base speed of -3 is offset by the shared speed modifier.
			// For example, a modifier of 1 gives -2, a slower leftward drift.
			movement = -3f + GameControl.control.speedModifier;
		}else if (Ninja_Script.PlayerController.bossLevel == true || Ninja_Script.PlayerController.level_L1 == true) {
			movement = -3f;
		}
		blankObject.velocity = new Vector2 (movement, 0);
	}
	
	// Update is called once per frame
	void Update () 
	{
	}

	private void OnCollisionEnter2D( Collision2D col)
	{
		if (col.gameObject.name == "Ninja_Player") 
		{
			StartCoroutine ("boosterPickUp");
			anim.SetBool("Grabbed", true);
		}
	}
	
	private void OnTriggerEnter2D( Collider2D trigger)
	{
		if (trigger.gameObject.name == "Ninja_Player") 
		{
			gameObject.GetComponent<CircleCollider2D>().enabled = false;
			StartCoroutine ("boosterPickUp");
			anim.SetBool("Grabbed", true);
		}
	}

	private IEnumerator boosterPickUp()
	{
		yield return new WaitForSeconds (1f);
		Destroy (gameObject);
	}

}
