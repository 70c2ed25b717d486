/*
 * Keeps the three star parameters for the current level in one object that survives scene loads.
 * Awake makes the first instance the shared starController and destroys any later copy. The
 * SetStar methods and Parameter2Checker only ever set parameters true, while ResetStars and Start
 * clear them. StarCounter_L10 reads the parameters when the reward screen starts.
 */
using UnityEngine;

public class StarControl : MonoBehaviour {


			public static StarControl starController;											//We are establishing a control and bonus system

			public bool starParameter_01;
			public bool starParameter_02;
			public bool starParameter_03;
		
			public float parameter1Tracker;
			public float parameter1Master;
		
			public float parameter2Tracker;
			public float parameter2Master;

	void Awake ()
	{
		if (starController == null) 																	//If the controller is null then:
		{
			DontDestroyOnLoad(gameObject);															//We don't destroy the game objecct before loading a new scene (``` DontDestroyOnLoad() ```)

			starController = this;																	//Make it our static prefab
		}
		
		else if (starController != null) 															//Else if the controller is not null then:
		{
			Destroy(gameObject);																	//We destrop the object
		}
		

	}

	void Start ()
	{
		// Start runs only once for the surviving instance, so later levels must call ResetStars to
		// clear the flags.
		starParameter_01 = false;
		starParameter_02 = false;
		starParameter_03 = false;
		

	}

	public void ResetStars()
	{
		starParameter_01 = false;
		starParameter_02 = false;
		starParameter_03 = false;

	}
	
	public void Parameter2Checker()
	{
		// Example: a tracker of 12 against a master of 10 sets the first parameter, while 9
		// against 10 leaves it unchanged. The third parameter is never set here.
		if (parameter1Tracker >= parameter1Master)
		{
			SetStar_01();	
		}
		
		if (parameter2Tracker >= parameter2Master)
		{
			SetStar_02();	
		}
	}
	
	//These modules update booleans to tell this module to proceed with the next instructions which is to show which star was collected
	public void SetStar_01()
	{
		starParameter_01 = true;
	}
	
	public void SetStar_02()
	{
		starParameter_02 = true;
	}
	
	public void SetStar_03()
	{
		starParameter_03 = true;
	}

	public void ClearStarControl()
	{
		// Once destroyed, starController compares equal to null under Unity's rules, so the next
		// StarControl to wake takes over.
		Destroy (gameObject);
	}
}
