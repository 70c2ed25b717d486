/*
 * Sets up one level select icon. The branch used depends on the object's name, and only that
 * level's image and button references are touched. Level 1 is always shown unlocked and clickable.
 * Levels 2 to 5 show their unlocked sprite and accept clicks only when the matching GameControl
 * level flag is set; otherwise they show the shared locked sprite and the button is disabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelIcon_S1 : MonoBehaviour {

	public Image Level_01;
	public Image Level_02;
	public Image Level_03;
	public Image Level_04;
	public Image Level_05;
	public Button LevelButton_01;
	public Button LevelButton_02;
	public Button LevelButton_03;
	public Button LevelButton_04;
	public Button LevelButton_05;
	public Sprite level_01_Unlocked;
	public Sprite level_02_Unlocked;
	public Sprite level_03_Unlocked;
	public Sprite level_04_Unlocked;
	public Sprite level_05_Unlocked;
	public Sprite level_locked;

	// Use this for initialization
	void Start () {
		// Starting Level Unlocked
		if (this.gameObject.name == "Level 1")
		{
			// Level 1 has no flag check, so it never shows the locked sprite.
			LevelButton_01.interactable = true;
			Level_01.sprite = level_01_Unlocked;
		}	

		// Checks for Level Unlock
		if (this.gameObject.name == "Level 2")
		{
			// The else if tests the negation, so exactly one branch runs. Both the sprite and
			// interactable are set either way, overriding scene defaults.
			if (GameControl.control.level_02) {
				Level_02.sprite = level_02_Unlocked;
				LevelButton_02.interactable = true;
			}else if (!GameControl.control.level_02){
				Level_02.sprite = level_locked;
				LevelButton_02.interactable = false;
			}
		}
	
		if (this.gameObject.name == "Level 3")
		{
			if (GameControl.control.level_03) {
				Level_03.sprite = level_03_Unlocked;
				LevelButton_03.interactable = true;
			}else if (!GameControl.control.level_03){
				Level_03.sprite = level_locked;
				LevelButton_03.interactable = false;
			}
		}

		if (this.gameObject.name == "Level 4")
		{
			if (GameControl.control.level_04) {
				Level_04.sprite = level_04_Unlocked;
				LevelButton_04.interactable = true;
			}else if (!GameControl.control.level_04){
				Level_04.sprite = level_locked;
				LevelButton_04.interactable = false;
			}
		}

		if (this.gameObject.name == "Level 5")
		{
			if (GameControl.control.level_05) {
				Level_05.sprite = level_05_Unlocked;
				LevelButton_05.interactable = true;
			}else if (!GameControl.control.level_05){
				Level_05.sprite = level_locked;
				LevelButton_05.interactable = false;
			}
		}	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
