using UnityEngine;

public class B1_ConditionSet : MonoBehaviour {

	void Awake () 
    {
        GameControl.control.CurrentMissile = 0f;

        GameControl.control.L_Booster = false;
        GameControl.control.S_Booster = false;
        GameControl.control.A_Booster = false;
        GameControl.control.SS_Booster = false;
        GameControl.control.M_Booster = false;
	}

	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}
}
