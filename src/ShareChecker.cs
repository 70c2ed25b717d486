/*
 * On scene start, shows the share panel when the high-score flag is set; its buttons either close
 * the panel or share the score through FBScript.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class ShareChecker : MonoBehaviour {

	public GameObject SharePanel;


	void Start () {

		// Restores normal time so animations, physics and WaitForSeconds run at full speed in this
		// scene.
		Time.timeScale = 1;

		if (GameControl.control.HighScoreConditionSet == true) {
			SharePanel.SetActive(true);
			// Cleared so the panel appears only once for each new high score.
			GameControl.control.HighScoreConditionSet = false;
		}

	}

	public void ClosePanel(){

		this.SharePanel.SetActive (false);
		

	}

	public void ShareHighScore () {

     FBScript.control.ScoreShare();

	 SharePanel.SetActive(false);


		
    }

    IEnumerator ActivateSharePanel() {

		yield return new WaitForSeconds (0.05f);
		SharePanel.SetActive (false);
		yield return new WaitForSeconds (0.05f);
		SharePanel.SetActive (true);

	}


}
