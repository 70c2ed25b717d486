/*
 * Prepares Level Three par tracking on load. It sets par 1's target to 25 and par 2's to 0, resets
 * the trackers and star2Count, and marks the player as in level three, not survival or tutorial.
 */
using UnityEngine;

public class L3_Par2Set : MonoBehaviour
{
    
    void Awake()
    {
        // Runs in Awake, so MissionHold happens before any Start.
        GameControl.control.MissionHold();

    }

    void Start()
    {
        StarControl.starController.parameter1Tracker = 0f;
        StarControl.starController.parameter1Master = 25;
        StarControl.starController.parameter2Tracker = 0f;
        StarControl.starController.parameter2Master = 0f;
        GameControl.control.star2Count = 0;
        GameControl.control.inSurvival = false;
        GameControl.control.inLevel = true;
        Ninja_Script.PlayerController.inLevel = true;
        Ninja_Script.PlayerController.level_L3 = true;
        Ninja_Script.PlayerController.inTut = false;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
