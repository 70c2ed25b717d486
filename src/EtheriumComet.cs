/*
 * Runs a comet that drifts left at a random speed, plays its trail sound unless muted, and breaks
 * on player contact only while Ninja_Script.invulnerable is true. Breaking starts destroyComet,
 * which disables the collider, spawns the Orb prefab at orbPoint and removes the comet 1.5 seconds
 * later. Hitting the Destruction_Collider removes it immediately, with no orb.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using Random = UnityEngine.Random;

public class EtheriumComet : MonoBehaviour
{
	public float speed;
	public float movement;
	public float orbChance;
	public Rigidbody2D comet;
	private Animator anim;
	public GameObject Orb;
	public Transform orbPoint;
	public bool attacked;
	public bool damage;
	AudioSource audioPlayer;
	public bool Played;
	public SoundFX soundFX;
	public Ninja_Script playerCont;
	public AudioClip cometTrail;
	public AudioClip NoBreak;

	// Use this for initialization
	void Start ()
	{
			anim = GetComponent<Animator>();
			audioPlayer = GetComponent<AudioSource>();
			playerCont = FindObjectOfType<Ninja_Script>();
			damage = Ninja_Script.invulnerable;
			orbChance = Random.Range(1,10);
			soundFX = FindObjectOfType<SoundFX>();
			comet = GetComponent<Rigidbody2D>();
			// Between -5 and -3, plus speedModifier.
			movement = Random.Range(-3f,-5f) + GameControl.control.speedModifier;
			comet.velocity = new Vector2 (movement, 0);
			if(GameControl.control.muteSFX == false)
			{
				AudioSource etheriumCometAudio = GetComponent<AudioSource>();
				etheriumCometAudio.clip = cometTrail;
				etheriumCometAudio.PlayOneShot(cometTrail);
			}

		}
		
	// Update is called once per frame
	void Update ()
	{
	}

void OnTriggerEnter2D(Collider2D col)
{
	if(col.gameObject.tag == "Player")
	{
		handleHit();
	}
	
	
	
	if(col.gameObject.name == "Destruction_Collider")
	{
		Destroy (gameObject);
	}
}

	void handleHit()
	{
		// When the player is not invulnerable, touching the comet leaves it untouched.
		if(Ninja_Script.invulnerable == true)
		{
			anim.SetBool("destroyed", true);
			StartCoroutine("destroyComet");
		}
	}

	IEnumerator destroyComet() //Delays Comet Destruction
	{
		// Disabling the collider first means the orb is spawned only once, even if the player
		// stays in contact.
		gameObject.GetComponent<PolygonCollider2D>().enabled = false;
		Instantiate(Orb, orbPoint.position, orbPoint.rotation);
		yield return new WaitForSeconds(1.5f);
		Destroy (gameObject);
	}
	
	IEnumerator Resume() //Returns comet to normal state
	{
		yield return new WaitForSeconds(0.5f);
		anim.SetBool("damaged", false);
	}
	
	
	
}
