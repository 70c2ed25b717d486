using UnityEngine;
using static Ninja_Script;

public class CoinGroup : MonoBehaviour {

	public float speed; //speed when doing calculations

	public float movement; //how fast the platform moves to the left
	public Rigidbody2D coin; //link our platform to this

	// Use this for initialization
	void Start () {

		coin = GetComponent<Rigidbody2D> (); //grab rigidbody2D
		speed = Random.Range(1f,20f); //this will be modifed with level speeds

		if (!PlayerController.bossLevel) {

			movement = -4f + GameControl.control.speedModifier; //replace speed mod with respective level speed
		
		} else if (PlayerController.bossLevel) {
			
			movement = -3f; //replace speed mod with respective level speed
		}

		//plug in speed so that when player speeds up, platforms also speed up
		coin.velocity = new Vector2(movement,0); //new platform speed


	
	}



}
