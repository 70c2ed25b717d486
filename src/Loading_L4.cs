/*
 * Resets game speed, shows the loading view for three seconds, then loads the level scene
 * asynchronously; the loading coroutine starts only after the delay finishes.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
 
public class Loading_L4 : MonoBehaviour
{
 
    AsyncOperation async;
 
    // Load the game after the next frame draw
    private void Start()
    {
        Time.timeScale = 1;
        StartCoroutine("BeginAsyncLoad");
 
    }
 
    IEnumerator BeginAsyncLoad() {
        // Wait 3s
        yield return new WaitForSeconds(3f);
        StartCoroutine("LevelSceneLoading");
    }
 
    IEnumerator LevelSceneLoading()
    {        
        // Skipping one frame lets the loading view render before the scene load begins.
        yield return null; 
        async = SceneManager.LoadSceneAsync("04_Mother Knows Best");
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
