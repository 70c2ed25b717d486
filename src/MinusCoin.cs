/*
 * Sends a coin-drop pickup left at -10 plus the speed modifier. On touching Ninja_Player it plays
 * the coinDrop sound and ignores further contacts for 4 seconds. After that the buffer clears and
 * its particle system is stopped; the object itself is not destroyed here.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;


public class MinusCoin : MonoBehaviour
{
	public float speed;
	public float movement;
	public Rigidbody2D minusCoin;
	bool minusCoinBuffer;
	AudioSource audio;
	public AudioClip coinDrop;

	public SoundFX soundFX;

	// Use this for initialization
	void Start ()
	{	
		audio = GetComponent<AudioSource>();
		soundFX = FindObjectOfType<SoundFX>();
		minusCoin = GetComponent<Rigidbody2D>();
		movement = -10f + GameControl.control.speedModifier;
		minusCoin.velocity = new Vector2 (movement, 0);
		minusCoinBuffer = false;
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	
	
	void OnTriggerEnter2D(Collider2D trigger)
	{
		if(trigger.gameObject.name == "Ninja_Player" && minusCoinBuffer == false)
		{
			minusCoinBuffer = true;
			audio.clip = coinDrop;
			audio.PlayOneShot(coinDrop);
			StartCoroutine("bufferMinusCoin");
		}		
	}
	
		IEnumerator bufferMinusCoin()
	{
		yield return new WaitForSeconds(4f);
		minusCoinBuffer = false;
		gameObject.GetComponent<ParticleSystem>().Stop();
	}


}
