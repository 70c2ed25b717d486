/*
 * Loads the next scene after a 3 second pause. When the Tutorial flag is set it loads
 * 01_Stationary Run; otherwise it loads Tutorial_Storymode. It holds activation while the load
 * reports progress up to 0.9, then allows it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class Loading_L1 : MonoBehaviour {
	
	AsyncOperation async = null;
	
	// Use this for initialization
	void Start () {

		// WaitForSeconds uses scaled time, so with a timeScale of 0 left from a pause, the 3
		// second wait would never end.
		Time.timeScale = 1;
		StartCoroutine ("BeginAsyncLoad"); 
		Debug.Log ("Started Loading Process");
	}
	
	IEnumerator BeginAsyncLoad(){
		
		yield return new WaitForSeconds (3);
		StartCoroutine ("LevelSceneLoading"); 
		Debug.Log ("Continued Loading Process");
	}
	
	IEnumerator LevelSceneLoading()
	{	
		yield return null;

		if (GameControl.control.Tutorial) {
			async = SceneManager.LoadSceneAsync ("01_Stationary Run");
		} else if (!GameControl.control.Tutorial) {
			async = SceneManager.LoadSceneAsync ("Tutorial_Storymode");
		}


		while (!async.isDone && async.progress <= 0.9f) 
		{
			yield return async;
			
			async.allowSceneActivation = false;
		}
		async.allowSceneActivation = true;
		
	}
}
