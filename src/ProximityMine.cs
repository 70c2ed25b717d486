/*
 * Moves a mine left at -3 plus the speed modifier. It arms on the first qualifying player contact,
 * by physical collision or by trigger, plays ContactBomb and is removed 0.5 seconds later. The
 * Destruction_Collider removes it at once on either path, and Asteroid_Collider removes
 * contact-mine clones. mineFXBoom and mineFXBlip play the burst and blip clips when sound effects
 * are not muted.
 */
using UnityEngine;
using System.Collections;
using Random = UnityEngine.Random;

public class ProximityMine : MonoBehaviour
{
	private Animator anim;
	public float movement;
	public float speed;
	public Rigidbody2D proximityMine;
	public AudioClip mineBurst;
	public AudioClip mineBlip;
	bool hasStarted;
	
	// Use this for initialization
	void Start ()
	{
		proximityMine = GetComponent<Rigidbody2D>();
		
		speed = Random.Range(1f,20f);

		movement = -3f + GameControl.control.speedModifier;
		
		proximityMine.velocity = new Vector2 (movement, 0);
		hasStarted = false;

		anim = GetComponent<Animator>();
	}
	
	/// <summary>
	/// The collision path arms on any Player-tagged object, with no name exclusions.
	/// </summary>
	void OnCollisionEnter2D(Collision2D col)
	{
		if(col.gameObject.name != "Destruction_Collider")
		{
			if(col.gameObject.tag == "Player")
			{
				if(hasStarted == false)
				{
					hasStarted = true;
					anim.SetBool("ContactBomb", true);
					StartCoroutine("Explodes");
					}
			
			}
		}
		else if(col.gameObject.name == "Destruction_Collider")
		{
			Destroy (gameObject);
		}
		}
		
	void OnTriggerEnter2D(Collider2D trigger)
	{
		if(trigger.gameObject.name != "Destruction_Collider")
		{
			// Player-tagged triggers named as one of the three laserSlash clones do not set the
			// mine off.
			if(trigger.gameObject.tag == "Player" && trigger.gameObject.name != "laserSlash(Clone)" && trigger.gameObject.name != "laserSlashMedium(Clone)" && trigger.gameObject.name != "laserSlashLarge(Clone)")
			{
				if(hasStarted == false)
				{
					hasStarted = true;
					anim.SetBool("ContactBomb", true);
					StartCoroutine("Explodes");
					}
			}
		}
		else if(trigger.gameObject.name == "Destruction_Collider")
		{
			Destroy (gameObject);
		}
		
		// Only objects named Contact_Mine(Clone) react to the asteroid collider.
		if(trigger.gameObject.name == "Asteroid_Collider" && gameObject.name == "Contact_Mine(Clone)")
		{
			Destroy (gameObject);
		}
	}
	
	public void mineFXBoom()
	{
		if(GameControl.control.muteSFX == false)
		{
			AudioSource mineAudio = GetComponent<AudioSource>();
			mineAudio.clip = mineBurst;
			mineAudio.PlayOneShot(mineBurst);
		}
	}
	
	public void mineFXBlip()
	{
		if(GameControl.control.muteSFX == false)
		{
			AudioSource mineAudio = GetComponent<AudioSource>();
			mineAudio.clip = mineBlip;
			// PlayClipAtPoint plays the blip at full volume on a temporary source at the mine's
			// position, not on the mine's own AudioSource.
			AudioSource.PlayClipAtPoint(mineBlip, transform.position, 1f);
		}
	}
	
	IEnumerator Explodes() //Delays Mine explosion on contact
		{
		yield return new WaitForSeconds(0.5f);
		Destroy (gameObject);
		}
}
