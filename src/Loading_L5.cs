/*
 * Resets game speed, keeps the loading view up for three seconds, then loads the level scene in
 * the background and lets it switch in after the wait loop.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
 
public class Loading_L5 : MonoBehaviour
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
        yield return null; 
        async = SceneManager.LoadSceneAsync("05_Dictater");
        // Dont let the Scene activate, until you allow it to & Until scene not fully loaded
        while (!async.isDone && async.progress <= 0.9f)
        {
            // The loop runs while the load is unfinished and progress is at most 0.9; once either
            // condition fails, activation is allowed below.
            yield return async;
            async.allowSceneActivation = false;
        }
        // If the load is done, allow it to activate
        async.allowSceneActivation = true;
    }
   
}
