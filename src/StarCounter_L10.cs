/*
 * Turns the StarControl parameter flags into a count of stars and lights that many star icons.
 * Start publishes this instance as starCountControl, which StarBonus_L10 reads. It then checks
 * every combination of the three parameters: any one true earns star 1, any two earn stars 1 and
 * 2, and all three earn every star. Finally it calls SetStar on the Star_01 to Star_03 instances,
 * which assign themselves in Awake and so exist before this Start runs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class StarCounter_L10 : MonoBehaviour
{

			public static StarCounter_L10 starCountControl;															//Let's establish our control script or module

			/// <summary>
			/// These count stars earned, not which parameter was met: starCompleted_02 means at
			/// least two parameters are true. They start false, and Start only ever sets them true.
			/// </summary>
			public bool starCompleted_01;
			public bool starCompleted_02;
			public bool starCompleted_03;

	void Awake()
	{
		
	}
	
	void Start ()																	//At the start of our awakening we do the following things:
	{
				starCountControl = this;																//Let's base this on our original control module
		

		//These checks count how many of the star parameters have been met
		//They are dependent on all of the variables from the star controller
		
		if (StarControl.starController.starParameter_01 && !StarControl.starController.starParameter_02 && !StarControl.starController.starParameter_03)
		{
			//We got First star
			starCompleted_01 = true;
		}
		
		// The seven checks exclude each other, so exactly one block runs when any parameter is
		// true. None runs when all three are false, which leaves every star unlit.
		if (StarControl.starController.starParameter_02 && !StarControl.starController.starParameter_03 && !StarControl.starController.starParameter_01)
		{
			//We got First star
			starCompleted_01 = true;
		}
		
		if (StarControl.starController.starParameter_03 && !StarControl.starController.starParameter_01 && !StarControl.starController.starParameter_02)
		{
			//We got first star
			starCompleted_01 = true;
		}
		
		
		//Here two parameters must be true for this to happen
		if (StarControl.starController.starParameter_01 && StarControl.starController.starParameter_02 && !StarControl.starController.starParameter_03)
		{
			//We got first star
			starCompleted_01 = true;
			
			//We got second star
			starCompleted_02 = true;
		}
		
		if (StarControl.starController.starParameter_02 && StarControl.starController.starParameter_03 && !StarControl.starController.starParameter_01)
		{
			//We got first star
			starCompleted_01 = true;
			
			//We got second star
			starCompleted_02 = true;
		}
		
		// Example: with parameters 1 and 3 true and 2 false, this block runs, giving stars one and
		// two while starCompleted_03 stays false.
		if (StarControl.starController.starParameter_03 && StarControl.starController.starParameter_01 && !StarControl.starController.starParameter_02)
		{
			//We got first star
			starCompleted_01 = true;
			
			//We got second star
			starCompleted_02 = true;
		}
		
		//And this final entry is the victory lap. When they're all true we grant you all three stars
		if (StarControl.starController.starParameter_01 && StarControl.starController.starParameter_02 && StarControl.starController.starParameter_03)
		{
			//We got first star
			starCompleted_01 = true;
			
			//We got second star
			starCompleted_02 = true;
			
			//We got third star
			starCompleted_03 = true;
		}
		
		
		//When the above comes back positive then we run the next module
		//If this is true then do this
		if (starCompleted_01)
		{
			//Show Star 1 as collected
			Star_01.starController_01.SetStar();
		}
		
		// Stars are lit in order: starCompleted_02 implies starCompleted_01, so star 2 is never
		// lit without star 1.
		if (starCompleted_02)
		{
			//Show Star 2 as collected
			Star_02.starController_02.SetStar();
		}
		
		//When the above comes back positive then we run the next module
		//each one is an switch, for example if starCompleted 3 is true then SET STAR 3 turns to true
		if (starCompleted_03)
		{
			//Show Star 3 as collected
			Star_03.starController_03.SetStar();
		}
	}
	
	private IEnumerator ActivateStarAnimations()
	{
		yield return new WaitForSeconds (0.25f);
	}

}
