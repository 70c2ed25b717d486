/*
 * A hornet enemy flies left at a speed set once in Start, and the first time the player touches it
 * while the ninja is alive it awards points by tag, plays its destroyed animation and removes
 * itself half a second later. A "Hornet" gives 5 points; a "G_Hornet" gives 25 and also raises the
 * level 2 green hornet count and star parameter 2. It reads and writes the GameControl.control,
 * L2_ParTracker.controller and StarControl.starController singletons, which must exist before a
 * hit. The counted flag makes repeated trigger entries score only once.
 */
using UnityEngine;
using System.Collections;

public class Hornet : MonoBehaviour
{

    public bool counted;
    public bool plusText;
    // Setting their speed
    public float movement;
    public Rigidbody2D blankObject;

    private Animator anim;

    public Transform plusPoint;
    public GameObject scorePlus5;
    public GameObject scorePlus25;

    // Use this for initialization
    void Start()
    {
        anim = GetComponent<Animator>();
        blankObject = GetComponent<Rigidbody2D>();

        //  Sets Hornet Horzontal Speed
        movement = -2.5f + GameControl.control.speedModifier;
        // The base of -2.5 is offset by the global speed modifier, so a modifier of 0.5 gives -2.0
        // and a slower hornet.
        blankObject.velocity = new Vector2(movement, 0);

        counted = false;
        plusText = false;
    }

    // HORNET COLLISION TRIGGERS
    void OnTriggerEnter2D(Collider2D trigger)
    {
        // PLAYER COILLISION TRIGGER
        if (trigger.gameObject.tag == "Player")
        {
            if (!counted)
            {
                handleHit();
            }
        }
        if (trigger.gameObject.name == "Destruction_Collider")
        {
            Destroy(this.gameObject);
        }
    }
    void handleHit()
    {
        // While the ninja is dead nothing happens and counted stays false, so a later touch can
        // still score.
        if (Ninja_Script.isAlive)
        {
            if (gameObject.tag == "Hornet")
            {
                if (!counted)
                {
                    counted = true;
                    GameControl.control.Score += 5;
                    // LONG HAUL SCORE TRACKER
                    GameControl.control.LongHaulMedalTracker += 5;
                    StartCoroutine("ScorePlusFive");
                }
            }
            else if (gameObject.tag == "G_Hornet")
            {
                if (!counted)
                {
                    counted = true;
                    GameControl.control.Score += 25;
                    // LONG HAUL SCORE TRACKER
                    GameControl.control.LongHaulMedalTracker += 25;
                    L2_ParTracker.controller.greenHornet++;
                    // STAR TRACKER
                    StarControl.starController.parameter2Tracker++;
                    StartCoroutine("ScorePlusTwentyFive");
                }
            }

            // This runs for any tag while the ninja is alive, so a hornet with neither tag is
            // destroyed without scoring.
            anim.SetBool("destroyed", true);
            StartCoroutine("DestroyHornet");
        }
    }
    IEnumerator DestroyHornet()
    {
        yield return new WaitForSeconds(0.5f);
        Destroy(this.gameObject);

    }

    //PLUS FIVE APPEAR SEQUENCE
    IEnumerator ScorePlusFive()
    {
        // plusText blocks a second popup while the 0.05 s wait is pending.
        if (!plusText)
        {
            Instantiate(scorePlus5, plusPoint.position, Quaternion.Euler(0, 0, 0));
            plusText = true;
        }
        yield return new WaitForSeconds(0.05f);
        plusText = false;

    }

    //PLUS TWENTY FIVE APPEAR SEQUENCE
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
