/*
 * Shows the live values of the two StarControl trackers, refreshed every frame, and a pause-screen
 * star image that is picked once at start from level 1's three star flags.
 */
using UnityEngine;
using UnityEngine.UI;

public class L1_ParTracker : MonoBehaviour {
    public Text par1Tracker;
    public Text par2Tracker;
    public Image pauseStars;

    public Sprite star_01;
    public Sprite star_02;
    public Sprite star_03;

    // Use this for initialization
    void Start () {
        par1Tracker.text = "0";
        par2Tracker.text = "0";

        // Any star image needs the first star. Star01 plus either of the others gives two stars
        // and all three give three; without star01 the sprite stays unchanged.
        if (GameControl.control.level01_star01)
        {
            pauseStars.sprite = star_01;
        }

        if (GameControl.control.level01_star01 && GameControl.control.level01_star02)
        {
            pauseStars.sprite = star_02;
        }
        else if (GameControl.control.level01_star01 && GameControl.control.level01_star03)
        {
            pauseStars.sprite = star_02;
        }

        if (GameControl.control.level01_star01 && GameControl.control.level01_star02 && GameControl.control.level01_star03)
        {
            pauseStars.sprite = star_03;
        }
    }
	
	// Update is called once per frame
	void Update () {
        par1Tracker.text = "" + StarControl.starController.parameter1Tracker;
        par2Tracker.text = "" + StarControl.starController.parameter2Tracker;
    }
}
