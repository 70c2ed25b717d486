/*
 * Pays the coin bonus for each Level Two star and sits on objects named "1 Star", "2 Star" and "3
 * Star", which share GameControl.control.totalBonus. Start zeroes that total and shows it, and
 * switches the star to its silver animation if it was earned before. Each StarBonus method pays
 * more the first time than on repeats. It then records earned stars using the run results held by
 * StarCounter_L2.
 */
using UnityEngine;
using UnityEngine.UI;

public class StarBonus_L2 : MonoBehaviour
{
    public Text coinBonus;
    public AudioClip cashBonus;
    private Animator anim;

    private AudioSource audio;

    void Awake()
    {
        
    }

    void Start()
    {
        anim = GetComponent<Animator>();
        audio = GetComponent<AudioSource>();

        GameControl.control.totalBonus = 0;
        coinBonus.text = "BONUS: " + GameControl.control.totalBonus;

        // The object's name decides which saved star flag it reads, so renaming it in the scene
        // stops the silver state.
        if (this.gameObject.name == "1 Star" && GameControl.control.level02_star01)
        {
            anim.SetBool("Silver1", true);
        }
        if (this.gameObject.name == "2 Star" && GameControl.control.level02_star02)
        {
            anim.SetBool("Silver2", true);
        }
        if (this.gameObject.name == "3 Star" && GameControl.control.level02_star03)
        {
            anim.SetBool("Silver3", true);
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void StarBonus_01()
    {
        // Both branches test the same flag, which changes only further down, so exactly one
        // applies: 500 coins the first time, 200 afterwards.
        if (!GameControl.control.level02_star01)
        {
            GameControl.control.Vault += 500;
            GameControl.control.totalBonus += 500;
            coinBonus.text = "BONUS: " + GameControl.control.totalBonus;
        }

        if (GameControl.control.level02_star01)
        {
            GameControl.control.Vault += 200;
            GameControl.control.totalBonus += 200;
            coinBonus.text = "BONUS: " + GameControl.control.totalBonus;
        }

        // If star 2 or star 3 was also completed this run, that method sets star 1's flag instead.
        if (!StarCounter_L2.starCountControl.starCompleted_02 && !StarCounter_L2.starCountControl.starCompleted_03)
        {
            GameControl.control.level02_star01 = true;
        }
    }

    public void StarBonus_02()
    {
        if (!GameControl.control.level02_star02)
        {
            GameControl.control.Vault += 1000;
            GameControl.control.totalBonus += 1000;
            coinBonus.text = "BONUS: " + GameControl.control.totalBonus;
        }

        if (GameControl.control.level02_star02)
        {
            GameControl.control.Vault += 300;
            GameControl.control.totalBonus += 300;
            coinBonus.text = "BONUS: " + GameControl.control.totalBonus;
        }

        // When star 3 was completed, StarBonus_03 sets all three flags.
        if (!StarCounter_L2.starCountControl.starCompleted_03)
        {
            GameControl.control.level02_star01 = true;
            GameControl.control.level02_star02 = true;
        }
    }

    public void StarBonus_03()
    {
        if (!GameControl.control.level02_star03)
        {
            GameControl.control.Vault += 1500;
            GameControl.control.totalBonus += 1500;
            coinBonus.text = "BONUS: " + GameControl.control.totalBonus;
        }

        if (GameControl.control.level02_star03)
        {
            GameControl.control.Vault += 300;
            GameControl.control.totalBonus += 300;
            coinBonus.text = "BONUS: " + GameControl.control.totalBonus;
        }

        //Auto Fill Stars
        if (!StarCounter_L2.starCountControl.starCompleted_02)
        {
            // Without star 2 this run, the star 2 flag is left as saved.
            GameControl.control.level02_star01 = true;
            GameControl.control.level02_star03 = true;
        }
        else
        {
            GameControl.control.level02_star01 = true;
            GameControl.control.level02_star02 = true;
            GameControl.control.level02_star03 = true;
        }
    }
}
