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
		// GetKey stays true while a key is held, so LoadLevel can fire repeatedly.
		if(Input.GetKey(KeyCode.Escape) || Input.GetKey(KeyCode.Home))
        {
            levelManager.LoadLevel("Start Screen");
        }
	}
}
