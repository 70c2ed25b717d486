/*
 * When logged in, posts the saved high score through FBScript on start; that post then reloads the
 * friend score list.
 */
using UnityEngine;
using Facebook.Unity;
using UnityEngine.UI;

public class ScoreQuery : MonoBehaviour {

	// Use this for initialization
	void Start () {

		if (FB.IsLoggedIn) {
		
		FBScoreRefresh();
		Debug.Log("SUCCESS 01: FB is logged in");

		} else {
			Debug.Log ("FB is not logged in");
		} 

	}
	
	void FBScoreRefresh(){

		FBScript.control.SetScore ();

	}

}
