/*
 * Sends a missile right at 15 units per second. Half a twentieth of a second after it touches a
 * Boss tagged object or the LaserSweeper, it destroys itself.
 */
using UnityEngine;
using System.Collections;

public class MicroMissile : MonoBehaviour {

	public float movement;
	public Rigidbody2D microMissile;

	// Use this for initialization
	void Start () {
		microMissile = GetComponent<Rigidbody2D> ();
		movement = 15f;
		microMissile.velocity = new Vector2 (movement, 0);

		// Rotates 30 degrees about the y axis rather than the z axis used by the fry.
		transform.rotation = Quaternion.AngleAxis (30, Vector3.up);
	}
	
	// Update is called once per frame
	void Update () {

	}

	void OnTriggerEnter2D(Collider2D trigger)
	{
		if (trigger.gameObject.tag == "Boss" || trigger.gameObject.name == "LaserSweeper") 
		{
			StartCoroutine ("DissapatorDelay");
		}
	}


	IEnumerator DissapatorDelay()
	{
		yield return new WaitForSeconds (.05f);
		Destroy (this.gameObject);

	}
}
