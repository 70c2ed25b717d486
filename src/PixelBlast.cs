/*
 * Launches a short-lived bolt in a random direction within 30 degrees of the object's right axis
 * at a random speed, then slows it every frame. Its sprite is tinted by Ninja_Script.SwordCount,
 * and it destroys itself 0.85 seconds after starting.
 */
using UnityEngine;
using System.Collections;

public class PixelBlast : MonoBehaviour {

    public float movement;
    public Rigidbody2D pixelBolt;

	// Use this for initialization
	void Start () {

        pixelBolt = GetComponent<Rigidbody2D>();
        // The integer overload of Random.Range excludes the maximum, so the speed is a whole
        // number from 5 to 19.
        movement = Random.Range(5, 20);

        transform.rotation = Quaternion.Euler(new Vector3(0f, 0f, Random.Range(-30, 30)));
        pixelBolt.velocity = transform.TransformDirection(Vector3.right) * movement;

		// SwordCount values other than 0, 1 or 2 keep the sprite's existing color.
		if (Ninja_Script.SwordCount == 0){
		GetComponent<SpriteRenderer>().color = new Color32(255, 0, 0, 255);
		}
		else if (Ninja_Script.SwordCount == 1){
		GetComponent<SpriteRenderer>().color = new Color32(255, 235, 0, 255);
		}
		else if (Ninja_Script.SwordCount == 2){
		GetComponent<SpriteRenderer>().color = new Color32(200, 80, 255, 255);
		}
		
		StartCoroutine("DissapatorDelay");
	}

    void Update() {

        // Speed drops by 4% each frame (10, 9.6, 9.216), so the slowdown depends on frame rate.
        movement -= movement / 25;
        pixelBolt.velocity = transform.TransformDirection(Vector3.right) * movement;
    }

    IEnumerator DissapatorDelay()
    {
		yield return new WaitForSeconds(0.85f);
        Destroy(gameObject);
	}
}
