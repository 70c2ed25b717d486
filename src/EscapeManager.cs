/*
 * Returns to the start screen through the scene's LevelManager when Escape or Home is pressed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class EscapeManager : MonoBehaviour {

    public LevelManager levelManager;

	// Use this for initialization
	void Start () {
        levelManager = FindObjectOfType<LevelManager>();
	}
	
	// Update is called once per frame
	void Update () {
		// GetKeyDown is true only on the frame a key goes down, so a held key loads once.
		if(Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown(KeyCode.Home))
        {
            levelManager.LoadLevel("Start Screen");
        }
	}
}
