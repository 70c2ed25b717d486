/*
 * Shows level 2 progress: Awake publishes this instance so Hornet can count green hornets, Start
 * picks the pause-screen star sprite from saved level 2 stars, and each frame Update copies the
 * rounded score into star parameter 1 and shows the green hornet count.
 */
using UnityEngine;
using UnityEngine.UI;

public class L2_ParTracker : MonoBehaviour
{

    public static L2_ParTracker controller;

    public Text par1Tracker;
    public Text par2Tracker;

    public Image pauseStars;
    public Sprite star_01;
    public Sprite star_02;
    public Sprite star_03;


    public int greenHornet;

    // Use this for initialization

    void Awake()
    {
        controller = this;
    }
    void Start()
    {
        par1Tracker.text = "0";
        par2Tracker.text = "0";

        // Pause Stars
        if (GameControl.control.level02_star01)
        {
            pauseStars.sprite = star_01;
        }
        // Later checks override earlier ones: star 1 alone shows star_01, star 1 with 2 or with 3
        // shows star_02, and all three show star_03; without star 1 the sprite is left as it is.
        if (GameControl.control.level02_star01 && GameControl.control.level02_star02)
        {
            pauseStars.sprite = star_02;
        }
        else if (GameControl.control.level02_star01 && GameControl.control.level02_star03)
        {
            pauseStars.sprite = star_02;
        }
        if (GameControl.control.level02_star01 && GameControl.control.level02_star02 && GameControl.control.level02_star03)
        {
            pauseStars.sprite = star_03;
        }

    }
    // Update is called once per frame
    void Update()
    {
        par1Tracker.text = "Score";
        StarControl.starController.parameter1Tracker = Mathf.Round(GameControl.control.Score);
        par2Tracker.text = ("" + greenHornet);
    }

}
