/*
 * Drives the sound-effects mute button: Start shows the sprite for GameControl's muteSFX flag, and
 * MuteSFX inverts that flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class SfxToggleButton : MonoBehaviour
{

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

    void Start()
    {
        buttonImage = GetComponent<Image>();

        if (GameControl.control.muteSFX == false)
        {
            buttonImage.sprite = toggleOn;
        }
        else if (GameControl.control.muteSFX == true)
        {
            buttonImage.sprite = toggleOff;
        }
    }

    void Update()
    {
        
    }

    /// <summary>
    /// Only flips the flag; the sprite changes only when toggleSprite is called, and no audio is
    /// touched here.
    /// </summary>
    public void MuteSFX()
    {

        if (GameControl.control.muteSFX == true)
        {
            GameControl.control.muteSFX = false;
        }
        else if (GameControl.control.muteSFX == false)
        {
            GameControl.control.muteSFX = true;
        }

        
        
    }

    public void toggleSprite()
    {
        // Maps muted to toggleOn, the reverse of Start's mapping, where unmuted shows toggleOn.
        if (GameControl.control.muteSFX == true)
        {
            buttonImage.sprite = toggleOn;
        }
        else if (GameControl.control.muteSFX == false)
        {
            buttonImage.sprite = toggleOff;
        }
    }
}
