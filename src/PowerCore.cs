/*
 * Moves a collectible core left at a fixed speed. The first time the object named Ninja_Player
 * touches it, it adds one to StarControl's parameter2Tracker, plays the collect sound and
 * animation, and removes itself three seconds later. Touching Destruction_Collider removes it at
 * once.
 */
using UnityEngine;
using System.Collections;

public class PowerCore : MonoBehaviour {
    /// <summary>
    /// Each instance's Awake overwrites this, so it refers to the last core awoken.
    /// </summary>
    public static PowerCore controller;
    public GameObject magneticEffect;
    public Rigidbody2D powerCore;
    public float speed;
    public bool counted;
    public AudioClip pulsating;
    public AudioClip derezz;
    private AudioSource audioCore;
    private Animator anim;

    void Awake()
    {
        controller = this;
        
    }

    // Use this for initialization
    void Start () {
        anim = GetComponent<Animator>();
        audioCore = GetComponent<AudioSource>();
        powerCore = GetComponent<Rigidbody2D>();
        magneticEffect.SetActive(false);
        // Overrides any inspector value, and the velocity is set only here in Start.
        speed = -3;
        counted = false;
        powerCore.velocity = new Vector2(speed, 0);
    }

    void OnTriggerEnter2D (Collider2D trigger)
    {
        if (trigger.gameObject.name == "Ninja_Player" && counted == false)
        {
            // Set first so the core counts once, even though it stays in the trigger for three
            // seconds before it is destroyed.
            counted = true;
            StarControl.starController.parameter2Tracker++;
            audioCore.PlayOneShot(derezz, 1.0f);
            anim.SetBool("collected", true);
            magneticEffect.SetActive(true);
            StartCoroutine("Disappear");
        }
        if(trigger.gameObject.name == "Destruction_Collider")
        {
            Destroy(gameObject);
        }
    }

    IEnumerator Disappear()
    {
        yield return new WaitForSeconds(3);
        Destroy(gameObject);
        
    }
}
