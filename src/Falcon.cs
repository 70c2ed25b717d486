using UnityEngine;

public class Falcon : MonoBehaviour {

    //Declarations
    public float movement;
    public Rigidbody2D Ship;
    public AudioClip jetfire;
    private AudioSource spacialAudio;

    void Awake()
    {
        //Set startup sound source
        spacialAudio = GetComponent<AudioSource>();
    }

	// Use this for initialization
	void Start () {
        //InitializeComponents
        Ship = GetComponent<Rigidbody2D>();
        movement = -18 + GameControl.control.speedModifier;
        Ship.velocity = new Vector2(movement, 0);
	}

    void OnTriggerEnter2D(Collider2D trigger)
    {
        //Method for fire sound effect
        if (trigger.gameObject.name == "LaserSweeper")
        {
            spacialAudio.clip = jetfire;
            spacialAudio.PlayOneShot(jetfire);
        }
    }

}
