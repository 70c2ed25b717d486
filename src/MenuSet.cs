/*
 * Clears the survival, level, tutorial and boss flags in Awake, so scripts that read them in Start
 * already see menu state.
 */
using UnityEngine;

public class MenuSet : MonoBehaviour {

	// Use this for initialization
	void Awake ()
    {
        GameControl.control.inSurvival = false;
        GameControl.control.inLevel = false;
        Ninja_Script.PlayerController.inLevel = false;
        Ninja_Script.PlayerController.inTut = false;
        Ninja_Script.PlayerController.bossLevel = false;
    }

}
