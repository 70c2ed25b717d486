/*
 * Launches a bolt to the right at 15 units per second through its Rigidbody2D when it starts. It
 * removes itself 0.05 seconds after its trigger touches anything outside the excluded tags and
 * names, or anything named LaserSweeper.
 */
using UnityEngine;
using System.Collections;

public class LaserBolt : MonoBehaviour {

	public float movement;

	public Rigidbody2D laserBolt;
	// Use this for initialization

	private void Start () {
		laserBolt = GetComponent<Rigidbody2D> ();
		movement = 15;
		laserBolt.velocity = new Vector2(movement, 0);
		// Turns the bolt 30 degrees about the Y axis, after its velocity has been set.
		transform.rotation = Quaternion.AngleAxis(30, Vector3.up);

	}

	// Update is called once per frame
	void Update () {

	}

	private void OnTriggerEnter2D(Collider2D col){

		// Only the next line depends on this condition. The LaserSweeper check below runs whether
		// or not this one passes.
		if(col.gameObject.tag != "Player" && col.gameObject.tag != "Coin" && col.gameObject.tag != "Booster" && col.gameObject.tag != "magneticField" && col.gameObject.tag != "buffer" && col.gameObject.tag != "Mine" && col.gameObject.tag != "Laser" && col.gameObject.tag != "harmless" && col.gameObject.name != "LaserTrigger" && col.gameObject.name != "MineTrigger" && col.gameObject.name != "FryTrigger")
			StartCoroutine ("DissapatorDelay");
			if(col.gameObject.name == "LaserSweeper"){
			StartCoroutine ("DissapatorDelay");
			}

	}

	IEnumerator DissapatorDelay(){

		yield return new WaitForSeconds(0.05f);
		Destroy (this.gameObject);
	}

}
