/*
 * Moves a coin left at -2 plus the speed modifier and swaps its sprite each frame to match the
 * ScoreManager coin multiplier flags. Touching Ninja_Player plays a blip and removes the coin.
 * Reaching a MissedItemTracker adds to the pocket-hole medal tracker and removes it. While missile
 * 10 is active and the coin is inside the Magnet, Update pulls it toward the player.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

public class ScrapCoin : MonoBehaviour
{
	public float movement;
	public Rigidbody2D coin;
	public Sprite coin1x;
	public Sprite coin2x;
	public Sprite coin3x;
	private SpriteRenderer coinSprite;
	public AudioClip coinBlip;
	public static Transform coinDistance;
	bool counted;
	bool magnetized;

	// Use this for initialization
	void Start ()
	{	
		coinSprite = GetComponent<SpriteRenderer>();
		
		coin = GetComponent<Rigidbody2D>();
		
		movement = -2f + GameControl.control.speedModifier;
		
		coin.velocity = new Vector2 (movement, 0);
		
		magnetized = false;
	}
	
	void OnTriggerEnter2D(Collider2D trigger)
	{
		if(trigger.gameObject.name == "Ninja_Player" && counted == false)
		{
			counted = true;
			if(!GameControl.control.muteSFX)
			{
				// PlayClipAtPoint uses a temporary source, so the blip keeps playing after Destroy
				// removes the coin.
				AudioSource.PlayClipAtPoint(coinBlip, transform.position, 1f);
			}
			Destroy (gameObject);
		}
		else if(trigger.gameObject.tag == "MissedItemTracker" && counted == false)
		{
			counted = true;
			GameControl.control.PocketHoleMedalTracker++;
			Destroy (gameObject);
		}
		if(trigger.gameObject.name == "Magnet" && GameControl.control.CurrentMissile == 10f)
		{
			magnetized = true;
		}
	}
	
	void OnTriggerExit2D(Collider2D trigger)
	{
		if(trigger.gameObject.name == "Magnet")
		{
			magnetized = false;
		}
	}
	
	IEnumerator CoinTracker()
	{
		yield return new WaitForSeconds(0.1f);
	
	}
	void Update()
	{
		// The checks run in order, so when more than one flag is true the later one wins; for
		// example, Coin2X and Coin3X both true shows coin3x.
		if(ScoreManager.Coin1X == true)
		{
			coinSprite.sprite = coin1x;
		}
		if(ScoreManager.Coin2X == true)
		{
			coinSprite.sprite = coin2x;
		}
		if(ScoreManager.Coin3X == true)
		{
			coinSprite.sprite = coin3x;
		}
		
		if(magnetized == true)
		{
			// Moves 0.1 units per frame, so the pull speed depends on frame rate.
			transform.position = Vector3.MoveTowards(transform.position, Ninja_Script.PlayerController.transform.position, 0.1f);
		}
	}
	
	
}
