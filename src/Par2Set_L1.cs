/*
 * Prepares level 1: Awake calls MissionHold and sets the level mode, then Start resets both star
 * trackers, sets the parameter 1 target to 0 and the parameter 2 target to 50, and marks the
 * player as in level 1 outside the tutorial.
 */
using UnityEngine;

public class Par2Set_L1 : MonoBehaviour
{


    void Awake()
    {
        GameControl.control.MissionHold();
        GameControl.control.inSurvival = false;
        GameControl.control.inLevel = true;
    }
    // Use this for initialization
    void Start()
    {
        StarControl.starController.parameter1Tracker = 0;
        StarControl.starController.parameter1Master = 0;
        StarControl.starController.parameter2Tracker = 0;
        StarControl.starController.parameter2Master = 50;       
        Ninja_Script.PlayerController.inLevel = true;
        Ninja_Script.PlayerController.level_L1 = true;
        Ninja_Script.PlayerController.inTut = false;

    }

    // Update is called once per frame
    void Update()
    {
    }

}
