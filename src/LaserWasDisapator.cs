/*
 * Sets up a projectile from the current sword index: Awake picks its lifetime, fade rate and
 * whether hits pass through it (phased), and Start launches it and schedules timed removal and
 * per-sword effects. Each frame Update fades the sprite toward a transparent copy of its starting
 * color, or, once the boomerang flag is set, pulls it toward the player. A trigger contact can
 * remove the bolt, redirect it, or, for sword 2 hitting an A_ tag, split it into two bolts at plus
 * and minus 45 degrees. The shared Ninja_Attack angular flag carries the split's aim into the new
 * bolts.
 */
using UnityEngine;
using System.Collections;

public class LaserWasDisapator : MonoBehaviour {


	/// <summary>
	/// Awake sets this, so when several instances are alive it refers to the last one awakened.
	/// </summary>
	public static LaserWasDisapator controller;
	public bool canFade;
	public bool boomerang;
	/// <summary>
	/// When true, a qualifying hit does not start DissapatorDelay, and the bolt may be redirected
	/// or delayed instead.
	/// </summary>
	public bool phased;
	/// <summary>
	/// While true, splitting is blocked. BufferDelay clears it 0.05 seconds after Start, and a
	/// split sets it again.
	/// </summary>
	public bool buffer;


	public Color alphaColor;
	public Rigidbody2D laserBolt;
	public Transform laserPoint;

	public GameObject LaserBolt;
	public GameObject LaserBoltMedium;
	public GameObject LaserBoltLarge;
	public GameObject LightningBoltBranch;

	public float alphaLevel;
	public float timeToFade;
	public float timeToWait;
	public float movement;

	private Animator anim;

	// Use this for initialization

	void Awake(){

		controller = this;
		canFade = true;

		// Sword indices with no branch here, including 17 used in Start, keep the serialized
		// timeToWait, timeToFade and phased values.
		if (GameControl.control.CurrentSword == 0) {

			timeToWait = 0.3f;
			timeToFade = 6.0f;
			phased = false;
			
		}

		else if(GameControl.control.CurrentSword == 1){
			
			timeToWait = 0.6f;
			timeToFade = 3.0f;
			phased = true;
			
		}

		else if(GameControl.control.CurrentSword == 2){

			timeToWait = 0.45f;
			// With canFade false, Update never fades this sword's sprite, and timeToFade keeps its
			// serialized value.
			canFade = false;
			phased = true;
			
		}

		else if(GameControl.control.CurrentSword == 3){

			timeToWait = 0.6f;
			timeToFade = 3.0f;
			phased = true;
			// Start resets boomerang to false, but that happens before this 0.3-second wait ends,
			// so the return begins halfway through the 0.6-second lifetime.
			StartCoroutine ("Boomerang");
			
		}

		else if(GameControl.control.CurrentSword == 4){
			
			timeToWait = 1.5f;
			timeToFade = 1.5f;
			phased = true;
		}

		else if(GameControl.control.CurrentSword == 5){
			
			timeToWait = 1.2f;
			timeToFade = 1.5f;
			phased = true;
		}

		else if(GameControl.control.CurrentSword == 6){
			
			timeToWait = 0.3f;
			timeToFade = 3.0f;
			phased = false;
		}

		else if(GameControl.control.CurrentSword == 7){
			
			timeToWait = 1.0f;
			timeToFade = 1.0f;
			phased = true;
		}

		else if(GameControl.control.CurrentSword == 8){
			
			timeToWait = 0.3f;
			timeToFade = 3.0f;
			phased = false;
		}

		else if(GameControl.control.CurrentSword == 9){
			
			timeToWait = 0.6f;
			timeToFade = 3.0f;
			phased = false;
		}
		else if(GameControl.control.CurrentSword == 10){
			
			timeToWait = 5f;
			canFade = false;
			phased = true;
		}
		else if(GameControl.control.CurrentSword == 11){
			
			timeToWait = 0.6f;
			timeToFade = 3.0f;
			phased = true;
		}
	}
	void Start () {
		

		buffer = true;
		boomerang = false;
			
		// Only the next line is conditional, so BufferDelay starts for every sword. Sword 7 gets
		// no timed removal and lasts until a trigger removes it.
		if (GameControl.control.CurrentSword != 7)
		StartCoroutine ("DestroyLaserWave");
		StartCoroutine ("BufferDelay");

		if (GameControl.control.CurrentSword == 4)
		StartCoroutine ("FreezeMotion");

		alphaColor = GetComponent<SpriteRenderer> ().color;
		// The sprite's starting color with alpha 0 is the target that Update lerps toward.
		alphaColor.a = 0;

		laserBolt = GetComponent<Rigidbody2D> ();
		movement = 15;
		if (GameControl.control.CurrentSword == 17){
			// For sword 17, Lightning re-aims every 0.05 seconds and a branch spawns every 0.25
			// seconds from 0.15 seconds on, at three times the usual speed.
			InvokeRepeating("Lightning", 0.0f, 0.05f);
			InvokeRepeating("LightningBranch", 0.15f, 0.25f);
			movement = 45;
		}

		if (Ninja_Attack.controller.angular == false)
			laserBolt.velocity = new Vector2(movement, 0);
		// With angular set by a split, velocity follows the bolt's own facing. For example, a bolt
		// rotated 45 degrees moves at 15 times (cos 45, sin 45), about (10.6, 10.6).
		if (Ninja_Attack.controller.angular == true)
		laserBolt.velocity = transform.TransformDirection(Vector3.right) * movement;

		// The rotation is reset after velocity is computed, so the sprite stays level while it
		// travels along the angled velocity.
		transform.rotation = Quaternion.AngleAxis( 0, Vector3.forward );
	
		if (GameControl.control.CurrentSword == 9)
		InvokeRepeating("ScaleWave", 0.0f, 0.075f);

	}
	
	// Update is called once per frame
	void Update () {

		if(canFade == true && boomerang == false){
			// A factor of timeToFade times deltaTime closes that fraction of the remaining gap
			// each frame. At 6.0 and 60 fps that is about 10 percent per frame, so alpha
			// approaches zero without reaching it.
			GetComponent<SpriteRenderer>().color = Color.Lerp (GetComponent<SpriteRenderer>().color, alphaColor, timeToFade * Time.deltaTime); 

			if (GameControl.control.CurrentSword == 5){
			GetComponent<TrailRenderer>().material.color = Color.Lerp (GetComponent<SpriteRenderer>().color, alphaColor, timeToFade * Time.deltaTime); 
			}

		}

		// Moves up to 0.5 units per frame, so the return speed depends on frame rate.
		if (boomerang == true)
			transform.position = Vector3.MoveTowards(transform.position, Ninja_Script.PlayerController.transform.position, 0.5f);

	}

	private void OnTriggerEnter2D(Collider2D col){

		if(col.gameObject.tag != "Player" && col.gameObject.tag != "Coin" && col.gameObject.tag != "Booster" && col.gameObject.tag != "magneticField" && col.gameObject.tag != "buffer" && col.gameObject.tag != "Mine" && col.gameObject.tag != "Laser" && col.gameObject.tag != "harmless" && col.gameObject.name != "LaserTrigger"  && col.gameObject.name != "MineTrigger" && col.gameObject.name != "FryTrigger"){

			if (phased == false){
			StartCoroutine ("DissapatorDelay");
			}

			// Sword 1 picks an integer heading from -90 to 89 degrees and relaunches. Sword 5 is
			// removed 0.5 seconds later. Other phased swords keep going.
			if (phased == true){
				if (GameControl.control.CurrentSword == 1){
						transform.rotation = Quaternion.Euler(new Vector3(0, 0, Random.Range(-90, 90)));
						laserBolt.velocity = transform.TransformDirection(Vector3.right) * movement;
								}
				if (GameControl.control.CurrentSword == 5){
					StartCoroutine ("ThreadDelay");
						}
					}
				}
			

		if (col.gameObject.tag == "A_Large" || col.gameObject.tag == "A_Med" || col.gameObject.tag == "A_Small") {
			// This gate allows one split per bolt and none during the first 0.05 seconds.
			if (buffer == false) {
				buffer = true;

				if (GameControl.control.CurrentSword == 2) {
					// Sets angular so each new bolt's Start turns its 45-degree rotation into
					// velocity. Their BufferDelay clears the flag again.
					Ninja_Attack.controller.angular = true;
					if (Ninja_Script.SwordCount == 0) {
						Instantiate (this.LaserBolt, laserPoint.position, Quaternion.Euler (new Vector3 (0, 0, 45)));
						Instantiate (this.LaserBolt, laserPoint.position, Quaternion.Euler (new Vector3 (0, 0, -45)));
						// A SwordCount outside 0 to 2 gives no split and leaves the bolt alive,
						// with buffer still true.
						Destroy (this.gameObject);
					}
					else if (Ninja_Script.SwordCount == 1) {
						Instantiate (LaserBoltMedium, laserPoint.position, Quaternion.Euler (new Vector3 (0, 0, 45)));
						Instantiate (LaserBoltMedium, laserPoint.position, Quaternion.Euler (new Vector3 (0, 0, -45)));
						Destroy (this.gameObject);
					}
					else if (Ninja_Script.SwordCount == 2) {
						Instantiate (LaserBoltLarge, laserPoint.position, Quaternion.Euler (new Vector3 (0, 0, 45)));
						Instantiate (LaserBoltLarge, laserPoint.position, Quaternion.Euler (new Vector3 (0, 0, -45)));
						Destroy (this.gameObject);
					}
				}
			}
		}

		if(col.gameObject.name == "LaserSweeper"){
			StartCoroutine ("DissapatorDelay");
		}

		if(col.gameObject.name == "LightningSweeper"){
			// LightningSweeper removes the bolt at once, unlike LaserSweeper's 0.25-second delay.
			Destroy (this.gameObject);
		}
	}

	void Lightning(){
		// With int arguments, the angle is a whole number from -30 to 29.
		float Angle = Random.Range (-30, 30);
		transform.rotation = Quaternion.Euler(new Vector3(0, 0, Angle));
		laserBolt.velocity = transform.TransformDirection(Vector3.right) * movement;
	}

	void LightningBranch(){
		Instantiate (LightningBoltBranch, laserPoint.position, Quaternion.Euler (new Vector3 (0, 0, 45)));
	}

	public void FadeAlpha(float aValue, float aTime)
	{
		if(alphaLevel > 0)
		{
			alphaLevel -= ((0.0001f * Time.deltaTime)/aTime);
			GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, alphaLevel);
			
		}
	
	}

	void ScaleWave(){
		// For sword 9 this runs from 0 seconds every 0.075 seconds, about nine calls over a
		// 0.6-second life, adding roughly 4 to 4.5 to X and Y.
		GetComponent<Transform>().localScale += new Vector3(0.5f, 0.5f, 0.0f);
	}

	/// <summary>
	/// SwordCount values other than 0, 1 and 2 leave the color unchanged.
	/// </summary>
	public void ChangeColor(){
		if (Ninja_Script.SwordCount == 0)
			GetComponent<SpriteRenderer> ().color = new Color32 (255, 0, 0, 255);
		else if (Ninja_Script.SwordCount == 1)
			GetComponent<SpriteRenderer> ().color = new Color32 (255, 235, 0, 255);
		else if (Ninja_Script.SwordCount == 2)
			GetComponent<SpriteRenderer> ().color = new Color32 (200, 80, 255, 255);
	}

	IEnumerator DestroyLaserWave(){
		// When CurrentMissile is 1, the coroutine ends at once and no timed removal happens.
		if (GameControl.control.CurrentMissile != 1){
		yield return new WaitForSeconds(timeToWait);
		Destroy (this.gameObject);
		}
	}

	IEnumerator DissapatorDelay(){

		yield return new WaitForSeconds(0.25f);
		Destroy (this.gameObject);
	}

	IEnumerator ThreadDelay(){
		// Sets the trail color once, then removes the bolt after 0.5 seconds.
		GetComponent<TrailRenderer>().material.color = Color.Lerp (GetComponent<SpriteRenderer>().color, alphaColor, timeToFade * Time.deltaTime);
		yield return new WaitForSeconds(0.5f);
		Destroy (this.gameObject);
	}

	IEnumerator Boomerang(){

		yield return new WaitForSeconds(timeToWait/2);
		boomerang = true;
	}

	IEnumerator FreezeMotion(){
		
		yield return new WaitForSeconds(0.2f);
		// Sword 4 stops 0.2 seconds after Start and stays put until its 1.5-second removal.
		laserBolt.velocity = new Vector2(0, 0);
	}

	IEnumerator BufferDelay(){
		
		yield return new WaitForSeconds(0.05f);
		buffer = false;
		// Clears the shared flag, so bolts launched afterwards use plain rightward velocity.
		Ninja_Attack.controller.angular = false;
	}

}
