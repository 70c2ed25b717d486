/*
 * Drives the animator of the first star icon. Awake publishes the instance and starts the star
 * unlit, and SetStar lights it. PauseStar turns the whole Animator off five seconds after Start,
 * freezing whatever pose it has reached by then.
 */
using UnityEngine;
using System.Collections;

public class Star_01 : MonoBehaviour {

	public static Star_01 starController_01;				//Let's tag this ourselves so we can have a point of reference to the star animator
	private Animator anim;									//Binding our animator to our anim object
			
	void Awake ()
	{
		starController_01 = this;
		anim = GetComponent<Animator>();					//Binding our animator to our anim object
			
		
		//"enabled" is the parameter you access. It represents the boolean property
		anim.SetBool("enabled", false);	//We start with the star disabled
	}
	

	void Start()
	{
		StartCoroutine ("PauseStar");			//We call another function to run the pause animator to ensure that we're at zero, state of detachment
	}
	
	public void SetStar()
	{
		// A change made after PauseStar has disabled the Animator is not played, so this must come
		// within those five seconds. StarCounter_L10 calls it from its own Start.
		anim.SetBool("enabled", true);	//We enable the star
	}

	IEnumerator PauseStar()
	{
		yield return new WaitForSeconds(5);		//We tell the ending state to hold off for about five seconds to allow time for rotation
		anim.enabled = false;					//Finally, we disable the animator to freeze our star at the correct orientation
	}

}
