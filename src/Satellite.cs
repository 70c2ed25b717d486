/*
 * Drifting hazard that flies left at a random speed and reacts when the player touches it. On
 * player contact, the object's tag sets how many swords (Ninja_Script.SwordCount) are needed:
 * small and Potato need 0, medium needs 1 and large needs 2. With enough swords, handleHit scores
 * once, spawns a score pop-up and starts DestroySat. With too few, a NoDamage animation plays and
 * Resume clears it after 0.5 seconds. Touching the named destruction or asteroid colliders removes
 * the object at once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Satellite : MonoBehaviour
{
    public float speed;
    public float movement;

    public Rigidbody2D satellite;

    public bool attacked;
    /// <summary>
    /// Set once points are awarded, so a second hit on the same object cannot score again.
    /// </summary>
    public bool counted;
    /// <summary>
    /// Guards the score pop-up coroutines so only one pop-up is spawned while the 0.05-second
    /// window is open.
    /// </summary>
    public bool plusText;

    public Transform plusPoint;
    public GameObject sparkParticle;
    public GameObject scorePlus5;
    public GameObject scorePlus15;
    public GameObject scorePlus25;

    private Animator anim;

    // Start is called before the first frame update
    void Start()
    {
        counted = false;
        anim = GetComponent<Animator>();
        satellite = GetComponent<Rigidbody2D>();

        // Random.Range returns a value between -6 and -2 whatever the argument order, and
        // speedModifier shifts it: for example -4 + (-1) = -5, which moves it faster to the left.
        movement = Random.Range(-2f, -6f) + GameControl.control.speedModifier;
        satellite.velocity = new Vector2(movement, 0);

        // The Animator stays off while the object drifts and is switched on only at the first
        // player contact.
        anim.enabled = false;
    }

    // Update is called once per frame
    void Update()
    {

    }

    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Player")
        {
            anim.enabled = true;

            if (gameObject.tag == "A_Small" || gameObject.tag == "Potato")
            {
                if (Ninja_Script.SwordCount >= 0)
                {
                    handleHit();
                }
            }

            if (gameObject.tag == "A_Med")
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

            if (gameObject.tag == "A_Large")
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

        // Checked separately from the player branch, by name rather than tag.
        if (col.gameObject.name == "Destruction_Collider" || col.gameObject.name == "Asteroid_Collider")
        {
            GameObject.Destroy(gameObject);
        }
    }

    private void handleHit()
    {
        // Scoring needs a live player, or CurrentMissile exactly 8; otherwise the hit does
        // nothing.
        if (Ninja_Script.isAlive || GameControl.control.CurrentMissile == 8f)
        {
            if (gameObject.tag == "A_Small" && !counted)
            {
                counted = true;
                GameControl.control.Score += 5f;
                GameControl.control.LongHaulMedalTracker += 5f;
                StartCoroutine("ScorePlusFive");
            }
            else if (gameObject.tag == "A_Med" && !counted)
            {
                counted = true;
                GameControl.control.Score += 15f;
                GameControl.control.LongHaulMedalTracker += 15f;
                StartCoroutine("ScorePlusFifteen");
            }
            else if (gameObject.tag == "A_Large" && !counted)
            {
                counted = true;
                GameControl.control.Score += 25f;
                GameControl.control.LongHaulMedalTracker += 25f;
                StartCoroutine("ScorePlusTwentyFive");
            }

            // Reached for every qualifying tag, so a Potato is destroyed without adding score.
            anim.SetBool("destroyed", true);
            StartCoroutine("DestroySat");
        }
    }

    private void handleBuffer()
    {
        anim.enabled = true;
        anim.SetBool("destroyed", true);
        StartCoroutine("DestroySat");
    }

    IEnumerator DestroySat()
    {
        // Disabling the collider first stops further triggers during the 0.5-second destruction
        // animation.
        this.gameObject.GetComponent<PolygonCollider2D>().enabled = false;
        yield return new WaitForSeconds(0.5f);
        Destroy(this.gameObject);
    }

    IEnumerator Resume()
    {
        yield return new WaitForSeconds(0.5f);
        anim.SetBool("NoDamage", false);
    }

    IEnumerator ScorePlusFive()
    {
        if (!plusText)
        {
            Instantiate(scorePlus5, plusPoint.position, Quaternion.Euler(0, 0, 0));
            plusText = true;
        }
        yield return new WaitForSeconds(0.05f);
        plusText = false;
    }

    IEnumerator ScorePlusFifteen()
    {
        if (!plusText)
        {
            Instantiate(scorePlus15, plusPoint.position, Quaternion.Euler(0, 0, 0));
            plusText = true;
        }
        yield return new WaitForSeconds(0.05f);
        plusText = false;
    }

    IEnumerator ScorePlusTwentyFive()
    {
        if (!plusText)
        {
            Instantiate(scorePlus25, plusPoint.position, Quaternion.Euler(0, 0, 0));
            plusText = true;
        }
        yield return new WaitForSeconds(0.05f);
        plusText = false;
    }
}
