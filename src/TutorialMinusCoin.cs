using UnityEngine;
using System.Collections;

public class TutorialMinusCoin : MonoBehaviour
{

    //Declarations
    public float speed;
    public float movement;
    public Rigidbody2D minusCoin;
    private bool minusCoinBuffer;
    public AudioSource audio;
    public AudioClip coinDrop;
    public SoundFX soundFX;

    // Use this for initialization
    void Start()
    {
        //Initialize sound and components
        audio = GetComponent<AudioSource>();
        soundFX = FindObjectOfType<SoundFX>();
        minusCoin = GetComponent<Rigidbody2D>();

        //Set speed of all minus coins
        movement = -3 + GameControl.control.speedModifier;
        minusCoin.velocity = new Vector2(movement, 0);
        minusCoinBuffer = false;
    }

    // Update is called once per frame
    void Update()
    {

    }

    //Various methods for collider, particles, and sound activation.
    void OnTriggerEnter2D(Collider2D trigger)
    {
        if (trigger.gameObject.tag == "Player" && !minusCoinBuffer)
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
        GetComponent<ParticleSystem>().Stop();
        
    }
}
