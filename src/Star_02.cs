/*
 * Works like Star_01, but for the second star. The static instance is set in Awake, so
 * StarCounter_L10's Start can reach it, and the Animator stops five seconds after Start.
 */
using UnityEngine;
using System.Collections;

public class Star_02 : MonoBehaviour {
	
	public static Star_02 starController_02;				//Let's tag this ourselves so we can have a point of reference to the star animator
	private Animator anim;									//Binding our animator to our anim object
	
	void Awake () {
		starController_02 = this;							//Let's tag this ourselves so we can have a point of reference to the star animator
		anim = GetComponent<Animator>();					//Binding our animator to our anim object
		
		
		//"enabled" is the parameter you access. It represents the boolean property
		anim.SetBool("enabled", false);	//We start with the star disabled
	}
	
	
	void Start()
	{
		StartCoroutine ("PauseStar");
	}
	
	
	public void SetStar()
	{
		// StarCounter_L10 calls this only when at least two star parameters are met.
		anim.SetBool("enabled", true);	//We enable the star
	}
	
	IEnumerator PauseStar()
	{
		yield return new WaitForSeconds(5);		//We tell the ending state to hold off for about five seconds to allow time for rotation
		anim.enabled = false;					//Finally, we disable the animator to freeze our star at the correct orientation
	}
	
}
