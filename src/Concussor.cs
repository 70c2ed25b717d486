/*
 * Rides along with the player at a fixed offset, then destroys itself after 0.7 seconds.
 */
using UnityEngine;
using System.Collections;

public class Concussor : MonoBehaviour {
	public Ninja_Script player;
	private Vector3 blastToPlayer;
	

	// Use this for initialization
	void Start () 
	{
		StartCoroutine ("Destroy");
		player = FindObjectOfType<Ninja_Script> ();
		// The offset is captured once here, and Update adds it back each frame so the object moves
		// with the player.
		blastToPlayer = transform.position - player.transform.position;
	}

	// Update is called once per frame
	void Update () 
	{
		transform.position = player.transform.position + blastToPlayer;
	}

	private void OnTriggerEnter2D(Collider2D col)
	{
		
	}

	private IEnumerator Destroy()
	{
		yield return new WaitForSeconds (0.7f);
		Destroy (gameObject);
	}

}
