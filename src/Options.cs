/*
 * Drives the options-screen buttons. ToggleAttack flips GameControl's TapAttack flag and redraws
 * its sprite, the codex buttons write their explanation into one shared Text, and SelectTrack
 * stores a chosen track index.
 */
using UnityEngine;
using UnityEngine.UI;

public class Options : MonoBehaviour {

    public Text codexText;
    public Sprite toggleOff;
    public Sprite toggleOn;
    public Image AttackImage;
    private int SelectedTrack;

	// Use this for initialization
	void Awake () {
		
	}
	
	void Start () {

        // Syncs the tap-attack sprite to the saved flag when the screen opens.
        ToggleAttackSprite();


    }



    public void SelectTrack (int name)
    {
            SelectedTrack = name;
            trackButton();
    }



    public void AttackText()
    {
        // Both codex texts overwrite the same codexText, so only the most recently pressed entry
        // is shown.
        codexText.text = "CODEX ENTRY: Tap attack allows you to attack on every screen tap, instead of using the attack button. \n \nNOTE: This method is for the more skilled players. You've been warned.";
    }

    public void TetherText()
    {
        codexText.text = "CODEX ENTRY: Free movement allows you to make use of the entire screen rather than being tethered to one side. \n \nNote: this only works in Survival mode, and cannot be toggled for story mode";
    }


    /// <summary>
    /// Each press inverts TapAttack and then redraws the sprite, so the image matches the new
    /// value.
    /// </summary>
    public void ToggleAttack()
    {
       if(GameControl.control.TapAttack == false)
        {
            GameControl.control.TapAttack = true;
        }
       else if(GameControl.control.TapAttack == true)
        {
            GameControl.control.TapAttack = false;
        }

        ToggleAttackSprite();
    }

    void ToggleAttackSprite()
    {
        if(GameControl.control.TapAttack == false)
        {
            AttackImage.sprite = toggleOff;
        }
        else if (GameControl.control.TapAttack == true)
        {
            AttackImage.sprite = toggleOn;
        }
    }

    void trackButton()
    {
  
    }

   
}
