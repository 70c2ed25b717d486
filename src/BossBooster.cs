/*
 * Moves the pickup left at a fixed speed and, when the Ninja_Player object touches it either as a
 * solid contact or as a trigger, plays the Grabbed animation and removes the object one second
 * later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BossBooster : MonoBehaviour {
    public float movement;
    public Rigidbody2D blankObject;

    private Animator anim;
    // Use this for initialization
    void Start () {
        anim = GetComponent<Animator>();
        blankObject = GetComponent<Rigidbody2D>();
        movement = -4f;
        // Velocity is set once here, so the pickup drifts at -4 units per second unless physics
        // changes it.
        blankObject.velocity = new Vector2(movement, 0);
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.name == "Ninja_Player")
        {
            StartCoroutine("boosterPickUp");
            anim.SetBool("Grabbed", true); 
        }
    }

    void OnTriggerEnter2D(Collider2D trigger)
    {
        if (trigger.gameObject.name == "Ninja_Player")
        {
            StartCoroutine("boosterPickUp");
            anim.SetBool("Grabbed", true);
        }
    }

    IEnumerator boosterPickUp()
    {
        yield return new WaitForSeconds(1f);
        Destroy(this.gameObject);
    }
}
