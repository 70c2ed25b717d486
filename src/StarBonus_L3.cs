/*
 * Pays coin bonuses into GameControl's Vault and totalBonus as each level-3 star is tallied, shows
 * the running total on the coinBonus text, and records which stars are now earned so later runs
 * pay the smaller repeat bonus. Start zeroes totalBonus and, going by this GameObject's name,
 * shows the silver state for a star earned in an earlier run. The StarBonus methods read
 * StarCounter_L3's completed flags, so that counter's Start must already have assigned
 * starCountControl before any of them is called.
 */
using UnityEngine;
using UnityEngine.UI;

public class StarBonus_L3 : MonoBehaviour
{
    public Text coinBonus;
    public AudioClip cashBonus;

    private Animator anim;
    private AudioSource audio;

	void Awake()
	{	
	}

	// Use this for initialization
	void Start ()
    {
        //Initialize Animator
        anim = GetComponent<Animator>();
        audio = GetComponent<AudioSource>();

        //Activate total bonus reader and display bonus
        GameControl.control.totalBonus = 0;
        coinBonus.text = "BONUS: " + GameControl.control.totalBonus.ToString();

        //Check for unlocked stars
        if(this.gameObject.name == "1 Star" && GameControl.control.level03_star01 == true)
        {
            // Only the instance named "1 Star" whose star was recorded in an earlier run gets the
            // silver animator flag; the other two checks work the same way for their own names.
            anim.SetBool("Silver1", true);
        }

        if (this.gameObject.name == "2 Star" && GameControl.control.level03_star02 == true)
        {
            anim.SetBool("Silver2", true);
        }

        if (this.gameObject.name == "3 Star" && GameControl.control.level03_star03 == true)
        {
            anim.SetBool("Silver3", true);
        }
    }
	
	// Update is called once per frame
	void Update()
    {
		
	}

    //Method called upon first star acquisition
    public void StarBonus_01()
    {
        //If first star rewarded initially
        if(GameControl.control.level03_star01 == false)
        {
            // The first-time and repeat branches never both run, because the earned flag is only
            // set further down, after both checks.
            GameControl.control.Vault += 500;
            GameControl.control.totalBonus += 500;
            coinBonus.text = "BONUS: " + GameControl.control.totalBonus.ToString();
        }

        //If this star has already been earned
        if(GameControl.control.level03_star01 == true)
        {
            // A repeat tally pays less: all three stars give 200 + 300 + 500 = 1000 coins, against
            // 500 + 1000 + 1500 = 3000 on the first earning.
            GameControl.control.Vault += 200;
            GameControl.control.totalBonus += 200;
            coinBonus.text = "BONUS: " + GameControl.control.totalBonus.ToString();
        }

        //Handle this star if earned out of order
        if (StarCounter_L3.starCountControl.starCompleted_02 == false && StarCounter_L3.starCountControl.starCompleted_03 == false)
        {
            // Star one is only recorded here when neither later slot was filled, since
            // StarBonus_02 and StarBonus_03 record star one themselves.
            GameControl.control.level03_star01 = true; 
        }
    }

    //Method called upon second star acquisition
    public void StarBonus_02()
    {
        //If second star rewarded initially
        if (GameControl.control.level03_star02 == false)
        {
            GameControl.control.Vault += 1000;
            GameControl.control.totalBonus += 1000;
            coinBonus.text = "BONUS: " + GameControl.control.totalBonus.ToString();
        }

        //If this star has already been earned
        if (GameControl.control.level03_star02 == true)
        {
            GameControl.control.Vault += 300;
            GameControl.control.totalBonus += 300;
            coinBonus.text = "BONUS: " + GameControl.control.totalBonus.ToString();
        }

        //Handle this second star if earned out of order
        if (StarCounter_L3.starCountControl.starCompleted_03 == false)
        {
            // When the third slot was filled, StarBonus_03's else branch records all three, so
            // this branch is left to it.
            GameControl.control.level03_star01 = true;
            GameControl.control.level03_star02 = true;
        }
    }

    //Method called upon third star acquisition
    public void StarBonus_03()
    {
        //If third star rewarded initially
        if (GameControl.control.level03_star03 == false)
        {
            GameControl.control.Vault += 1500;
            GameControl.control.totalBonus += 1500;
            coinBonus.text = "BONUS: " + GameControl.control.totalBonus.ToString();
        }

        //If this star has already been earned
        if (GameControl.control.level03_star03 == true)
        {
            GameControl.control.Vault += 500;
            GameControl.control.totalBonus += 500;
            coinBonus.text = "BONUS: " + GameControl.control.totalBonus.ToString();
        }

        //Handle this third star if earned out of order
        if (StarCounter_L3.starCountControl.starCompleted_02 == false)
        {
            // If the second slot is empty this records stars one and three; otherwise all three
            // goals were met, and all three flags are set.
            GameControl.control.level03_star01 = true;
            GameControl.control.level03_star03 = true;
        }
        else
        {
            GameControl.control.level03_star01 = true;
            GameControl.control.level03_star02 = true;
            GameControl.control.level03_star03 = true;
        }
    }

}
