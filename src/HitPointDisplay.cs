using UnityEngine;
using System.Collections;

public class HitPointDisplay : MonoBehaviour
{

    //Declarations
    public Sprite hit_03;
    public Sprite hit_02;
    public Sprite hit_01;
    public Sprite hit_00;
    public SpriteRenderer healthBar;

    //Needed Components
    public GameObject TurretTracker;
    private Turret turret;
    private float HitPointTracker;
    private bool counted;
    
	// Use this for initialization
	void Start () {
	    //Initializnig HitPoint Tracker
        HitPointTracker = 3;
        counted = false;

        //Initializing Components and fetching Script found on Turret for access
        healthBar = GetComponent<SpriteRenderer>();
        turret = TurretTracker.GetComponent<Turret>();
    }
	
	// Update is called once per frame
	void Update () {
        //Set the Hit Point Tracker to the same amount within the Turret. For Comparison to set the Sprite for the health bar
        HitPointTracker = turret.HitPointTracker;

        //Health Bar section comparing the HitPoint tracker to its current value to set Sprites apropriately
        if (HitPointTracker >= 3)
        {
            healthBar.sprite = hit_03;
        }
        else if (HitPointTracker == 2)
        {
            healthBar.sprite = hit_02;
        }
        else if (HitPointTracker == 1)
        {
            healthBar.sprite = hit_01;
        }
        else if (HitPointTracker <= 0)
        {
            healthBar.sprite = hit_00;
        }
	}

    void OnTriggerEnter2D(Collider2D trigger)
    {
        //Method for reducing the Hit Point tracker based on the players impact at current level. Also passes number off to Counter script for a reverse counter
        if (trigger.gameObject.tag == "Player" && !counted && Ninja_Script.isAlive)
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
            StartCoroutine("ReverseCounter");
        }
        else if (trigger.gameObject.tag == "Player" && !counted && GameControl.control.CurrentMissile == 8)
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
            StartCoroutine("ReverseCounter");
        }
    }

    //Counter to stop him from rapidly destroying the entire thing. before went down around 5000 hit point tracking with one sword in about 3 secs. Counter helps fix that.
    IEnumerator ReverseCounter()
    {
        yield return new WaitForSeconds(0.25f);
        counted = false;
    }
}
