/*
 * Bomb that drifts left at a fixed base speed adjusted by speedModifier. Touching the player
 * starts its destroyed animation and removes it 0.58 seconds later. Touching Asteroid_Collider
 * removes it at once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BeltBomb : MonoBehaviour
{
    private Animator anim;

    public float movement;
    public float speed;

    public Rigidbody2D bomb;

    public AudioClip bombBurst;
    private AudioSource audio;
    private bool hasStarted;

    // Start is called before the first frame update
    void Start()
    {
        bomb = GetComponent<Rigidbody2D>();
        audio = GetComponent<AudioSource>();

        speed = Random.Range(1f, 20f);
        // With speedModifier 0 the bomb moves 4 units per second to the left; a positive modifier
        // slows it.
        movement = -4 + GameControl.control.speedModifier;

        bomb.velocity = new Vector2(movement, 0);
        anim = GetComponent<Animator>();

    }

    void OnTriggerEnter2D(Collider2D trigger)
    {
        if(trigger.gameObject.tag == "Player")
        {
            hasStarted = true;
            anim.SetBool("destroyed", true);
            StartCoroutine("Explodes");
        }
        else if (trigger.gameObject.name == "Asteroid_Collider")
        {
            GameObject.Destroy(gameObject);
        }
    }

    IEnumerator Explodes()
    {
        yield return new WaitForSeconds(0.58f);
        Destroy(this.gameObject);
    }
}
