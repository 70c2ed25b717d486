/*
 * Launches a bolt at speed 5, either straight right or along its spawn rotation, depending on a
 * shared flag.
 */
using UnityEngine;

public class LaserBallMover : MonoBehaviour {
	public float movement;
	public Rigidbody2D laserBolt;


	// Use this for initialization
	void Start () 
	{
		laserBolt = GetComponent<Rigidbody2D> ();

		movement = 5f;
		if (Ninja_Attack.controller.angular == false) {
			laserBolt.velocity = new Vector2 (movement, 0);
		}
		if (Ninja_Attack.controller.angular == true) {
			laserBolt.velocity = transform.TransformDirection(Vector3.right)*movement;
		}
		// This runs after the velocity has been taken from the rotation, so the angled path
		// survives the reset.
		transform.rotation = Quaternion.AngleAxis (0, Vector3.forward);
	
	}
	// Update is called once per frame
	void Update () 
	{
	
	}

}
