/*
 * Resets game speed, holds the loading view for two seconds, then loads the level scene
 * asynchronously and allows activation once the loop below exits.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
 
public class Loading_L3 : MonoBehaviour
{
 
    AsyncOperation async;
 
    // Load the game after the next frame draw
    private void Start()
    {
        // Done before the delay because WaitForSeconds counts scaled time, so a timeScale of zero
        // would stall it forever.
        Time.timeScale = 1;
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
        async = SceneManager.LoadSceneAsync("03_Wear Your Space Belt");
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
