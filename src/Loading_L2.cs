/*
 * Restores normal game speed, waits two seconds on the loading view, then loads the level scene in
 * the background and lets it activate when the progress loop ends.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
 
public class Loading_L2 : MonoBehaviour
{
 
    AsyncOperation async;
 
    // Load the game after the next frame draw
    private void Start()
    {
        Time.timeScale = 1;
        // Coroutines started by name are looked up at run time, so renaming the method breaks the
        // load without a compile error.
        StartCoroutine("BeginAsyncLoad");
 
    }
 
    IEnumerator BeginAsyncLoad() {
        // Wait 2s
        yield return new WaitForSeconds(2f);
        StartCoroutine("LevelSceneLoading");
    }
 
    IEnumerator LevelSceneLoading()
    {        
        yield return null; 
        async = SceneManager.LoadSceneAsync("02_Falcon Gauntlet");
        // Dont let the Scene activate, until you allow it to & Until scene not fully loaded
        while (!async.isDone && async.progress <= 0.9f)
        {
            yield return async;
            async.allowSceneActivation = false;
        }
        // If the load is done, allow it to activate
        async.allowSceneActivation = true;
    }
   
}
