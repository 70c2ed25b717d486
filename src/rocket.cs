/*
 * Plays the thrust clip through this object's AudioSource at Start, unless sound effects are
 * muted.
 */
using UnityEngine;



public class rocket : MonoBehaviour {

	public AudioClip rocketThrust;



	// Use this for initialization

	void Start () {

		if(!GameControl.control.muteSFX)

		{

			AudioSource audio = GetComponent<AudioSource>();

			audio.clip = rocketThrust;

			audio.Play();

		}

	}

}
