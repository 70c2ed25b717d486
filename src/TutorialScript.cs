/*
 * Shows tutorial panels and freezes game time while any of nine shared flags on
 * GameControl.control is raised, and runs time at a chosen speed otherwise. Awake clears the
 * flags, Start hides the panels, and each frame Update decides between paused and running and
 * calls PauseGame, which sets Time.timeScale and shows every panel whose flag is set. switchPause
 * lowers every raised flag at once, and FinishTutorial marks the tutorial as done. The static
 * isPausedTut carries the paused state across frames.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class TutorialScript : MonoBehaviour {

	/// <summary>
	/// The nine panels pair one-to-one with GameControl.control.Pause1 to Pause9, and each must be
	/// assigned, since Start calls SetActive on all of them.
	/// </summary>
	public GameObject pausePanel1;
	public GameObject pausePanel2;
	public GameObject pausePanel3;
	public GameObject pausePanel4;
	public GameObject pausePanel5;
	public GameObject pausePanel6;
	public GameObject pausePanel7;
	public GameObject pausePanel8;
	public GameObject pausePanel9;
	public LevelManager levelManager;
	public float ImageInteger;
	/// <summary>
	/// Used as Time.timeScale when nothing pauses: 1 is normal speed, holding Space gives 10, and
	/// holding LeftControl gives 100.
	/// </summary>
	public float TimeWarp;

	/// <summary>
	/// Static, so every instance shares it and other classes can read it; once PauseGame sets it,
	/// Update keeps the game paused until switchPause or FinishTutorial clears it.
	/// </summary>
	public static bool isPausedTut;
	public static bool tutReviver;


	// At the start of the game, ensure that the things that need to reset upon death are reset.
	void Awake(){
		// Clearing the flags here, before any Update runs, keeps a flag left set on the shared
		// GameControl object from pausing the game on the first frame.
		GameControl.control.Pause1 = false;
		GameControl.control.Pause2 = false;
		GameControl.control.Pause3 = false;
		GameControl.control.Pause4 = false;
		GameControl.control.Pause5 = false;
		GameControl.control.Pause6 = false;
		GameControl.control.Pause7 = false;
		GameControl.control.Pause8 = false;
		GameControl.control.Pause9 = false;
	}


	// On 'Start', deactivate each pausePanel
	void Start () {
		TimeWarp = 1.0f;
		isPausedTut = false;
		// Found at runtime, replacing any Inspector value; Update needs it to load the start
		// screen.
		levelManager = FindObjectOfType<LevelManager>();
		pausePanel1.SetActive (false);
		pausePanel2.SetActive (false);
		pausePanel3.SetActive (false);
		pausePanel4.SetActive (false);
		pausePanel5.SetActive (false);
		pausePanel6.SetActive (false);
		pausePanel7.SetActive (false);
		pausePanel8.SetActive (false);
		pausePanel9.SetActive (false);
		tutReviver = true;
		ImageInteger = 0.0f;
	

	}
		
	
	// Update is called once per frame
	void Update () {
			
		// Only Pause1 to Pause7 are tested here, but a raised Pause8 or Pause9 still pauses one
		// frame later, because PauseGame(false) shows its panel and sets isPausedTut.
		if (isPausedTut || GameControl.control.Pause1 || GameControl.control.Pause2 
				|| GameControl.control.Pause3 || GameControl.control.Pause4 
				|| GameControl.control.Pause5 || GameControl.control.Pause6
				|| GameControl.control.Pause7)
					{	
						PauseGame(true);
						// GetKey rather than GetKeyDown, so holding the key also works; it is only
						// read while paused.
						if (Input.GetKey (KeyCode.Escape) || Input.GetKey (KeyCode.Home)) {
							levelManager.LoadLevel("Start Screen");							
						}

					} else {

						PauseGame(false);
					}

					// These checks run after PauseGame, so a new TimeWarp takes effect on the next
					// frame. For example, pressing Space sets 10, and the next unpaused frame sets
					// timeScale to 10. Releasing either key resets it to 1, even if the other key
					// is still held.
					if (Input.GetKeyDown(KeyCode.Space)) {
			TimeWarp = 10.0f;
		}

		if (Input.GetKeyDown(KeyCode.LeftControl)) {
			TimeWarp = 100.0f;
		}

		if (Input.GetKeyUp(KeyCode.Space) || Input.GetKeyUp(KeyCode.LeftControl)) {
			TimeWarp = 1.0f;
		}


			
	}

	void PauseGame(bool state){

		// PauseMenu.isPaused overrides state, so timeScale stays 0 whichever state is passed.
		if (PauseMenu.isPaused){
			Time.timeScale = 0.0f;
		} else if (!PauseMenu.isPaused){
						if (state) {
							Time.timeScale = 0.0f;
						} else {
							Time.timeScale = TimeWarp;
						}
					}
					// Panels are shown regardless of state or PauseMenu, and several can be
					// visible together when several flags are raised.
					if (GameControl.control.Pause1 == true) {
						pausePanel1.SetActive (true);
						isPausedTut = true;
					}
					if (GameControl.control.Pause2 == true) {
						pausePanel2.SetActive (true);
						isPausedTut = true;
					}
					if (GameControl.control.Pause3 == true) {
						pausePanel3.SetActive (true);
						isPausedTut = true;
					}
					if (GameControl.control.Pause4 == true) {
						pausePanel4.SetActive (true);
						isPausedTut = true;
					}
					if (GameControl.control.Pause5 == true) {
						pausePanel5.SetActive (true);
						isPausedTut = true;
					}
					if (GameControl.control.Pause6 == true) {
						pausePanel6.SetActive (true);
						isPausedTut = true;
					}

					if (GameControl.control.Pause7 == true) {
						pausePanel7.SetActive (true);
						isPausedTut = true;
					}

		if (GameControl.control.Pause8 == true) {
			pausePanel8.SetActive (true);
			isPausedTut = true;
		}

		if (GameControl.control.Pause9 == true) {
			pausePanel9.SetActive (true);
			isPausedTut = true;
		}

				}


	/// <summary>
	/// Lowers every raised flag, hides its panel and unpauses; with no flag raised it changes
	/// nothing and leaves isPausedTut as it was.
	/// </summary>
	public void switchPause(){

		if (GameControl.control.Pause1 == true){
			GameControl.control.Pause1 = false;
			pausePanel1.SetActive (false);
			isPausedTut = false;
		}

		if (GameControl.control.Pause2 == true){
			GameControl.control.Pause2 = false;
			pausePanel2.SetActive (false);
			isPausedTut = false;
		}

		if (GameControl.control.Pause3 == true){
			GameControl.control.Pause3 = false;
			pausePanel3.SetActive (false);
			isPausedTut = false;
		}

		if (GameControl.control.Pause4 == true){
			GameControl.control.Pause4 = false;
			pausePanel4.SetActive (false);
			isPausedTut = false;
		}

		if (GameControl.control.Pause5 == true){
			GameControl.control.Pause5 = false;
			pausePanel5.SetActive (false);
			isPausedTut = false;
		}

		if (GameControl.control.Pause6 == true){
			GameControl.control.Pause6 = false;
			pausePanel6.SetActive (false);
			isPausedTut = false;
		}

		if (GameControl.control.Pause7 == true){
			GameControl.control.Pause7 = false;
			pausePanel7.SetActive (false);
			isPausedTut = false;
		}

		if (GameControl.control.Pause8 == true){
			GameControl.control.Pause8 = false;
			pausePanel8.SetActive (false);
			isPausedTut = false;
		}

		if (GameControl.control.Pause9 == true){
			GameControl.control.Pause9 = false;
			pausePanel9.SetActive (false);
			isPausedTut = false;
		}


	}

	/// <summary>
	/// tutReviver stays false until Start sets it true again; the Pause flags are left untouched.
	/// </summary>
	public void FinishTutorial(){
		isPausedTut = false;
		GameControl.control.Tutorial = true;
		tutReviver = false;

	}



}
