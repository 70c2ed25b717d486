/*
 * Shows a loading screen, waits three seconds, then loads the level-ten scene asynchronously and
 * lets it activate once loading ends.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

	public class Loading_L10 : MonoBehaviour {

			AsyncOperation async;	//<-- SHORTENED FOR: Asynchronous Operation

	private void Start()
	{
		
		Time.timeScale = 1;	//We reset the time scale so the timed coroutines below keep running
		
		StartCoroutine ("BeginAsyncLoad");
	}

	IEnumerator BeginAsyncLoad()
	{
		yield return new WaitForSeconds(3);
		StartCoroutine ("LevelSceneLoading");
	}

	IEnumerator LevelSceneLoading()
	{
		yield return null;

		async = SceneManager.LoadSceneAsync ("10_Brother Ship");
		while (!async.isDone && async.progress <= 0.9f)
		{
			
			yield return async;
			async.allowSceneActivation = false;
		}
		// Activation is allowed once the loop ends, so the new scene can replace this one.
		async.allowSceneActivation = true;
	}
}
