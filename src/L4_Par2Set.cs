/*
 * Prepares level-4 play. Awake puts the mission on hold, then Start resets the star goal trackers,
 * sets the second goal's target to 7000, and flags both GameControl and the player controller as
 * being in level 4 rather than in survival or the tutorial.
 */
using UnityEngine;

//Script handles setting parameters in order to unlock the level
public class L4_Par2Set : MonoBehaviour {

	// Use this for initialization
	void Awake () 
	{
        //Hold mission state
        GameControl.control.MissionHold();

    }

    /// <summary>
    /// Unity runs every Awake before any Start, so MissionHold has already run before these values
    /// are set.
    /// </summary>
    void Start () {

        //Initialize
        StarControl.starController.parameter1Tracker = 0f;
        StarControl.starController.parameter1Master = 0f; //100% upon launch - title
        StarControl.starController.parameter2Tracker = 0f;
        // L4_ParTracker fills parameter2Tracker every frame with the rounded score that is
        // measured against this target.
        StarControl.starController.parameter2Master = 7000f;

        //Control execution of Survival Mode and HUD
        GameControl.control.inSurvival = false;

        //Control execution of instantiation of level and stars within the HUD
        GameControl.control.inLevel = true;

        //Control execution and reinitialization of gameplay scripts
        Ninja_Script.PlayerController.inLevel = true;
        Ninja_Script.PlayerController.level_L4 = true;

        //Control execution of instantiation of Tutorial and stars within the HUD
        Ninja_Script.PlayerController.inTut = false;

    }

    // Update is called once per frame
    void Update () {
		
	}
}
