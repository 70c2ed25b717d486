/*
 * Loads scenes for the buttons and scripts of each scene. LevelController is the scene's instance;
 * EndLine starts the LevelCompleted coroutine by name when the ninja reaches the end of a level.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelManager : MonoBehaviour {

	public static LevelManager LevelController;

	void Awake ()
	{
		LevelController = this;
	}

	public void LoadLevel (string name)
	{
		SceneManager.LoadScene (name);
	}

	//Lets the level-complete sound play, then ends the level by loading the given scene
	IEnumerator LevelCompleted (string name)
	{
		yield return new WaitForSeconds (1f);
		LoadLevel (name);
	}
}
