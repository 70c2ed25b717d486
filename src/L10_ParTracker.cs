/*
 * Shows the second star parameter's live count, refreshed every frame, and a pause-menu sprite for
 * level 10's saved stars.
 */
using UnityEngine;
using UnityEngine.UI;

public class L10_ParTracker : MonoBehaviour
{
    public Text parTracker;
    public Image pauseStars;
    public Sprite star_01;
    public Sprite star_02;
    public Sprite star_03;

    // Use this for initialization
    void Start ()
    {
        parTracker.text = "0";
        // Star one is needed for any change: with it alone star_01 shows, with either other star
        // star_02, and with all three star_03; without star one the sprite is left as it was.
        if (GameControl.control.level10_star01)
        {
            pauseStars.sprite = star_01;
        }
        if (GameControl.control.level10_star01 && GameControl.control.level10_star02)
        {
            pauseStars.sprite = star_02;
        }
        else if (GameControl.control.level10_star01 && GameControl.control.level10_star03)
        {
            pauseStars.sprite = star_02;
        }
        if (GameControl.control.level10_star01 && GameControl.control.level10_star02 && GameControl.control.level10_star03)
        {
            pauseStars.sprite = star_03;
        }
    }

    // Update is called once per frame
    void Update ()
    {
        parTracker.text = "" + StarControl.starController.parameter2Tracker;
    }
}
