/*
 * Clears the survival, level, tutorial and boss flags in Awake, so scripts that read them in Start
 * already see menu state. The ninja's flags are cleared only once a ninja has woken: on a cold start
 * there is none yet.
 */
using UnityEngine;

public class MenuSet : MonoBehaviour {

	// Use this for initialization
	void Awake ()
    {
        GameControl.control.inSurvival = false;
        GameControl.control.inLevel = false;
        if (Ninja_Script.PlayerController == null) return;
        Ninja_Script.PlayerController.inLevel = false;
        Ninja_Script.PlayerController.inTut = false;
        Ninja_Script.PlayerController.bossLevel = false;
    }

}
