/*
 * Pays coin bonuses into GameControl's Vault and totalBonus as each level-4 star is tallied, shows
 * the running total on the coinBonus text, and records which stars are now earned so later runs
 * pay the smaller repeat bonus. Start zeroes totalBonus and, going by this GameObject's name,
 * shows the silver state for a star earned in an earlier run. The StarBonus methods read
 * StarCounter_L4's completed flags.
 */
using UnityEngine;
using UnityEngine.UI;

public class StarBonus_L4 : MonoBehaviour
{
    public Text coinBonus;

    private Animator anim;

	void Start ()
    {
        //Initialize Animator
        anim = GetComponent<Animator>();

        //Activate total bonus reader and display bonus
        GameControl.control.totalBonus = 0;
        coinBonus.text = "BONUS: " + GameControl.control.totalBonus.ToString();

        //Check for unlocked stars
        if(this.gameObject.name == "1 Star" && GameControl.control.level04_star01 == true)
        {
            anim.SetBool("Silver1", true);
        }

        if (this.gameObject.name == "2 Star" && GameControl.control.level04_star02 == true)
        {
            anim.SetBool("Silver2", true);
        }

        if (this.gameObject.name == "3 Star" && GameControl.control.level04_star03 == true)
        {
            anim.SetBool("Silver3", true);
        }
    }

    //Method called upon first star acquisition
    public void StarBonus_01()
    {
        //If first star rewarded initially
        if(GameControl.control.level04_star01 == false)
        {
            GameControl.control.Vault += 500;
            GameControl.control.totalBonus += 500;
            coinBonus.text = "BONUS: " + GameControl.control.totalBonus.ToString();
        }

        //If this star has already been earned
        if(GameControl.control.level04_star01 == true)
        {
            GameControl.control.Vault += 200;
            GameControl.control.totalBonus += 200;
            coinBonus.text = "BONUS: " + GameControl.control.totalBonus.ToString();
        }

        //Handle this star if earned out of order
        if (StarCounter_L4.starCountControl.starCompleted_02 == false && StarCounter_L4.starCountControl.starCompleted_03 == false)
        {
            GameControl.control.level04_star01 = true;
        }
    }

    //Method called upon second star acquisition
    public void StarBonus_02()
    {
        //If second star rewarded initially
        if (GameControl.control.level04_star02 == false)
        {
            GameControl.control.Vault += 1000;
            GameControl.control.totalBonus += 1000;
            coinBonus.text = "BONUS: " + GameControl.control.totalBonus.ToString();
        }

        //If this star has already been earned
        if (GameControl.control.level04_star02 == true)
        {
            GameControl.control.Vault += 300;
            GameControl.control.totalBonus += 300;
            coinBonus.text = "BONUS: " + GameControl.control.totalBonus.ToString();
        }

        //Handle this second star if earned out of order
        if (StarCounter_L4.starCountControl.starCompleted_03 == false)
        {
            GameControl.control.level04_star01 = true;
            GameControl.control.level04_star02 = true;
        }
    }

    //Method called upon third star acquisition
    public void StarBonus_03()
    {
        //If third star rewarded initially
        if (GameControl.control.level04_star03 == false)
        {
            GameControl.control.Vault += 1500;
            GameControl.control.totalBonus += 1500;
            coinBonus.text = "BONUS: " + GameControl.control.totalBonus.ToString();
        }

        //If this star has already been earned
        if (GameControl.control.level04_star03 == true)
        {
            GameControl.control.Vault += 500;
            GameControl.control.totalBonus += 500;
            coinBonus.text = "BONUS: " + GameControl.control.totalBonus.ToString();
        }

        //Handle this third star if earned out of order
        if (StarCounter_L4.starCountControl.starCompleted_02 == false)
        {
            GameControl.control.level04_star01 = true;
            GameControl.control.level04_star03 = true;
        }
        else
        {
            GameControl.control.level04_star01 = true;
            GameControl.control.level04_star02 = true;
            GameControl.control.level04_star03 = true;
        }
    }
}
