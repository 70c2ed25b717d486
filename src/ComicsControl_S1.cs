/*
 * Sets up the comic gallery when the scene starts. The level unlock flags in GameControl.control
 * are first copied onto the comic strip flags. Each of the six strips is then drawn either as
 * unlocked (its sprite, caption shown, button enabled) or as classified (placeholder sprite,
 * caption hidden, button disabled). The flags are written into the shared GameControl object, so
 * the unlocks remain set there after this scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class ComicsControl_S1 : MonoBehaviour {
    public Sprite Unlocked;
    public Sprite Classified;

    public Image Comic_Intro;
    public Image Comic_01;
    public Image Comic_02;
    public Image Comic_03;
    public Image Comic_04;
    public Image Comic_05;

    public Button Comic_Intro_Button;
    public Button Comic_01_Button;
    public Button Comic_02_Button;
    public Button Comic_03_Button;
    public Button Comic_04_Button;
    public Button Comic_05_Button;

    public GameObject Comic_Intro_Text;
    public GameObject Comic_01_Text;
    public GameObject Comic_02_Text;
    public GameObject Comic_03_Text;
    public GameObject Comic_04_Text;
    public GameObject Comic_05_Text;

    void Start()
    {
        // Reaching level 2 opens three strips at once (the intro, 1 and 2), and each later level
        // opens one more strip.
        if(GameControl.control.level_02)
        {
            // These assignments only ever set flags to true, so a strip unlocked earlier is never
            // locked again here.
            GameControl.control.comicStrip_Intro = true;
            GameControl.control.comicStrip_01 = true;
            GameControl.control.comicStrip_02 = true;
        }

        if(GameControl.control.level_03)
        {
            GameControl.control.comicStrip_03 = true;
        }

        if(GameControl.control.level_04)
        {
            GameControl.control.comicStrip_04 = true;
        }

        if(GameControl.control.level_05)
        {
            GameControl.control.comicStrip_05 = true;
        }

        // Intro Comic Strip
        if (GameControl.control.comicStrip_Intro == true)
        {
            // The unlock check runs after the promotion above, so a strip opened by a level flag
            // shows as unlocked in this same Start call.
            Comic_Intro.sprite = Unlocked;
            Comic_Intro_Text.SetActive(true);
            Comic_Intro_Button.interactable = true;
        }
        else
        {
            // The locked state hides the caption object and disables the button, so a classified
            // strip cannot be clicked.
            Comic_Intro.sprite = Classified;
            Comic_Intro_Text.SetActive(false);
            Comic_Intro_Button.interactable = false;
        }

        // Comic 1 Strip
        if (GameControl.control.comicStrip_01 == true)
        {
            // Every strip repeats the same three-part pattern, and both branches touch the strip's
            // Image, caption and Button, so all three references must be assigned.
            Comic_01.sprite = Unlocked;
            Comic_01_Text.SetActive(true);
            Comic_01_Button.interactable = true;
        }
        else
        {
            Comic_01.sprite = Classified;
            Comic_01_Text.SetActive(false);
            Comic_01_Button.interactable = false;
        }

        // Comic 2 Strip
        if (GameControl.control.comicStrip_02 == true)
        {
            Comic_02.sprite = Unlocked;
            Comic_02_Text.SetActive(true);
            Comic_02_Button.interactable = true;
        }
        else
        {
            Comic_02.sprite = Classified;
            Comic_02_Text.SetActive(false);
            Comic_02_Button.interactable = false;
        }

        // Comic 3 Strip
        if (GameControl.control.comicStrip_03 == true)
        {
            Comic_03.sprite = Unlocked;
            Comic_03_Text.SetActive(true);
            Comic_03_Button.interactable = true;
        }
        else
        {
            Comic_03.sprite = Classified;
            Comic_03_Text.SetActive(false);
            Comic_03_Button.interactable = false;
        }

        // Comic 4 Strip
        if (GameControl.control.comicStrip_04 == true)
        {
            Comic_04.sprite = Unlocked;
            Comic_04_Text.SetActive(true);
            Comic_04_Button.interactable = true;
        }
        else
        {
            Comic_04.sprite = Classified;
            Comic_04_Text.SetActive(false);
            Comic_04_Button.interactable = false;
        }

        // Comic 5 Strip
        if (GameControl.control.comicStrip_05 == true)
        {
            Comic_05.sprite = Unlocked;
            Comic_05_Text.SetActive(true);
            Comic_05_Button.interactable = true;
        }
        else
        {
            Comic_05.sprite = Classified;
            Comic_05_Text.SetActive(false);
            Comic_05_Button.interactable = false;
        }
    }
}
