/*
 * Sets up level 10 as a non-survival boss level when the scene loads, holding the mission state in
 * Awake and resetting the second star parameter's tracker to 0 against a target of 5.
 */
using UnityEngine;

public class L10_ParSet : MonoBehaviour
{
    void Awake ()
    {
        GameControl.control.MissionHold ();
    }

    // Use this for initialization
    void Start ()
    {
        StarControl.starController.parameter2Tracker = 0;
        StarControl.starController.parameter2Master = 5f;
        GameControl.control.inSurvival = false;
        GameControl.control.inLevel = true;
        Ninja_Script.PlayerController.inLevel = true;
        Ninja_Script.PlayerController.level_L5 = true;
        Ninja_Script.PlayerController.bossLevel = true;
        Ninja_Script.PlayerController.inTut = false;
    }

    // Update is called once per frame
    void Update ()
    {
    }
}
