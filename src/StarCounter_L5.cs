/*
 * Turns level 5's three star parameters into earned star slots and lights them. Any one parameter
 * met fills slot 1, any two fill slots 1 and 2, and all three fill every slot, so the slot count
 * equals the number of met parameters. StarBonus_L5 reads these slots through the static
 * starCountControl.
 */
using UnityEngine;
using System.Collections;

public class StarCounter_L5 : MonoBehaviour {

	public static StarCounter_L5 starCountControl;
	public bool starCompleted_01;
	public bool starCompleted_02;
	public bool starCompleted_03;

	void Awake()
	{

	}
	// Use this for initialization
	void Start () {

		// The static reference is assigned in Start, not Awake, so it is null for any script
		// reading it before this Start runs.
		starCountControl = this;

		// The seven checks cover every non-empty combination. With no parameter met, all three
		// slots keep their false default.
		if (StarControl.starController.starParameter_01 == true && StarControl.starController.starParameter_02 == false && StarControl.starController.starParameter_03 == false)
		{starCompleted_01 = true;}

		if (StarControl.starController.starParameter_02 == true && StarControl.starController.starParameter_03 == false && StarControl.starController.starParameter_01 == false)
		{starCompleted_01 = true;}

		if (StarControl.starController.starParameter_03 == true && StarControl.starController.starParameter_01 == false && StarControl.starController.starParameter_02 == false)
		{starCompleted_01 = true;}

		if (StarControl.starController.starParameter_01 == true && StarControl.starController.starParameter_02 == true && StarControl.starController.starParameter_03 == false)
		{starCompleted_01 = true; starCompleted_02 = true;}

		if (StarControl.starController.starParameter_02 == true && StarControl.starController.starParameter_03 == true && StarControl.starController.starParameter_01 == false)
		{starCompleted_01 = true; starCompleted_02 = true;}

		if (StarControl.starController.starParameter_03 == true && StarControl.starController.starParameter_01 == true && StarControl.starController.starParameter_02 == false)
		{starCompleted_01 = true; starCompleted_02 = true;}

		if (StarControl.starController.starParameter_01 == true && StarControl.starController.starParameter_02 == true && StarControl.starController.starParameter_03 == true)
		{starCompleted_01 = true; starCompleted_02 = true; starCompleted_03 = true;}


		// Slots fill in order, so star 3 is never set without stars 1 and 2.
		if (starCompleted_01 == true) {Star_01.starController_01.SetStar();}
		if (starCompleted_02 == true) {Star_02.starController_02.SetStar();}
		if (starCompleted_03 == true) {Star_03.starController_03.SetStar();}

	}
	
	IEnumerator ActivateStarAnimations(){
		yield return new WaitForSeconds (.25f);
	
	}
}
