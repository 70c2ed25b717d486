using UnityEngine;
using UnityEngine.UI;

public class StarBonus_L1 : MonoBehaviour
{

    // Bonus Cash Text
    public Text coinBonus;

    public AudioClip cashBonus;

    private Animator anim;
    private AudioSource audio;

    // Use this for initialization

    void Awake()
    {

    }
    /// <summary>
    /// Handles the level 1 star payout screen: Start clears the bonus total and plays the
    /// earned-before animation for each star, and each StarBonus method pays into the Vault,
    /// updates the bonus text and records the level 1 stars. A first-time star pays 500, 1000 or
    /// 1500, and a repeat pays 200, 200 or 300. The recorded flags depend on
    /// StarCounter_L1.starCountControl, so that instance must be set before these methods run.
    /// </summary>
    void Start()
    {
        anim = GetComponent<Animator>();
        audio = GetComponent<AudioSource>();

        // Star Bonus Value Setting
        GameControl.control.totalBonus = 0;
        coinBonus.text = "BONUS: " + GameControl.control.totalBonus;

        // Star Animations
        if (this.gameObject.name == "1 Star")
        {
            // The star's animation is chosen by the object's name, and it plays only when that
            // level 1 star was already earned.
            if (GameControl.control.level01_star01)
            {
                anim.SetBool("Silver1", true);
            }
        }
        if (this.gameObject.name == "2 Star")
        {
            if (GameControl.control.level01_star02)
            {
                anim.SetBool("Silver2", true);
            }
        }
        if (this.gameObject.name == "3 Star")
        {
            if (GameControl.control.level01_star03)
            {
                anim.SetBool("Silver3", true);
            }
        }
    }
    // Update is called once per frame
    void Update()
    {
    }

    // Financial Star Bonuses

    public void StarBonus_01()
    {
        // The first branch does not change the flag, so exactly one of these two payouts runs on
        // each call.
        if (!GameControl.control.level01_star01)
        {
            GameControl.control.Vault += 500;
            GameControl.control.totalBonus += 500;
            coinBonus.text = "BONUS: " + GameControl.control.totalBonus;
        }
        if (GameControl.control.level01_star01)
        {
            GameControl.control.Vault += 200;
            GameControl.control.totalBonus += 200;
            coinBonus.text = "BONUS: " + GameControl.control.totalBonus;
        }
        // Star 1 is recorded here only when neither star 2 nor star 3 was completed this run; the
        // other methods record it in those cases.
        if (!StarCounter_L1.starCountControl.starCompleted_02)
        {
            if (!StarCounter_L1.starCountControl.starCompleted_03)
            {
                GameControl.control.level01_star01 = true;
            }
        }
    }

    public void StarBonus_02()
    {
        if (!GameControl.control.level01_star02)
        {
            GameControl.control.Vault += 1000;
            GameControl.control.totalBonus += 1000;
            coinBonus.text = "BONUS: " + GameControl.control.totalBonus;
        }
        if (GameControl.control.level01_star02)
        {
            GameControl.control.Vault += 200;
            GameControl.control.totalBonus += 200;
            coinBonus.text = "BONUS: " + GameControl.control.totalBonus;
        }
        // If star 3 was completed this run, StarBonus_03 records all three flags instead.
        if (!StarCounter_L1.starCountControl.starCompleted_03)
        {
            GameControl.control.level01_star01 = true;
            GameControl.control.level01_star02 = true;
        }
    }

    public void StarBonus_03()
    {
        if (!GameControl.control.level01_star03)
        {
            GameControl.control.Vault += 1500;
            GameControl.control.totalBonus += 1500;
            coinBonus.text = "BONUS: " + GameControl.control.totalBonus;
        }
        if (GameControl.control.level01_star03)
        {
            GameControl.control.Vault += 300;
            GameControl.control.totalBonus += 300;
            coinBonus.text = "BONUS: " + GameControl.control.totalBonus;
        }
        // If star 2 was also completed, all three flags are recorded; otherwise stars 1 and 3.
        if (!StarCounter_L1.starCountControl.starCompleted_02)
        {
            GameControl.control.level01_star01 = true;
            GameControl.control.level01_star03 = true;
        }
        else 
        {
            GameControl.control.level01_star01 = true;
            GameControl.control.level01_star02 = true;
            GameControl.control.level01_star03 = true;
        }
    }
}
