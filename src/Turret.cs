using UnityEngine;
using System.Collections;

public class Turret : MonoBehaviour {

    public static Turret DamageControl; //Singleton for managing Turrets and Objects coming into collision.

    //Declarations
    public Sprite hit_03;
    public Sprite hit_02;
    public Sprite hit_01;
    public Sprite hit_00;
    public Transform laserPointHostile;
    public Transform HealthBar;
    public GameObject LaserBoltHostile;
    public GameObject HitPoints;
    private Animator anim;
    private AudioSource audio;
    public float HitPointTracker;
    private bool counted;
    private bool trackerCounted;
    private bool laserActivated;
    public AudioClip laserFiring;

    void Awake()
    {
        DamageControl = this;   
    }

	// Use this for initialization
	void Start () {
        //Declaring Components and variables
        audio = GetComponent<AudioSource>();
        HitPointTracker = 3;
        counted = false;
        laserActivated = false;
        
        //Get and set animator and speed for all turrets to make sure they look consistant. Also disabling animator to keep them from animating before they are activated.
        anim = GetComponent<Animator>();
        if (GameControl.control.speedModifier <= -2)
        {
            anim.speed = 1f;
        }
        if (GameControl.control.speedModifier <= -4)
        {
            anim.speed = 1.5f;
        }
        if (GameControl.control.speedModifier <= -6)
        {
            anim.speed = 2f;
        }
        if (GameControl.control.speedModifier <= -8)
        {
            anim.speed = 3f;
        }

        anim.enabled = false;
    }

    //Method for Lazers and Sounds
    void fireLaser()
    {
        if (laserActivated)
        {
            Instantiate(LaserBoltHostile, laserPointHostile.position, laserPointHostile.rotation);
            audio.PlayOneShot(laserFiring);
        }
    }

    void OnTriggerEnter2D(Collider2D trigger)
    {
        //Start Animation for turret based on Tag
        if (trigger.gameObject.tag == "LaserSweeper")
        {
            anim.enabled = true;
            laserActivated = true;
        }

        //Sections lowers Hit Point Tracker and sends count to counter to lower again on a per hit basis. Based on what sword the player has.
        if (trigger.gameObject.tag == "Player" && !counted)
        {
            counted = true;
            if (Ninja_Script.SwordCount == 0)
            {
                HitPointTracker--;
            }
            if (Ninja_Script.SwordCount == 1)
            {
                HitPointTracker = HitPointTracker - 2;
            }
            if (Ninja_Script.SwordCount >= 2)
            {
                HitPointTracker = HitPointTracker - 3;
            }
            HitPointUpdate();
            StartCoroutine("ReverseCounter");
        }

        //Detect Asteroid for removal
        if (trigger.gameObject.name == "Asteroid_Collider")
        {
            Destroy(gameObject);
        }
    }

    //Animation and method for starting removeal of turret.
    void turretDerezzer()
    {
        anim.SetBool("destroyed", true);
        StartCoroutine("DestroyTurret");

    }

    //Method for changing Sprite completion based on the turrets current hit point status. Also calls Turret Derezzer if below 0
    void HitPointUpdate()
    {

        if (HitPointTracker >= 3)
        {
            HitPoints.GetComponent<SpriteRenderer>().sprite = hit_03;
        }
        else if (HitPointTracker == 2)
        {
            HitPoints.GetComponent<SpriteRenderer>().sprite = hit_02;
        }
        else if (HitPointTracker == 1)
        {
            HitPoints.GetComponent<SpriteRenderer>().sprite = hit_01;
        }
        else if (HitPointTracker <= 0)
        {
            HitPoints.GetComponent<SpriteRenderer>().sprite = hit_00;
        }
        if (HitPointTracker <= 0)
        {

            turretDerezzer();

        }
    }

    //Counter to stop many hits from destroying it rapidly. 
    IEnumerator ReverseCounter()
    {
        yield return new WaitForSeconds(0.25f);
        counted = false;
    }

    //Animation start time before removal of turret and activation of turret counter on mission controll.
    IEnumerator DestroyTurret()
    {
        if (!Ninja_Script.PlayerController.inLevel && !Ninja_Script.PlayerController.inTut && !trackerCounted)
        {
            MissionHandler.controller.turretTracker++;
            trackerCounted = true;
        }
            yield return new WaitForSeconds(0.6f);
        Destroy(gameObject);
    }

}
