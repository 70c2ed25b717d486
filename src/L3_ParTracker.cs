/*
 * Shows Level Three par progress and the saved star rating in the pause menu. Start picks the star
 * sprite once, and Update copies both StarControl trackers into their text fields every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class L3_ParTracker : MonoBehaviour
{
    public Text par1Tracker;
    public Text par2Tracker;

    public Image pauseStars;
    public Sprite star_01;
    public Sprite star_02;
    public Sprite star_03;

    // Start is called before the first frame update
    void Start()
    {
        par1Tracker.text = "0";
        par2Tracker.text = "0";

        if (GameControl.control.level03_star01)
        {
            pauseStars.sprite = star_01;
        }

        // Later checks overwrite earlier ones: two stars need star 1 plus star 2 or 3, and three
        // stars need all of them. Without star 1, the sprite is left unchanged.
        if (GameControl.control.level03_star01 && GameControl.control.level03_star02)
        {
            pauseStars.sprite = star_02;
        }
        else if(GameControl.control.level03_star01 && GameControl.control.level03_star03)
        {
            pauseStars.sprite = star_02;
        }

        if(GameControl.control.level03_star01 && GameControl.control.level03_star02 && GameControl.control.level03_star03)
        {
            pauseStars.sprite = star_03;
        }
    }

    // Update is called once per frame
    void Update()
    {
        par1Tracker.text = "" + StarControl.starController.parameter1Tracker;
        par2Tracker.text = "" + StarControl.starController.parameter2Tracker;
    }
}
