using UnityEngine;
using System.Collections;

public class UFO : MonoBehaviour {

    //Declarations
    public Rigidbody2D ufo;
    public GameObject contactMine;
    public GameObject laserBlast;
    public Transform spawnPoint;
    private Animator anim;
    private AudioSource audio;
    public float speed;
    public AudioClip laserFire;

    // Use this for initialization
    void Start() {
        //Initialize Sounds and Components
        audio = GetComponent<AudioSource>();
        anim = GetComponent<Animator>();
        ufo = GetComponent<Rigidbody2D>();

        //Declare Speed
        speed = -4f + GameControl.control.speedModifier;
        ufo.velocity = new Vector2(speed, 0);

        //Run Method for Mine UFO
        if (gameObject.tag == "UFO_Med") {
            StartCoroutine("MineDrop");
        }

    }

    // Update is called once per frame
    void Update() {

    }

    //Method for when object interacts With Player collider objects
    void OnTriggerEnter2D(Collider2D trigger)
    {

        if (trigger.gameObject.tag == "Player")
        {
            SpecOpsHandler.MissionControl.ufoTracker++;
            GameControl.control.UFOMedalTracker++;
            handleHit();
        }

        //Method for when Settled Laser fires Lazer Bolt
        if (trigger.gameObject.name == "LaserSweeper" && gameObject.tag == "UFO_Laser" )
        {
            Instantiate(laserBlast, spawnPoint.position, spawnPoint.rotation);
            if (GameControl.control.muteSFX == false)
            {
                audio.PlayOneShot(laserFire);
            }
        }

        //Destruction Method attached to Destruction wall
        if (trigger.gameObject.name == "Destruction_Collider")
        {
            StartCoroutine("destroyUfo");
        }

    }

    //Method for Activating the destruction animation for UFO
    void handleHit()
    {
        anim.SetBool("destroyed", true);
        StartCoroutine("destroyUfo");
    }

    //Method Determining the remove for the destroyed UFO after set amount of time
    IEnumerator destroyUfo ()
    {
        GetComponent<PolygonCollider2D>().enabled = false;
        yield return new WaitForSeconds(0.6f);
        Destroy(gameObject);
    }

    //Method for determining how long before the first couple of UFOs drop their mines
    IEnumerator MineDrop()
    {
        yield return new WaitForSeconds(4f + GameControl.control.speedModifier/1.75f);
        Instantiate(contactMine, spawnPoint.position, spawnPoint.rotation);
    }
    
}
