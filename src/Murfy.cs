/*
 * Follows the Ninja_Script found at start, at the offset measured then. It disables its
 * CircleCollider2D unless the current missile is 3.
 */
using UnityEngine;

public class Murfy : MonoBehaviour {


	private Animator anim;

	public Ninja_Script magnet; 
	public Coin coin;

	private Vector3 magnetToPlayer;


	// Use this for initialization
	void Start () {

		if (GameControl.control.CurrentMissile != 3)
			gameObject.GetComponent<CircleCollider2D> ().enabled = false;

		anim = GetComponent<Animator>();
		magnet = FindObjectOfType<Ninja_Script> (); 
		coin = FindObjectOfType<Coin> ();
		// The offset is taken once, so the gap stays fixed as the player moves.
		magnetToPlayer = transform.position - magnet.transform.position;
	}

	// Update is called once per frame
	void Update () {
		transform.position = magnet.transform.position + magnetToPlayer;
	}
}
