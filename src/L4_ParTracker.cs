/*
 * Drives the level-4 pause menu display. Start picks the star sprite that matches the stars
 * already recorded, and each frame Update writes parameter1Tracker into its text, copies the
 * rounded score into StarControl's parameter2Tracker and writes that into its text.
 */
using UnityEngine;
using UnityEngine.UI;

//Controls text on pause menu parameter display
public class L4_ParTracker : MonoBehaviour
{

    //Parameter readout to menu
    public Text par1Tracker;
    public Text par2Tracker;
    public Image pauseStars;
    public Sprite star_01;
    public Sprite star_02;
    public Sprite star_03;

    // Use this for initialization
    void Start()
    {
        //Initial star tracker
        par1Tracker.text = "0";

        //Update PausedStars to current record, if exist, upon first level lanch 
        if (GameControl.control.level04_star01 == true)
        {
            // Later checks override earlier ones. Star one alone gives star_01, star one with star
            // two or star three gives star_02, and all three give star_03; a record without star
            // one leaves the sprite unchanged.
            pauseStars.sprite = star_01;
        }

        if (GameControl.control.level04_star01 == true && GameControl.control.level04_star02 == true)
        {
            pauseStars.sprite = star_02;
        }
        else if (GameControl.control.level04_star01 == true && GameControl.control.level04_star03 == true)
        {
            pauseStars.sprite = star_02;
        }


        // Runs after the two-star checks, so a full record ends on star_03.
        if (GameControl.control.level04_star01 == true && GameControl.control.level04_star02 == true && GameControl.control.level04_star03 == true)
        {
            pauseStars.sprite = star_03;
        }
    }


    //Update parameter track every frame
    void Update()
    {
        //Update displayed parameters at runtime
        //Controls star parameters at pause screen
        par1Tracker.text = "" + StarControl.starController.parameter1Tracker;

        //Rounds score to whole value and updates parameter 2 tracker
        StarControl.starController.parameter2Tracker = Mathf.Round(GameControl.control.Score);
        par2Tracker.text = "" + StarControl.starController.parameter2Tracker;
    }
}
