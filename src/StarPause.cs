/*
 * Freezes star-related play while the star panel is open: Start zeroes PauseMenu's TimeWarp and
 * raises StarParameters, and UnPauseStars hides the panel and restores both.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using Facebook.Unity;

public class StarPause : MonoBehaviour {


    public GameObject starPausePanel;
    // Use this for initialization
    void Start () {
        PauseMenu.control.TimeWarp = 0;
        PauseMenu.control.StarParameters = true;

    }
	
    public void UnPauseStars() {
        starPausePanel.SetActive(false);
        PauseMenu.control.TimeWarp = 1;
        PauseMenu.control.StarParameters = false;
    }

}
