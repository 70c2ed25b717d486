/*
 * Drives one enemy drone: it flies left at a randomized speed, reacts to the player according to
 * its size tag, and awards score once when it is destroyed. A hit on a medium or large drone
 * counts only if Ninja_Script.SwordCount is high enough; otherwise the drone plays a brief
 * no-damage animation. Destruction goes through destroydrone, which disables the collider and
 * removes the object after half a second. The counted flag keeps score and trackers from being
 * added twice.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Drone : MonoBehaviour {
    public float movement;
    public Rigidbody2D drone;

    public bool attacked;
    public bool counted;
    public bool plusText;

    public Transform plusPoint;
    public GameObject sparkParticle;

    public GameObject scorePlus5;
    public GameObject scorePlus15;
    public GameObject scorePlus25;

    private Animator anim;

    void Start()
    {
        counted = false;
        anim = GetComponent<Animator>();
        drone = GetComponent<Rigidbody2D>();
        // With these float bounds Random.Range gives a value between -3.75 and -2, and then
        // speedModifier is added; with a modifier of 0.5 the drone moves at between -3.25 and -1.5
        // units per second.
        movement = Random.Range(-2f, -3.75f)+ GameControl.control.speedModifier;
        drone.velocity = new Vector2(movement, 0);
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if(col.gameObject.tag == "Player")
        {
            if (this.gameObject.tag == "A_Small" || this.gameObject.tag == "Potato")
            {
                // Any SwordCount of 0 or more passes, so small drones and those tagged Potato
                // reach handleHit at every sword level.
                if (Ninja_Script.SwordCount >= 0)
                {
                    handleHit();
                }
            }
            if (this.gameObject.tag == "A_Med")
            {
                if (Ninja_Script.SwordCount >= 1)
                {
                    handleHit();
                }
                else
                {
                    anim.SetBool("NoDamage", true);
                    StartCoroutine("Resume");
                }
            }
            if (this.gameObject.tag == "A_Large")
            {
                if (Ninja_Script.SwordCount >= 2)
                {
                    handleHit();
                }
                else
                {
                    anim.SetBool("NoDamage", true);
                    StartCoroutine("Resume");
                }
            }
        }
        // Reaching the destruction collider removes the drone at once, with no animation and no
        // score.
        if(col.gameObject.name == "Destruction_Collider")
        {
            Destroy(this.gameObject);
        }
        // Contact with a buffer or a solid plays the destroy animation but awards nothing.
        if (col.gameObject.tag == "buffer" || col.gameObject.tag == "Solid")
        {
            handleBuffer();
        }
    }

    void handleHit()
    {
        // The score branch runs while the player is alive or when CurrentMissile is 8. A drone
        // tagged Potato matches none of the tag checks, so it is destroyed without score.
        if (Ninja_Script.isAlive || GameControl.control.CurrentMissile == 8)
        {
            if (this.gameObject.tag == "A_Small" && !counted)
            {
                counted = true;
                GameControl.control.Score += 5;
                StarControl.starController.parameter2Tracker++;
                StartCoroutine("ScorePlusFive");
            }
            else if (this.gameObject.tag == "A_Med" && !counted)
            {
                counted = true;
                GameControl.control.Score += 15;
                StarControl.starController.parameter2Tracker++;
                StartCoroutine("ScorePlusFifteen");
            }
            else if (this.gameObject.tag == "A_Large" && !counted)
            {
                counted = true;
                GameControl.control.Score += 25;
                StarControl.starController.parameter2Tracker++;
                StartCoroutine("ScorePlusTwentyFive");
            }
            anim.SetBool("destroyed", true);
            StartCoroutine("destroydrone");
        }
        else if (this.gameObject.tag == "A_Small" && !Ninja_Script.invulnerable && !counted)
        {
            // When the player is neither alive nor invulnerable, a small drone only adds one to
            // RockletMedalTracker, once, and stays in place.
            counted = true;
            GameControl.control.RockletMedalTracker++;
        }
    }

    void handleBuffer()
    {
        anim.SetBool("destroyed", true);
        StartCoroutine("destroydrone");
    }
    
    IEnumerator destroydrone()
    {
        // Disabling the collider first stops further triggers during the half-second destroy
        // animation.
        this.gameObject.GetComponent<PolygonCollider2D>().enabled = false;
        yield return new WaitForSeconds(.5f);
        Destroy(this.gameObject);
    }

    IEnumerator Resume()
    {
        yield return new WaitForSeconds(.5f);
        anim.SetBool("NoDamage", false);
    }

    IEnumerator ScorePlusFive()
    {
        // plusText stops a second score popup from spawning within 0.05 seconds.
        if(!plusText)
        {
            Instantiate(scorePlus5, plusPoint.position, Quaternion.Euler(Vector3.zero));
            plusText = true;
        }
        yield return new WaitForSeconds(.05f);
        plusText = false;
    }

    IEnumerator ScorePlusFifteen()
    {
        if (!plusText)
        {
            Instantiate(scorePlus15, plusPoint.position, Quaternion.Euler(Vector3.zero));
            plusText = true;
        }
        yield return new WaitForSeconds(.05f);
        plusText = false;
    }

    IEnumerator ScorePlusTwentyFive()
    {
        if (!plusText)
        {
            Instantiate(scorePlus25, plusPoint.position, Quaternion.Euler(Vector3.zero));
            plusText = true;
        }
        yield return new WaitForSeconds(.05f);
        plusText = false;
    }
}
