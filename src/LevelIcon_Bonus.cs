/*
 * Sets up one bonus level icon in the level select. The component reads its own GameObject name,
 * and only the block for the matching "Bonus 1" to "Bonus 5" runs. When that slot's GameControl
 * bonus flag is set, it shows the slot's unlocked sprite and enables its button; otherwise it
 * shows the shared locked sprite and disables the button.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelIcon_Bonus : MonoBehaviour {

    public Image Bonus_01;
    public Image Bonus_02;
    public Image Bonus_03;
    public Image Bonus_04;
    public Image Bonus_05;

    public Button BonusButton_01;
    public Button BonusButton_02;
    public Button BonusButton_03;
    public Button BonusButton_04;
    public Button BonusButton_05;

    public Sprite bonus_01_Unlocked;
    public Sprite bonus_02_Unlocked;
    public Sprite bonus_03_Unlocked;
    public Sprite bonus_04_Unlocked;
    public Sprite bonus_05_Unlocked;
    public Sprite bonus_locked;

    // Use this for initialization
    void Start () {
		// Each instance touches only the Image and Button fields of its own slot, so the other
		// four pairs may be left unassigned; a name that matches none of the five changes nothing.
		if (this.gameObject.name == "Bonus 1")
        {
            if (GameControl.control.bonus_01)
            {
                Bonus_01.sprite = bonus_01_Unlocked;
                BonusButton_01.interactable = true;
            }
            else if (!GameControl.control.bonus_01)
            {
                // The locked branch uses the same bonus_locked sprite for every slot, while each
                // unlocked slot has its own sprite.
                Bonus_01.sprite = bonus_locked;
                BonusButton_01.interactable = false;
            }
        }

        if (this.gameObject.name == "Bonus 2")
        {
            if (GameControl.control.bonus_02)
            {
                Bonus_02.sprite = bonus_02_Unlocked;
                BonusButton_02.interactable = true;
            }
            else if (!GameControl.control.bonus_02)
            {
                Bonus_02.sprite = bonus_locked;
                BonusButton_02.interactable = false;
            }
        }

        if (this.gameObject.name == "Bonus 3")
        {
            if (GameControl.control.bonus_03)
            {
                Bonus_03.sprite = bonus_03_Unlocked;
                BonusButton_03.interactable = true;
            }
            else if (!GameControl.control.bonus_03)
            {
                Bonus_03.sprite = bonus_locked;
                BonusButton_03.interactable = false;
            }
        }

        if (this.gameObject.name == "Bonus 4")
        {
            if (GameControl.control.bonus_04)
            {
                Bonus_04.sprite = bonus_04_Unlocked;
                BonusButton_04.interactable = true;
            }
            else if (!GameControl.control.bonus_04)
            {
                Bonus_04.sprite = bonus_locked;
                BonusButton_04.interactable = false;
            }
        }

        // A name must match exactly, including the space and capitalization, for its slot to be
        // set.
        if (this.gameObject.name == "Bonus 5")
        {
            if (GameControl.control.bonus_05)
            {
                Bonus_05.sprite = bonus_05_Unlocked;
                BonusButton_05.interactable = true;
            }
            else if (!GameControl.control.bonus_05)
            {
                Bonus_05.sprite = bonus_locked;
                BonusButton_05.interactable = false;
            }
        }
    }
	
	// Update is called once per frame
	void Update () {
		
	}
}
