/*
 * Mutes or unmutes music through the shared GameControl flag and tells AudioTitle to switch
 * playback, while the button image shows the current state.
 */
using UnityEngine;
using UnityEngine.UI;

public class MusicToggleButton : MonoBehaviour {

    public Sprite toggleOff;
    public Sprite toggleOn;
    public Image buttonImage;
    public GameControl control;

    public AudioTitle audioTitle;

    // Use this for initialization
    void Awake()
    {
        audioTitle = FindObjectOfType<AudioTitle>();
    }

    void Start () {
        buttonImage = GetComponent<Image>();
        // Looked up again here as well as in Awake; the sprite is then set from the saved flag,
        // with unmuted showing toggleOn.
        audioTitle = FindObjectOfType<AudioTitle>();
        if(GameControl.control.muteMusic == false)
        {
            buttonImage.sprite = toggleOn;
        }
        else if(GameControl.control.muteMusic == true)
        {
            buttonImage.sprite = toggleOff;
        }

    }


    
    /// <summary>
    /// Each press inverts muteMusic and calls togglePlay, so the flag and playback change together;
    /// the sprite is not updated here.
    /// </summary>
    public void MuteMusic()
    {
        if(GameControl.control.muteMusic == true)
        {
         GameControl.control.muteMusic = false;
        }
        else if(GameControl.control.muteMusic == false)
        {
         GameControl.control.muteMusic = true;
        }
        audioTitle.togglePlay();
    }

    public void toggleSprite()
    {
        // Maps muted to toggleOn, the reverse of Start's mapping.
        if (GameControl.control.muteMusic == true)
        {
            buttonImage.sprite = toggleOn;
        }
        else if (GameControl.control.muteMusic == false)
        {
            buttonImage.sprite = toggleOff;
        }
    }
}
