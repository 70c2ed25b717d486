/*
 * Handles one gold bar: Start sends it left through its Rigidbody2D and finds the multiplier
 * label. OnTriggerEnter2D reacts to the player or to the destruction collider, choosing a branch
 * by the object's own name. A normal bar pays out and raises the shared bonus multiplier, while a
 * minus bar or a missed normal bar resets it to 100. Each path waits two seconds before destroying
 * the object, so animation, particles or sound can finish.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class GoldBar : MonoBehaviour
{
    public static GoldBar goldControl;

    public Rigidbody2D gold;
    public Text multiplier;

    public AudioClip cashOut;
    public AudioClip error;
    AudioSource audio;

    public float movement;
    /// <summary>
    /// Set on the first player contact so later trigger entries from the same bar cannot pay out or
    /// reset again.
    /// </summary>
    public bool counted;

    private Animator anim;

    // Use this for initialization
    void Start()
    {
        counted = false;

        gold = GetComponent<Rigidbody2D>();
        audio = GetComponent<AudioSource>();
        anim = GetComponent<Animator>();

        // Offsets the base leftward speed of -5; with a speed modifier of 2 the bar moves at -3
        // units per second on x.
        movement = -5f + GameControl.control.speedModifier;

        gold.velocity = new Vector2(movement, 0);

        // GameObject.Find returns null when no object has this exact name, and GetComponent on
        // null would then throw.
        multiplier = GameObject.Find("Multiplier Count").GetComponent<Text>();

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter2D(Collider2D trigger)
    {
        if (trigger.gameObject.name == "Ninja_Player" && counted == false)
        {
            // Unity appends (Clone) to instantiated copies, so both the prefab name and its clone
            // name are accepted.
            if (this.gameObject.name == "gold bar" || this.gameObject.name == "gold bar(Clone)")
            {
                counted = true;

                // The payout is the multiplier before it is stepped, so successive bars pay 100,
                // 200 and so on up to 1000, then 1000 each.
                GameControl.control.Vault += GameControl.control.bonusMultiplier;
                ScoreManager.scoreControl.coinCount += GameControl.control.bonusMultiplier;


                // Steps the multiplier by 100 up to 1000; anything at or under 100 jumps to 200,
                // and exactly 1000 matches no branch and stays.
                if (GameControl.control.bonusMultiplier <= 100f)
                {
                    GameControl.control.bonusMultiplier = 200f;

                }
                else if (GameControl.control.bonusMultiplier == 200f)
                {
                    GameControl.control.bonusMultiplier = 300f;
                }
                else if (GameControl.control.bonusMultiplier == 300f)
                {
                    GameControl.control.bonusMultiplier = 400f;
                }
                else if (GameControl.control.bonusMultiplier == 400f)
                {
                    GameControl.control.bonusMultiplier = 500f;
                }
                else if (GameControl.control.bonusMultiplier == 500f)
                {
                    GameControl.control.bonusMultiplier = 600f;
                }
                else if (GameControl.control.bonusMultiplier == 600f)
                {
                    GameControl.control.bonusMultiplier = 700f;
                }
                else if (GameControl.control.bonusMultiplier == 700f)
                {
                    GameControl.control.bonusMultiplier = 800f;
                }
                else if (GameControl.control.bonusMultiplier == 800f)
                {
                    GameControl.control.bonusMultiplier = 900f;
                }
                else if (GameControl.control.bonusMultiplier == 900f)
                {
                    GameControl.control.bonusMultiplier = 1000f;
                }
                else if (GameControl.control.bonusMultiplier > 1000f)
                {
                    GameControl.control.bonusMultiplier = 1000f;
                }

                multiplier.text = "" + GameControl.control.bonusMultiplier;

                GetComponent<ParticleSystem>().Play();

                anim.SetBool("destroyed", true);

                StartCoroutine("destroyBar");

            }
            else if (this.gameObject.name == "gold bar_minus" || this.gameObject.name == "gold bar_minus(Clone)")
            {
                counted = true;

                anim.SetBool("destroyed", true);

                StartCoroutine("destroyBarNoBonus");
            }
        }

        // A collected normal bar has its collider turned off in destroyBar, so only bars the
        // player missed reach this branch.
        if (trigger.gameObject.name == "Destruction_Collider")
        {
            if (this.gameObject.name == "gold bar" || this.gameObject.name == "gold bar(Clone)")
            {
                // Letting a normal bar pass costs the streak, because destroyBarNoBonus resets the
                // multiplier.
                StartCoroutine("destroyBarNoBonus");
            }
            else
            {
                Destroy(this.gameObject);
            }

        }

    }

    IEnumerator destroyBar()
    {
        this.gameObject.GetComponent<PolygonCollider2D>().enabled = false;
        yield return new WaitForSeconds(2f);
        this.GetComponent<ParticleSystem>().Stop();
        Destroy(this.gameObject);
    }

    IEnumerator destroyBarNoBonus()
    {
        audio.PlayOneShot(error);

        // After this, the next normal bar pays 100 and raises the multiplier to 200, while the
        // label shows 0 in the meantime.
        GameControl.control.bonusMultiplier = 100f;
        multiplier.text = "0";

        yield return new WaitForSeconds(2f);

        Destroy(this.gameObject);
    }




}
