/*
 * Runs the in-game pause and revive flow by polling static flags every frame in Update and turning
 * panels and Time.timeScale on or off to match. Other scripts and buttons only set flags such as
 * isPaused, extraLifePrompt or etheriumPurchasePause. The next Update then shows the pause panel,
 * one of three revive panels or the store panels, and picks the time scale. Later steps in Update
 * overwrite Time.timeScale, so their order decides which state wins in a frame. endLevel ends the
 * run, uses up active boosters and loads the scene that follows a loss.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PauseMenu : MonoBehaviour {

    /// <summary>
    /// Set to whichever instance ran Awake most recently, so other scripts can reach this menu
    /// without a lookup.
    /// </summary>
    public static PauseMenu control;

    public GameObject pausePanel;
    public GameObject extraLifePanel;
    public GameObject freeLifePanel;
    public GameObject doubleLifePanel;
    public GameObject MissionPausePanel;
    public GameObject SOBuyButton;
    public GameObject InsufficientEtheriumPanel;
    public GameObject EtheriumPanel;
    public GameObject VerifyQuitSO;
    public GameObject VerifyQuit;
    public LevelManager levelManager;

    public Image MissionPauseBackground;

    public Sprite EasyM;
    public Sprite MediumM;
    public Sprite HardM;

    public Text MissionDetails;
    public Text MissionProgress;
    public Text CoinVault;
    public Text reviveCost;
    public Text reviveDoubleCost;

    /// <summary>
    /// Time scale used whenever nothing is paused; the debug keys in Update raise it to 10 or 100.
    /// </summary>
    public float TimeWarp;

    /// <summary>
    /// While true, PauseGame keeps Time.timeScale at 0 even with the pause menu closed, so a store
    /// panel opened mid-run freezes play.
    /// </summary>
    public bool etheriumPurchasePause;
    public bool StarParameters;
    /// <summary>
    /// These static flags are shared with other scripts and outlive a scene load, so Start resets
    /// most of them for each new scene.
    /// </summary>
    public static bool isPaused;
    public static bool extraLifePrompt;
    public static bool freeLifePrompt;
    public static bool doubleLifePrompt;

    /// <summary>
    /// While true, the revive prompts stay hidden even if their flags are set.
    /// </summary>
    public bool pauseBuffer;

    // Use this for initialization
    void Awake()
    {

        control = this;
    }



    void Start ()
    {
        TimeWarp = 1;
        isPaused = false;
        extraLifePrompt = false;
        doubleLifePrompt = false;
        etheriumPurchasePause = false;
        pauseBuffer = false;
        levelManager = FindObjectOfType<LevelManager>();

        // Hides the pause panels and sets Time.timeScale to TimeWarp, which is 1 at this point.
        PauseGame(false);

        // Only the first active difficulty is used; with no mission active the background keeps
        // the sprite it has in the scene.
        if(GameControl.control.easyMissionActive == true)
        {
            MissionPauseBackground.sprite = EasyM;
        }
        else if(GameControl.control.mediumMissionActive == true)
        {
            MissionPauseBackground.sprite = MediumM;
        }
        else if(GameControl.control.hardMissionActive == true)
        {
            MissionPauseBackground.sprite = HardM;
        }

        // Outside a level and the tutorial, the quit prompt starts hidden and the buy button shows
        // only when no mission of any difficulty is active.
        if (Ninja_Script.PlayerController.inLevel == false && Ninja_Script.PlayerController.inTut == false)
        {
            VerifyQuitSO.SetActive(false);
            if(GameControl.control.easyMissionActive == false && GameControl.control.mediumMissionActive == false && GameControl.control.hardMissionActive == false)
            {
            SOBuyButton.SetActive(true);
            }
            else
            {
            SOBuyButton.SetActive(false);
            }
        }
        
        if(Ninja_Script.PlayerController.inTut == false)
        {
        EtheriumPanel.SetActive(false);
        InsufficientEtheriumPanel.SetActive(false);
        }
    }
    // Update is called once per frame
    void Update () {

        // GetKey is true on every frame the key is held, so holding Escape keeps setting isPaused;
        // this key never unpauses.
        if (Input.GetKey(KeyCode.Escape))
        {
            pauseGameMenu();
        }

        

        // Debug speed-up: Space gives 10x and LeftControl gives 100x, and releasing either key
        // returns to 1x even if the other is still held.
        if (Input.GetKeyDown(KeyCode.Space)) 
        {
            TimeWarp = 10;
        }
        if (Input.GetKeyDown(KeyCode.LeftControl))
        {
            TimeWarp = 100;
        }

        if ((Input.GetKeyUp(KeyCode.Space)) || (Input.GetKeyUp(KeyCode.LeftControl)))
        {
            TimeWarp = 1;
        }

        // TimeStopper starts on the first paused frame, while the pause panel is still hidden, and
        // StopCoroutine by name stops it on the first unpaused frame. PauseMedalTracker therefore
        // rises once when a single pause lasts 60 real seconds.
        if (isPaused == true && StarParameters == false)
        {
            if (pausePanel.activeSelf == false)
            {
                StartCoroutine("TimeStopper");
            }
            PauseGame(true);
           
            if (GameControl.control.activeMission == true)
            {
                MissionText();
            }
        }
        else
        {
            // Runs on every unpaused frame, so Time.timeScale is rewritten each frame to TimeWarp,
            // or to 0 during a store purchase.
            PauseGame(false);
            StopCoroutine("TimeStopper");
        }

        // The revive checks run after the pause check, so their Time.timeScale = 0 overrides the
        // value PauseGame set earlier in the same frame. DoubleLife takes precedence: while it is
        // set, the extra-life and free-life panels stay hidden.
        if (Ninja_Script.ExtraLife == true && Ninja_Script.DoubleLife == false)
        {
            if(extraLifePrompt == true && pauseBuffer == false)
            {
                Time.timeScale = 0;
                PauseGameEnd(true);
                // The cost text is rebuilt on every frame the panel is open, so a change to
                // reviveCost shows at once.
                reviveCost.text = "Revive for " + Ninja_Script.PlayerController.reviveCost + " ?";
            }
            else
            {
                 PauseGameEnd(false);
            }
        }
        
        else
        {
            PauseGameEnd(false);
        }


        if (Ninja_Script.FreeLife == true && Ninja_Script.DoubleLife == false)
        {
            if (freeLifePrompt == true  && pauseBuffer == false)
            {
                Time.timeScale = 0;
                PauseGameEndFree(true);
                // Started again on every frame the panel shows. WaitForSeconds runs on scaled
                // time, so with timeScale at 0 its two seconds do not pass until play resumes.
                StartCoroutine("PauseBuffer");
            }
            else
            {
                PauseGameEndFree(false);
            }
        }
        else
        {
            PauseGameEndFree(false);
        }

        if(Ninja_Script.DoubleLife == true)
        {
            if(doubleLifePrompt == true && pauseBuffer == false)
            {
                Time.timeScale = 0;
                PauseGameEndDouble(true);
                // Uses the same reviveCost as the single extra-life prompt.
                reviveDoubleCost.text = "Revive for " + Ninja_Script.PlayerController.reviveCost + " ?";
            }

            else
            {
                PauseGameEndDouble(false);
            }
        }
        else
        {
            PauseGameEndDouble(false);
        }

    }


    /// <summary>
    /// Called from PauseGame on every paused frame outside levels and the tutorial, so the vault
    /// count stays current while the menu is open.
    /// </summary>
    public void VaultText()
    {
        CoinVault.text = "" + GameControl.control.Vault;
    }

    public void StartPauseBuffer()
    {
        pauseBuffer = false;
    }

    /// <summary>
    /// Applies a pause state. True freezes time and, outside levels and the tutorial, refreshes the
    /// mission display and vault. False restores TimeWarp unless a store purchase holds time at 0.
    /// Both panels follow the state.
    /// </summary>
    void PauseGame(bool state)
    {
        if(state == true)
        {
            if (Ninja_Script.PlayerController.inLevel == false && Ninja_Script.PlayerController.inTut == false)
            {
                MissionDisplay.controller.MissionText();
                VaultText();
            }

            Time.timeScale = 0;
        }
        else if(etheriumPurchasePause == true)
        {
            Time.timeScale = 0;
        }
        else
        {
            Time.timeScale = TimeWarp;
        }

        pausePanel.SetActive(state);
        MissionPausePanel.SetActive(state);
        
    }

    /// <summary>
    /// Update calls this and its two siblings every frame with that frame's decision, so each
    /// revive panel follows its flags without any separate close call.
    /// </summary>
    void PauseGameEnd(bool state)
    {
        if (state == true && etheriumPurchasePause == false)
        {
        }

        extraLifePanel.SetActive(state);
    }

    void PauseGameEndFree(bool state)
    {
        if (state == true && etheriumPurchasePause == false)
        {
        }

        freeLifePanel.SetActive(state);
    }

    void PauseGameEndDouble(bool state)
    {
        if (state == true && etheriumPurchasePause == false)
        {
        }

        doubleLifePanel.SetActive(state);
    }

    public void VerifyQuitOpenSO()
    {
        VerifyQuitSO.SetActive(true);
    }

    public void VerifyQuitCloseSO()
    {
        VerifyQuitSO.SetActive(false);
    }

    public void VerifyQuitOpen()
    {
        VerifyQuit.SetActive(true);
    }

    public void VerifyQuitClose()
    {
        VerifyQuit.SetActive(false);
    }

    /// <summary>
    /// Declines a revive: clearing both flags makes the next Update hide the extra-life panel and
    /// stop prompting.
    /// </summary>
    public void switchRevive()
    {
        if (extraLifePrompt == true)
        {
            extraLifePrompt = false;
            Ninja_Script.ExtraLife = false;

        }
    }

    /// <summary>
    /// Only sets the flag; Update applies the pause on its next run.
    /// </summary>
    public void pauseGameMenu()
    {
        
        isPaused = true;   
    }

   

    /// <summary>
    /// Unpausing takes effect in the next Update, which restores Time.timeScale to TimeWarp.
    /// </summary>
    public void switchPause()
    {
        if (isPaused == true)
        {
            isPaused = false;
        }
        else
        {
            isPaused = true;
        }
    }

    #region STORE PANELS
    public void OpenEtheriumPanel()
    {
        EtheriumPanel.SetActive(true);
    }

    /// <summary>
    /// Also closes the insufficient-etherium panel, which sets Time.timeScale to 1 until Update
    /// applies TimeWarp again.
    /// </summary>
    public void CloseEtheriumPanel()
    {
        EtheriumPanel.SetActive(false);
        etheriumPurchasePause = false;
        CloseIEPanel();
    }

    /// <summary>
    /// Setting etheriumPurchasePause makes each Update's PauseGame(false) keep time at 0 instead of
    /// resuming play.
    /// </summary>
    public void OpenIEPanel()
    {
        InsufficientEtheriumPanel.SetActive(true);
        etheriumPurchasePause = true;
        Time.timeScale = 0;
    }

    public void CloseIEPanel()
    {
        InsufficientEtheriumPanel.SetActive(false);
        etheriumPurchasePause = false;
        Time.timeScale = 1;
    }
    #endregion


    /// <summary>
    /// Measures realtimeSinceStartup, so unlike WaitForSeconds the wait keeps counting while
    /// Time.timeScale is 0.
    /// </summary>
    private IEnumerator WaitForRealSeconds(float time)
    {
      float start = Time.realtimeSinceStartup;
      while (Time.realtimeSinceStartup < start + time)
        {
        yield return null;
        }
    }

   /// <summary>
   /// Adds one to PauseMedalTracker after 60 unscaled seconds, unless it is stopped first when the
   /// game unpauses.
   /// </summary>
   IEnumerator TimeStopper()
    {
         yield return StartCoroutine(WaitForRealSeconds(60f));
         GameControl.control.PauseMedalTracker++;
        
    }

    IEnumerator PauseBuffer()
    {
        yield return new WaitForSeconds(2f);
        pauseBuffer = false;
        Debug.Log("Buffered");
    }

    public void endLevel()
    {
        // Time is restored first so the next scene does not load frozen.
        Time.timeScale = 1;
        // With tutReviver set, only an unfinished tutorial reloads the Tutorial scene; if Tutorial
        // is already true, no scene is loaded at all.
        if(TutorialScript.tutReviver == true && GameControl.control.Tutorial == false)
        {
            levelManager.LoadLevel("Tutorial");
        }

        // The rest of the teardown runs only outside tutorial revival. Each booster active this
        // run is switched off and its count drops by one; for example, an active S_Booster with a
        // count of 3 leaves 2.
        if (TutorialScript.tutReviver == false)
        {
        
        MissileManager.isArmed = false;


        if (GameControl.control.S_Booster == true)
        {
            GameControl.control.S_Booster = false;
            GameControl.control.S_BoosterCount -= 1;
        }

        if (GameControl.control.A_Booster == true)
        {
            GameControl.control.A_Booster = false;
            GameControl.control.A_BoosterCount -= 1;
        }

        if (GameControl.control.M_Booster == true)
        {
            GameControl.control.M_Booster = false;
            GameControl.control.M_BoosterCount -= 1;
        }

        if(GameControl.control.SS_Booster == true)
        {
            GameControl.control.SS_Booster = false;
            GameControl.control.SS_BoosterCount -= 1;
        }
        // Score state is reset before the scene changes so the next scene starts from zero with
        // the homepage flag set.
        AudioInstance.SetAudio();
        ScoreManager.scoreControl.Viewer = false;
        ScoreManager.scoreControl.homepage = true;
        ScoreManager.scoreControl.scoreCount = 0;
        ScoreManager.scoreControl.levelActive = false;
        // Survival (neither level nor tutorial) goes to Lose Screen. A story level goes to its own
        // game-over scene, checked from L1 to L5 with the first true flag winning. Any other case
        // falls back to Lose Screen.
        if(Ninja_Script.PlayerController.inLevel == false && Ninja_Script.PlayerController.inTut == false)
        {
            levelManager.LoadLevel("Lose Screen");
        }

        else if(Ninja_Script.PlayerController.inLevel == true)
        {

            if(Ninja_Script.PlayerController.level_L1 == true)
            {
                levelManager.LoadLevel("01_Game Over");
            }

            else if(Ninja_Script.PlayerController.level_L2 == true)
            {
                levelManager.LoadLevel("02_Game Over");
            }

            else if (Ninja_Script.PlayerController.level_L3 == true)
            {
                levelManager.LoadLevel("03_Game Over");
            }

            else if (Ninja_Script.PlayerController.level_L4 == true)
            {
                levelManager.LoadLevel("04_Game Over");
            }

            else if (Ninja_Script.PlayerController.level_L5 == true)
            {
                levelManager.LoadLevel("05_Game Over");
            }

            else
            {
                levelManager.LoadLevel("Lose Screen");
            }
        }

        else
        {
            levelManager.LoadLevel("Lose Screen");
        }
        }
    }


    /// <summary>
    /// missionSelector picks the mission type by range: (0,1] is etherium, (1,2] is potatoes and
    /// (2,3] is UFOs. The active difficulty sets the target; for example, medium with selector 2
    /// gives "Find at least 2". A selector outside (0,3], or no active difficulty, leaves the
    /// details text unchanged.
    /// </summary>
    void MissionText()
    {
        if(GameControl.control.easyMissionActive == true)
        {
            if ((GameControl.control.missionSelector > 0) && (GameControl.control.missionSelector <= 1))
            {
                MissionDetails.text = "Collect 3 Etherium ore in a single run. It's the flying purple stuff.";
            }
            else if ((GameControl.control.missionSelector > 1) && (GameControl.control.missionSelector <= 2))
            {
                MissionDetails.text = "Find at least 1 of the mysterious space potatoes in a single run.";
            }
            else if ((GameControl.control.missionSelector > 2) && (GameControl.control.missionSelector <= 3))
            {
                MissionDetails.text = "Aliens are invading...space? Destroy 10 UFOs in a single run";
            }
        }
        else if (GameControl.control.mediumMissionActive == true)
        {
            if ((GameControl.control.missionSelector > 0) && (GameControl.control.missionSelector <= 1))
            {
                MissionDetails.text = "Collect 5 Etherium ore in a single run. It's the flying purple stuff.";
            }
            else if ((GameControl.control.missionSelector > 1) && (GameControl.control.missionSelector <= 2))
            {
                MissionDetails.text = "Find at least 2 of the mysterious space potatoes in a single run.";
            }
            else if ((GameControl.control.missionSelector > 2) && (GameControl.control.missionSelector <= 3))
            {
                MissionDetails.text = "Aliens are invading...space? Destroy 25 UFOs in a single run";
            }
        }
        else if (GameControl.control.hardMissionActive == true)
        {
            if ((GameControl.control.missionSelector > 0) && (GameControl.control.missionSelector <= 1))
            {
                MissionDetails.text = "Collect 10 Etherium ore in a single run. It's the flying purple stuff.";
            }
            else if ((GameControl.control.missionSelector > 1) && (GameControl.control.missionSelector <= 2))
            {
                MissionDetails.text = "Find at least 3 of the mysterious space potatoes in a single run.";
            }
            else if ((GameControl.control.missionSelector > 2) && (GameControl.control.missionSelector <= 3))
            {
                MissionDetails.text = "Aliens are invading...space? Destroy 50 UFOs in a single run";
            }
        }


        // Progress pairs the SpecOpsHandler tracker with its target for the same selector range,
        // so both lines describe the same mission type.
        if(GameControl.control.activeMission == true)
        {
            if ((GameControl.control.missionSelector > 0) && (GameControl.control.missionSelector <= 1))
            {
                
               MissionProgress.text = "PROGRESS: " + SpecOpsHandler.MissionControl.specialItemTracker + " of " + SpecOpsHandler.MissionControl.specialItemParameter + " etherium.";
            }
            else if ((GameControl.control.missionSelector > 1) && (GameControl.control.missionSelector <= 2))
            {
                MissionProgress.text = "PROGRESS: " + SpecOpsHandler.MissionControl.potatoTracker + " of " + SpecOpsHandler.MissionControl.potatoParameter + " potatoes."; 
            }
            else if ((GameControl.control.missionSelector > 2) && (GameControl.control.missionSelector <= 3))
            {
                MissionProgress.text = "PROGRESS: " + SpecOpsHandler.MissionControl.ufoTracker + " of " + SpecOpsHandler.MissionControl.ufoParameter + " UFOs.";                 
            }
        }

    }
   
}
