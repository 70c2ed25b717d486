/*
 * Quits the application on any frame where Escape, which Android reports for its back key, or Home
 * is held.
 */
using UnityEngine;

public class QuitGame : MonoBehaviour {

    public LevelManager levelManager;

	// Use this for initialization
	void Start () {
        levelManager = FindObjectOfType<LevelManager>();
    }
	
	// Update is called once per frame
	void Update () {
        if (Input.GetKey(KeyCode.Escape) || Input.GetKey(KeyCode.Home))
        {
            Application.Quit();
        }
    }
}
