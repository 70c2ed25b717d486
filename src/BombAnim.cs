/*
 * Moves a bomb left at -2 plus the game's speed modifier. On its first player contact it plays the
 * ContactBomb animation and removes the object 0.58 seconds later. Reaching the
 * Destruction_Collider removes it at once.
 */
using UnityEngine;
using System.Collections;
using Random = UnityEngine.Random;

public class BombAnim : MonoBehaviour
{
	private Animator anim;
	public float movement;
	public float speed;
	public Rigidbody2D bomb;
	public AudioClip bombBurst;
	AudioSource audio;
	bool hasStarted;
	
	// Use this for initialization
	void Start ()
	{
		bomb = GetComponent<Rigidbody2D>();
		audio = GetComponent<AudioSource>();
		
		speed = Random.Range(1f,20f);
		
		movement = -2f + GameControl.control.speedModifier;
		
		bomb.velocity = new Vector2 (movement, 0);
		hasStarted = false;

		anim = GetComponent<Animator>();
	}
	
	void OnTriggerEnter2D(Collider2D trigger)
	{
		if(trigger.gameObject.tag == "Player")
		{
			// hasStarted keeps repeated player contacts during the delay from starting another
			// Explodes.
			if(hasStarted == false)
			{
				hasStarted = true;
				anim.SetBool("ContactBomb", true);
				StartCoroutine("Explodes");
				}
		}
		else if(trigger.gameObject.name == "Destruction_Collider")
		{
			Destroy (gameObject);
		}
		}
		
	IEnumerator Explodes() //Delays bomb explosion on contact
		{
		yield return new WaitForSeconds(0.58f);
		Destroy (gameObject);
		}
	
	
}
