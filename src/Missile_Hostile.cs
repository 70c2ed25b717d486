/*
 * A hostile missile flies left fast, and on its first contact with the player it plays its
 * destroyed animation and an explosion sound, shows a +5 popup, adds 5 to the score and the long
 * haul tracker, and is removed 0.6 s later. Reaching the object named Destruction_Collider removes
 * it at once.
 */
using UnityEngine;
using System.Collections;

public class Missile_Hostile : MonoBehaviour
{

    public float speed;
    public float movement;
    public Rigidbody2D missile;
    public bool attacked;
    public bool counted;
    public bool plusText;

    public AudioClip explosion;

    private Animator anim;
    private AudioSource audio;

    public Transform plusPoint;
    public GameObject sparkParticle;
    public GameObject scorePlus5;

    void Start()
    {
        // Setup Missile
        counted = false;
        anim = GetComponent<Animator>();
        audio = GetComponent<AudioSource>();
        missile = GetComponent<Rigidbody2D>();
        // A speed modifier of 2 makes this -13, so a higher modifier slows the missile.
        movement = -15f + GameControl.control.speedModifier;
        missile.velocity = new Vector2(movement, 0);
    }

    void Update()
    {

    }


    // MISSILE TRIGGERS
    private void OnTriggerEnter2D(Collider2D trigger)
    {
        // DETECTS WHEN MISILE HITS THE PLAYER
        if (trigger.gameObject.tag == "Player")
        {
            // counted makes only the first player contact score, even if the trigger fires again
            // before removal.
            if (!counted)
            {
                counted = true;
                anim.SetBool("destroyed", true);
                StartCoroutine("DestroyMissile");
                StartCoroutine("ScorePlusFive");
                audio.PlayOneShot(explosion);
                GameControl.control.Score += 5;
                // LONG HAUL SCORE TRACKER
                GameControl.control.LongHaulMedalTracker += 5;
        
            }
        }

        // DETECTS WHEN MISSILE GETS TO THE KILL ZONE
        if (trigger.gameObject.name == "Destruction_Collider")
        {
            Destroy(this.gameObject);
        }
    }

    // JUST DESTROYS THE MISSILE
    IEnumerator DestroyMissile()
    {
        yield return new WaitForSeconds(0.6f);
        Destroy(this.gameObject);

    }

    //PLUS FIVE APPEAR SEQUENCE
    IEnumerator ScorePlusFive()
    {
        // plusText stops a second popup while the 0.05 s wait is pending.
        if (!plusText)
        {
            Instantiate(scorePlus5, plusPoint.position, Quaternion.Euler(0, 0, 0));
            plusText = true;
        }
        yield return new WaitForSeconds(0.05f);
        plusText = false;

    }


}
