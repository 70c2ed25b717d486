using UnityEngine;
using System.Collections;


public class EtheriumOrb : MonoBehaviour
{
	public float movement;
	public Rigidbody2D Ship;
	private Animator anim;

	// Use this for initialization
	void Start ()
	{	
		Ship = GetComponent<Rigidbody2D>();
		anim = GetComponent<Animator>();
		movement = -1f;
		Ship.velocity = new Vector2 (movement, 0);
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
	
	void OnTriggerEnter2D(Collider2D trigger)
	{
		if(trigger.gameObject.name == "Ninja_Player" || trigger.gameObject.tag == "LaserSweeper")
		{
			anim.SetBool("collected", true);
			StartCoroutine("ExitProtocol");
		}
	}
	
	IEnumerator ExitProtocol() //Delays orb removal after collection
	{
		yield return new WaitForSeconds(3f);
		Destroy (gameObject);
	}
	
}
