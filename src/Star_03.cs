/*
 * Works like Star_01, but for the third star, which is lit only when all three star parameters are
 * met.
 */
using UnityEngine;
using System.Collections;

public class Star_03 : MonoBehaviour {
	
	public static Star_03 starController_03;				//Let's tag this ourselves so we can have a point of reference to the star animator
	private Animator anim;									//Binding our animator to our anim object
	
	void Awake () {
		// Each scene's Awake overwrites this static reference, so it points at the third-star
		// object that woke most recently.
		starController_03 = this;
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
		anim.SetBool("enabled", true);	//We enable the star
	}
	
	IEnumerator PauseStar()
	{
		yield return new WaitForSeconds(5);		//We tell the ending state to hold off for about five seconds to allow time for rotation
		// From here on the animator no longer evaluates, so a later SetStar call leaves the star
		// as it is.
		anim.enabled = false;					//Finally, we disable the animator to freeze our star at the correct orientation
	}
	
}
