/*
 * Drives the options-screen buttons. ToggleAttack flips GameControl's TapAttack flag and redraws
 * its sprite, the codex buttons write their explanation into one shared Text, and SelectTrack
 * plays the chosen level track (1-3) through AudioTitle, keeps it in GameControl's soundtrackNumber
 * and counts each track once for the Music medal.
 */
using UnityEngine;
using UnityEngine.UI;

public class Options : MonoBehaviour {

    public Text codexText;
    public Sprite toggleOff;
    public Sprite toggleOn;
    public Image AttackImage;
    public AudioClip[] tracks;
    private int SelectedTrack;

	// Use this for initialization
	void Awake () {
		
	}
	
	void Start () {

        // Syncs the tap-attack sprite to the saved flag when the screen opens.
        ToggleAttackSprite();


    }



    public void SelectTrack (int trackNumber)
    {
            SelectedTrack = trackNumber;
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
        GameControl.control.soundtrackNumber = SelectedTrack;
        FindObjectOfType<AudioTitle>().playTrack(tracks[SelectedTrack - 1]);

        if (SelectedTrack == 1 && GameControl.control.countedTrack01 == false)
        {
            GameControl.control.countedTrack01 = true;
            GameControl.control.MusicMedalTracker += 1;
        }
        else if (SelectedTrack == 2 && GameControl.control.countedTrack02 == false)
        {
            GameControl.control.countedTrack02 = true;
            GameControl.control.MusicMedalTracker += 1;
        }
        else if (SelectedTrack == 3 && GameControl.control.countedTrack03 == false)
        {
            GameControl.control.countedTrack03 = true;
            GameControl.control.MusicMedalTracker += 1;
        }
    }

   
}
