/*
 * Plays the panel's "Share Panel" animation from its start on Start or StartAnimation;
 * StopAnimation freezes it by disabling the animator.
 */
using Facebook.Unity;
using UnityEngine;

public class LoginPanel : MonoBehaviour {

	public static LoginPanel controller;

	Animator anim;

	void Awake(){
		controller = this;

	}
	
	// Use this for initialization
	void Start () {

		anim = GetComponent<Animator> ();
		anim.enabled = true;
		StartAnimation ();
		
	}
	
	public void StartAnimation(){
		anim.enabled = true;
		// Layer -1 picks the first layer holding that state, and time 0 restarts it from its first
		// frame.
		anim.Play ("Share Panel",-1, 0f);
	}
	
	public void StopAnimation(){
		anim.enabled = false;
	}
}
