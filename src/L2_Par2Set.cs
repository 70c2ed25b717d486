/*
 * Prepares level 2: Awake calls MissionHold first, then Start resets both star trackers, sets
 * their targets to 3750 and 1, and marks the game and player as in level 2, not in survival or the
 * tutorial.
 */
using UnityEngine;

public class L2_Par2Set : MonoBehaviour
{

    // Use this for initialization
    void Awake()
    {
        GameControl.control.MissionHold();
    }
    void Start()
    {

        StarControl.starController.parameter1Tracker = 0;
        StarControl.starController.parameter1Master = 3750;
        StarControl.starController.parameter2Tracker = 0;
        StarControl.starController.parameter2Master = 1;
        GameControl.control.inSurvival = false;
        GameControl.control.inLevel = true;
        Ninja_Script.PlayerController.inLevel = true;
        Ninja_Script.PlayerController.level_L2 = true;
        Ninja_Script.PlayerController.inTut = false;

    }

    // Update is called once per frame
    void Update()
    {

    }

}
