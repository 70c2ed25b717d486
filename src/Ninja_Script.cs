/*
 * Drives the player character for one run: Start resets per-run flags and counters, turns equipped
 * boosters, sword and missile choices into shield, sword and coin-multiplier state, and picks the
 * animator costume, then OnTriggerEnter2D sorts every trigger contact by tag or object name into
 * damage, death, coin, booster, tutorial and tracker updates. Hits pass through handleShield and
 * handleDamage, and deaths pass through killPlayer or killPlayerNonDestructable into lifeChecker,
 * which revives at once for the LifeRider case or starts endOfLevel and raises a revive prompt
 * that restartPlayer or restartPlayerFree answer. Many bool fields act as cooldown latches: a
 * handler flips one to block repeats, and a coroutine started by name flips it back after a fixed
 * delay. State is shared through statics here and on GameControl.control, ScoreManager,
 * HealthBar.HealthControl and MissileManager.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Ninja_Script : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so it holds the most recently awakened instance; other scripts can reach
    /// it during their own Start.
    /// </summary>
    public static Ninja_Script PlayerController;
    public LevelManager levelManager;
    public ScoreManager scoreManager;
    public SwordManager swordAnim;
    public CoinPurse coinsAdded;
    public Particle coin;
    public GameControl control;
    /// <summary>
    /// Floating-text prefabs, each spawned at plusPoint by the Plus or ScorePlus coroutine of
    /// matching value.
    /// </summary>
    public GameObject plus50;
    public GameObject plus100;
    public GameObject plus250;
    public GameObject plus500;
    public GameObject plus1000;
    public GameObject scorePlus5;
    public GameObject scorePlus15;
    public GameObject scorePlus25;
    /// <summary>
    /// Spawned at plusPoint by ContactWarningAnimation after a FalconGrazer contact, at most once
    /// per second.
    /// </summary>
    public GameObject ContactWarning;
    /// <summary>
    /// Shown only during the 15 second recharge in BlueDefense and hidden again in Awake, so it
    /// starts each scene invisible.
    /// </summary>
    public GameObject ShieldCoolDown;
    public Transform plusPoint;
    /// <summary>
    /// Fetched in Start; used with PlayOneShot for the level-complete, revive and blue-shield
    /// clips, while the death and shield clips play through PlayClipAtPoint instead.
    /// </summary>
    AudioSource audio;
    Animator anim;
    public AudioClip death;
    public AudioClip shieldDown;
    public AudioClip revivePlayer;
    public AudioClip levelComplete;
    public AudioClip blueShield;

    Vector2 playerPos;
    Vector3 screenPos;
    public bool playedSource = false;
    public bool hasPlayed = false;
    /// <summary>
    /// Stops the shieldDown clip from repeating within one shield window; bufferShield clears it
    /// after 1 second.
    /// </summary>
    public bool hasPlayedShield = false;
    public bool hasPlayedSword = false;
    public bool hasPlayedMoney = false;
    /// <summary>
    /// True while shield events are accepted; handleShield and shield pickups clear it and
    /// bufferShield restores it 1 second later; the kill checks in OnTriggerEnter2D also require it
    /// to be true.
    /// </summary>
    bool shieldBuffer = true;
    /// <summary>
    /// Limits health loss to one point per second: handleDamage clears it and bufferHealth restores
    /// it.
    /// </summary>
    bool healthBuffer = true;
    bool swordBuffer = true;
    /// <summary>
    /// Gates the medal and special-item counters to one per 0.15 second window. It starts true and
    /// is only lowered when CollisionBuffer finishes, so the very first contact of a run cannot add
    /// to those counters.
    /// </summary>
    bool collisionBuffer = true;
    /// <summary>
    /// Makes sure the non-coin contact block starts CollisionBuffer only once per window instead of
    /// once per collider.
    /// </summary>
    public bool counted = false;
    /// <summary>
    /// Each of these is a 4 second latch so one shooting-star object is scored once even if it
    /// overlaps the player over several frames.
    /// </summary>
    public bool minusCoin = false;
    public bool plusCoin = false;
    /// <summary>
    /// Shared by every Plus and ScorePlus coroutine, so only one floating text appears per window
    /// regardless of its value.
    /// </summary>
    public bool plusText = false;
    public bool contactWarned = false;
    /// <summary>
    /// Money booster pickup gate; after a pickup it stays false until MoneyCooldown runs about 60
    /// seconds later.
    /// </summary>
    public bool moneyBuffer = true;
    /// <summary>
    /// True while a BlueDefense recharge is in progress; Update and the repeating invoke check it
    /// to avoid starting a second recharge.
    /// </summary>
    public bool blueDefended = false;

    /// <summary>
    /// Boss booster state: BB_Counted is a 0.15 second pickup latch, the three counts track
    /// consecutive pickups of one kind, and each bool locks in that kind once its count reaches 3.
    /// </summary>
    public bool BB_Counted;
    public bool BB_Slash;
    public bool BB_Laser;
    public bool BB_Missile;
    public float BB_SlashCount;
    public float BB_LaserCount;
    public float BB_MissileCount;

    /// <summary>
    /// 0.15 second latch so one contact raises the mission hit trackers once; HitScanner clears it.
    /// </summary>
    bool hitScanned = false;
    /// <summary>
    /// When both inLevel and inTut are false, the MissionHandler trackers and mission checks run;
    /// either one being true skips them.
    /// </summary>
    public bool inLevel;
    public bool inTut;
    /// <summary>
    /// Of these level flags, only level_L4 is read in this class, where each shield gained lowers
    /// StarControl's parameter1Tracker.
    /// </summary>
    public bool level_L1;
    public bool level_L2;
    public bool level_L3;
    public bool level_L4;
    public bool level_L5;
    /// <summary>
    /// Copied into GameControl.control.bossFight during Start.
    /// </summary>
    public bool bossLevel;
    public bool bossFightActive;
    /// <summary>
    /// One flag per tutorial trigger, so each trigger raises its pause flag only once per run.
    /// </summary>
    public bool tutBuffer1 = false;
    public bool tutBuffer2 = false;
    public bool tutBuffer3 = false;
    public bool tutBuffer4 = false;
    public bool tutBuffer5 = false;
    public bool tutBuffer6 = false;
    public bool tutBuffer7 = false;
    public bool tutBuffer8 = false;
    public bool tutBuffer9 = false;
    /// <summary>
    /// These statics outlive the scene, so Start sets each of them again rather than relying on
    /// these initializers.
    /// </summary>
    public static bool isAlive = true;
    public static bool invulnerable = false;
    public static bool ExtraLife = false;
    public static bool FreeLife = false;
    public static bool DoubleLife = false;
    public static bool LifeRider = false;
    public static bool reviving = false;
    public static bool collectedMoneyBooster = false;
    public static bool missionRetry = false;
    /// <summary>
    /// Shields held. Pickups cap it at 1, or at 2 when CurrentMissile is 6; handleShield may push
    /// it to -1, and Update clamps that back to 0 on the next frame.
    /// </summary>
    public int ShieldCount = 0;
    /// <summary>
    /// Static value from 0 to 2, which HandleSword maps to the animator's swordCount parameter as 1
    /// to 3.
    /// </summary>
    public static int SwordCount;
    public float moveSpeed = 0.05f;
    /// <summary>
    /// Price of a paid revive in EtheriumVault. ExtraLifeReviver doubles it after each use, giving
    /// 1, 2, 4, 8, and Start resets it to 1.
    /// </summary>
    public float reviveCost = 1f;


    //Framework
    private void Awake()
    {
        // Published before any Start runs, so scripts that read PlayerController in their own
        // Start see this instance.
        PlayerController = this;
        AnimationEvent animEvent = new AnimationEvent();
        animEvent.messageOptions = SendMessageOptions.DontRequireReceiver;
        control = (GameControl)FindObjectOfType(typeof(GameControl));
        // Zeroes the shared speed modifier as soon as the player object loads.
        GameControl.control.speedModifier = 0;
        // The cooldown indicator stays hidden until BlueDefense begins a recharge.
        ShieldCoolDown.SetActive(false);
    }
    private void Start()
    {
        ScoreManager.scoreControl.levelActive = true;


        // Sets GrooveMedalTracker to 1 instead of incrementing it, so this costume and missile
        // pairing counts only once however many runs use it.
        if (CostumeHandler.currentCostume == 5 && GameControl.control.CurrentMissile == 7)
        {
            GameControl.control.GrooveMedalTracker = 1;
        }

        // Raises SurfMedalTracker to 1 once GameControl.control.Tutorial is set, and leaves higher
        // values alone.
        if (GameControl.control.SurfMedalTracker < 1 && GameControl.control.Tutorial == true)
        {
            GameControl.control.SurfMedalTracker = 1;
        }


        // The lookups come first because scoreManager is written to on the lines that follow.
        audio = GetComponent<AudioSource>();
        scoreManager = FindObjectOfType<ScoreManager>();
        anim = GetComponent<Animator>();
        swordAnim = FindObjectOfType<SwordManager>();
        // Per-run totals start from zero; GameControl.control.Vault is not reset, so coins banked
        // there carry across runs.
        GameControl.control.Score = 0;
        GameControl.control.diamondCount = 0;
        scoreManager.coinCount = 0;
        scoreManager.scoreIncreasing = true;
        scoreManager.Viewer = true;
        scoreManager.homepage = false;
        // With reviveCost reset to 1, the doubling in ExtraLifeReviver starts over each run.
        reviveCost = 1;
        // ExtraLife is set true here and FreeLife further down, so the DoubleLifeCondition call
        // after them makes DoubleLife true at the start of every run.
        ExtraLife = true;
        hasPlayed = false;
        hasPlayedShield = false;
        hasPlayedSword = false;
        invulnerable = false;
        reviving = false;
        counted = false;
        minusCoin = false;
        plusCoin = false;
        contactWarned = false;
        hitScanned = false;
        blueDefended = false;
        // isAlive and the other statics still hold last run's values after a reload until they are
        // reset here.
        isAlive = true;
        shieldBuffer = true;
        healthBuffer = true;
        swordBuffer = true;
        moneyBuffer = true;
        collectedMoneyBooster = false;
        plusText = false;
        missionRetry = false;
        tutBuffer1 = false;
        tutBuffer2 = false;
        tutBuffer3 = false;
        tutBuffer4 = false;
        tutBuffer5 = false;
        tutBuffer6 = false;
        tutBuffer7 = false;
        tutBuffer8 = false;
        tutBuffer9 = false;
        FreeLife = true;
        bossFightActive = false;

        BB_Counted = false;
        BB_Slash = false;
        BB_Laser = false;
        BB_Missile = false;
        BB_SlashCount = 0;
        BB_LaserCount = 0;
        BB_MissileCount = 0;

        GameControl.control.coinValueHolder = 0;
        // Clears pause flags held in statics on the tutorial and pause scripts so a run never
        // starts paused.
        TutorialScript.isPausedTut = false;
        PauseMenu.isPaused = false;
        PauseMenu.freeLifePrompt = false;
        levelManager = (LevelManager)FindObjectOfType(typeof(LevelManager));
        moveSpeed = 0.05f;

        // Each recognised PlayerCostume value is copied straight into the animator's Costume
        // integer; any other value leaves the parameter at the controller's default.
        if (GameControl.control.PlayerCostume == 0)
        {
            anim.SetInteger("Costume", 0);
        }
        if (GameControl.control.PlayerCostume == 1)
        {
            anim.SetInteger("Costume", 1);
        }
        if (GameControl.control.PlayerCostume == 2)
        {
            anim.SetInteger("Costume", 2);
        }
        if (GameControl.control.PlayerCostume == 3)
        {
            anim.SetInteger("Costume", 3);
        }
        if (GameControl.control.PlayerCostume == 4)
        {
            anim.SetInteger("Costume", 4);
        }
        if (GameControl.control.PlayerCostume == 5)
        {
            anim.SetInteger("Costume", 5);
        }
        if (GameControl.control.PlayerCostume == 6)
        {
            anim.SetInteger("Costume", 6);
        }
        if (GameControl.control.PlayerCostume == 7)
        {
            anim.SetInteger("Costume", 7);
        }
        if (GameControl.control.PlayerCostume == 8)
        {
            anim.SetInteger("Costume", 8);
        }
        if (GameControl.control.PlayerCostume == 9)
        {
            anim.SetInteger("Costume", 9);
        }
        if (GameControl.control.PlayerCostume == 10)
        {
            anim.SetInteger("Costume", 10);
        }
        if (GameControl.control.PlayerCostume == 11)
        {
            anim.SetInteger("Costume", 11);
        }
        if (GameControl.control.PlayerCostume == 12)
        {
            anim.SetInteger("Costume", 12);
        }
        if (GameControl.control.PlayerCostume == 8374)
        {
            anim.SetInteger("Costume", 8374);
        }

        // ConditionChecker must run first because it sets SwordCount and ShieldCount, which
        // TankMedalConditionChecker then reads; DoubleLifeCondition needs the ExtraLife and
        // FreeLife values set above.
        ConditionChecker();
        TankMedalConditionChecker();
        DoubleLifeCondition();
        StarControl.starController.ResetStars();

        // Mission failure hooks only run outside levels and the tutorial, the same guard used by
        // every MissionHandler call here.
        if (!inLevel && !inTut)
        {
            MissionHandler.controller.missionFail_01();
            MissionHandler.controller.missionFail_02();
            MissionHandler.controller.missionFail_03();
        }

        if(bossLevel)
        {
            GameControl.control.bossFight = true;
        }
        else
        {
            GameControl.control.bossFight = false;
        }

        // Sets the shared bonusMultiplier to 100 at the start of every run.
        GameControl.control.bonusMultiplier = 100;

        ScoreManager.scoreControl.levelActive = true;

        if (!inLevel && !inTut)
        {
            MissionHandler.controller.gamesPlayedTracker++;
        }

        // Schedules BlueDefense by name once per second, starting at once; Update also starts it
        // whenever the shield is empty and a blue missile is equipped.
        InvokeRepeating("BlueDefense", 0, 1);
    }

    //Count Conditions With Special Functions
    //CoinPhaser/SwordBooster/ShieldBooster
    //==================================================================

    void ConditionChecker()
    {
        // Mission and purchase trackers. Each hasMission flag is cleared once it is counted, so a
        // purchase adds to its tracker only once.
        if (!inLevel && !inTut)
        {
            if (GameControl.control.easyMissionActive || GameControl.control.mediumMissionActive || GameControl.control.hardMissionActive)
            {
                MissionHandler.controller.specOpsTracker++;
            }
            if (GameControl.control.hasMissionCostume)
            {
                MissionHandler.controller.costumeBuyTracker++;
                GameControl.control.hasMissionCostume = false;
            }
            if (GameControl.control.hasMissionMissile)
            {
                MissionHandler.controller.missileBuyTracker++;
                GameControl.control.hasMissionMissile = false;
            }
            if (GameControl.control.hasMissionSword)
            {
                MissionHandler.controller.swordBuyTracker++;
                GameControl.control.hasMissionSword = false;
            }
        }

        //MoneyBooster Codes
        //==============================================================
        //Invokes 2X Coin Booster When Money Booster Is Active
        if (GameControl.control.coinPhaser || GameControl.control.M_Booster)
        {
            // Coin multiplier from the permanent sources: both coinPhaser and M_Booster turn on
            // 3X, either one alone turns on 2X, and neither sets 1X and clears the others. The
            // booster branches do not clear Coin1X.
            if (GameControl.control.coinPhaser && GameControl.control.M_Booster)
            {
                ScoreManager.Coin3X = true;

            }
            else if (GameControl.control.coinPhaser && !GameControl.control.M_Booster)
            {
                ScoreManager.Coin2X = true;
                ScoreManager.Coin3X = false;

            }
            else
            {
                ScoreManager.Coin2X = true;
            }

        }
        else
        {
            // With no coin booster, 1X is forced on and both higher multipliers are cleared, so
            // flags left over from a previous run are dropped.
            ScoreManager.Coin1X = true;
            ScoreManager.Coin2X = false;
            ScoreManager.Coin3X = false;
        }

        //Attack Booster Codes
        //===========================================================
        if (GameControl.control.A_Booster)
        {
            // An attack booster or sword 6 starts the run at the sword cap of 2, and each of them
            // also counts toward maxAttackTracker outside levels.
            SwordCount = 2;
            if (!inLevel && !inTut)
            {
                MissionHandler.controller.maxAttackTracker++;
            }
        }
        else if (GameControl.control.CurrentSword == 6)
        {
            SwordCount = 2;
            if (!inLevel && !inTut)
            {
                MissionHandler.controller.maxAttackTracker++;
            }
        }
        else
        {
            // Without a sword source SwordCount is zeroed, because the static would otherwise keep
            // last run's value.
            SwordCount = 0;
        }

        //Shield Booster Conditions
        //=================================================================
        if (GameControl.control.S_Booster)
        {
            // S_Booster gives 2 shields with missile 6 and 1 otherwise; missiles 4 and 102 give 1
            // without the booster. On level L4 parameter1Tracker drops by the same number. In any
            // other case ShieldCount keeps its current value, which is 0 on a freshly loaded
            // player.
            if (GameControl.control.CurrentMissile == 6)
            {
                if (level_L4)
                {
                    StarControl.starController.parameter1Tracker = StarControl.starController.parameter1Tracker - 2;
                }
                ShieldCount = 2;
            }
            else
            {
                if (level_L4)
                {
                    StarControl.starController.parameter1Tracker = StarControl.starController.parameter1Tracker - 1;
                }
                ShieldCount = 1;
            }
        }
        else if (GameControl.control.CurrentMissile == 4 || GameControl.control.CurrentMissile == 102)
        {
            if (level_L4)
            {
                StarControl.starController.parameter1Tracker = StarControl.starController.parameter1Tracker - 1;
            }
            ShieldCount = 1;
        }

        //Life Rider Conditions
        //===============================================================
        if (GameControl.control.CurrentMissile == 9)
        {
            // LifeRider is chosen from the missile every run, and lifeChecker clears it after it
            // is used once.
            LifeRider = true;
        }
        else
        {
            LifeRider = false;
        }

        //Mission Check
        if (!inLevel && !inTut && !GameControl.control.inLevel)
        {
            // Calls MissionGenerator once for each mission slot whose flag is false, so up to
            // three calls in one Start.
            if (!GameControl.control.mission_01)
            {
                MissionHandler.controller.MissionGenerator();
            }
            if (!GameControl.control.mission_02)
            {
                MissionHandler.controller.MissionGenerator();
            }
            if (!GameControl.control.mission_03)
            {
                MissionHandler.controller.MissionGenerator();
            }
        }

    }

    //Double Live Condition Checker
    //=========================================================================
    void DoubleLifeCondition()
    {
        // DoubleLife holds only while both lives remain. After FreeLifeReviver clears FreeLife,
        // the next evaluation turns it off, so later deaths offer only the extra-life prompt.
        if (ExtraLife == true && FreeLife == true)
        {
            DoubleLife = true;
        }
        else
        {
            DoubleLife = false;
        }
    }

    //Framework
    private void Update()
    {
        // An empty shield lowers MissileManager.shielded. With missile 4 or 102 it also starts a
        // recharge; StartCoroutine runs BlueDefense up to its first yield at once, so blueDefended
        // is already true on the next frame and only one recharge starts.
        if (ShieldCount == 0)
        {
            MissileManager.shielded = false;
            if (GameControl.control.CurrentMissile == 4 && blueDefended == false)
            {
                StartCoroutine("BlueDefense");
            }
            else if (GameControl.control.CurrentMissile == 102 && blueDefended == false)
            {
                StartCoroutine("BlueDefense");
            }
        }
        else if (ShieldCount > 0)
        {
            MissileManager.shielded = true;
        }

        // handleShield can take the count to -1 when it is called with no shield; this puts it
        // back to 0 one frame later.
        if (ShieldCount < 0)
        {
            ShieldCount = 0;
        }
    }

    //Kills Player (Destructable Projectiles Only)
    //=========================================================================
    void killPlayer()
    {
        // Health 1 or less and not invulnerable means death; otherwise, with no shield and more
        // than 1 health, one point is lost. For example, hitCount 3 becomes 2 through
        // handleDamage, while hitCount 1 ends in death. An invulnerable player at 1 health matches
        // neither branch and nothing happens.
        if (invulnerable != true && HealthBar.HealthControl.hitCount <= 1)//Kills The Player
        {
            // The reviving and isAlive guard makes the death sequence run once even when several
            // colliders hit in the same frame.
            if (reviving == false && isAlive)
            {
                HealthBar.HealthControl.hitCount = 0;
                HealthBar.HealthControl.UpdateHealth();
                // The collision latch closes and CollisionBuffer reopens it 0.15 seconds later, so
                // no medal counters are added during the death frame.
                collisionBuffer = true;
                isAlive = false;

                // The sword is disabled, missiles are disarmed and scoring stops until
                // RevivePlayer turns them back on.
                swordAnim.Deactivate = true;
                anim.SetBool("Dead", true);
                HealthBar.HealthControl.UpdateHealth();
                SpecOpsHandler.MissionControl.reviveParameter = true;
                if (!inLevel && !inTut)
                {
                    MissionHandler.controller.reviveParameter = true;
                }
                scoreManager.scoreIncreasing = false;
                MissileManager.isArmed = false;
                // lifeChecker decides between an automatic LifeRider revive and the end-of-level
                // path with a prompt.
                StartCoroutine("lifeChecker");
                StartCoroutine("CollisionBuffer");
            }

        }
        else if (ShieldCount <= 0 && HealthBar.HealthControl.hitCount > 1)//Damages The Player
        {
            handleDamage();
        }

    }

    //Kills Player (Non-Destructable Projectiles Only)
    //=========================================================================
    void killPlayerNonDestructable()
    {
        // Unlike killPlayer, this ignores invulnerability, shields and remaining health, and only
        // needs the player alive and not reviving. It is used for the Mega Laser and for
        // destructable hazards that hit an unshielded player at 1 health.
        if (reviving == false && isAlive)
        {
            isAlive = false;

            swordAnim.Deactivate = true;
            HealthBar.HealthControl.hitCount = 0;
            HealthBar.HealthControl.UpdateHealth();
            anim.SetBool("Dead", true);
            SpecOpsHandler.MissionControl.reviveParameter = true;
            if (!inLevel && !inTut)
            {
                MissionHandler.controller.reviveParameter = true;
            }
            scoreManager.scoreIncreasing = false;
            MissileManager.isArmed = false;
            StartCoroutine("lifeChecker");
        }


    }

    //Respawner Transition
    //============================================================================
    public void restartPlayer()
    {
        // A paid revive needs EtheriumVault to hold at least reviveCost; if it does not, the
        // purchase panel opens and no revive starts. The cost is taken 1 second later, inside
        // ExtraLifeReviver.
        if (GameControl.control.EtheriumVault >= reviveCost)
        {
            PauseMenu.control.pauseBuffer = true;
            PauseMenu.extraLifePrompt = false;
            PauseMenu.doubleLifePrompt = false;
            // StopCoroutine with a string only stops coroutines started with the same string;
            // endOfLevel is always started that way here, so this cancels it during its 3 second
            // wait.
            StopCoroutine("endOfLevel");
            GameControl.control.LifeMedalTracker++;
            GameControl.control.BoosterMedalTracker++;
            StartCoroutine("ExtraLifeReviver");
            DoubleLifeCondition();
        }
        else
        {
            PauseMenu.control.OpenIEPanel();
        }

    }
    /// <summary>
    /// Needs no currency. FreeLifeReviver clears FreeLife, so a second free revive needs a new run.
    /// </summary>
    public void restartPlayerFree()
    {
        PauseMenu.freeLifePrompt = false;
        PauseMenu.doubleLifePrompt = false;
        StopCoroutine("endOfLevel");
        StartCoroutine("FreeLifeReviver");
        DoubleLifeCondition();

    }


    //Respawn Conditions
    //==========================================================================
    IEnumerator lifeChecker()
    {
        // The short delay lets the death animation begin before any overlay or prompt appears.
        yield return new WaitForSeconds(.15f);
        if (LifeRider == false)
        {
            // The nuke overlay plays once per life: RevivePlayer clears playedNukeAnimation, so it
            // can play again after a revive.
            if (GameControl.control.CurrentMissile == 5 && NukeOverlay.nuke.playedNukeAnimation == false)
            {
                yield return new WaitForSeconds(.25f);
                NukeOverlay.nuke.nukeOverlayArm();
                yield return new WaitForSeconds(4.5f);
                NukeOverlay.nuke.nukeOverlayDissarm();
            }
            // Prompt choice on a fresh run: all three life flags are true, so the DoubleLife
            // branch shows the double prompt. After a free revive, FreeLife and DoubleLife are
            // false while ExtraLife is true, so the extra-life prompt shows. With no lives left,
            // endOfLevel starts at once with no prompt.
            if (ExtraLife == false && FreeLife == false && DoubleLife == false)
            {
                StartCoroutine("endOfLevel");
            }
            else if (ExtraLife == true && DoubleLife == false)
            {
                yield return new WaitForSeconds(3f);
                StartCoroutine("endOfLevel");
                // A revive that starts during the 3 second wait sets reviving, and then the prompt
                // is not raised.
                if (reviving == false)
                {
                    PauseMenu.extraLifePrompt = true;
                }

            }
            else if (FreeLife == true && DoubleLife == false)
            {
                yield return new WaitForSeconds(3f);
                StartCoroutine("endOfLevel");
                if (reviving == false)
                {
                    PauseMenu.freeLifePrompt = true;
                }

            }
            else if (DoubleLife == true)
            {
                yield return new WaitForSeconds(3f);
                StartCoroutine("endOfLevel");
                if (reviving == false)
                {
                    PauseMenu.doubleLifePrompt = true;
                }
            }
            else
            {
                StartCoroutine("endOfLevel");
            }
        }
        else if (LifeRider == true)
        {
            // The LifeRider revive costs nothing and restores only 1 health, compared with 3 for
            // prompted revives. Clearing LifeRider limits it to once per run, because Start sets
            // it again only on the next run.
            yield return new WaitForSeconds(2f);
            anim.SetBool("Revive", true);
            HealthBar.HealthControl.hitCount = 1;
            StartCoroutine("RevivePlayer");
            LifeRider = false;
        }


    }
    IEnumerator ExtraLifeReviver()
    {
        // Invulnerable and reviving are set before the wait, so hits and the pending prompts are
        // blocked during the 1 second delay.
        invulnerable = true;
        reviving = true;
        yield return new WaitForSeconds(1f);
        HealthBar.HealthControl.hitCount = 3;
        anim.SetBool("Revive", true);
        StartCoroutine("RevivePlayer");
        // The cost is deducted and then doubled, so a second paid revive in the same run costs 2,
        // then 4.
        GameControl.control.EtheriumVault -= reviveCost;
        reviveCost = reviveCost + reviveCost;
    }
    IEnumerator FreeLifeReviver()
    {
        // FreeLife is cleared first, so the DoubleLifeCondition call in restartPlayerFree already
        // sees it off.
        FreeLife = false;
        invulnerable = true;
        reviving = true;
        yield return new WaitForSeconds(1f);
        HealthBar.HealthControl.hitCount = 3;
        anim.SetBool("Revive", true);
        StartCoroutine("RevivePlayer");
    }
    IEnumerator RevivePlayer()
    {
        // Revive timeline: missions and trackers update now; missiles rearm at 1 second; the Dead
        // and Revive animations clear and sword and score resume at 2 seconds; invulnerability and
        // reviving end at 3 seconds.
        SpecOpsHandler.MissionControl.missionReactivate();

        if (!inLevel && !inTut)
        {
            MissionHandler.controller.reviveCountTracker++;
        }

        NukeOverlay.nuke.playedNukeAnimation = false;
        HealthBar.HealthControl.UpdateHealth();
        DoubleLifeCondition();
        invulnerable = true;
        if (GameControl.control.inSurvival == true)
        {
            MissionHandler.controller.deadParameter = false;
        }
        // Stops any endOfLevel left running by lifeChecker, so its medal and nuke work after the
        // wait cannot fire during the revive.
        StopCoroutine("endOfLevel");
        yield return new WaitForSeconds(1f);
        MissileManager.isArmed = true;
        MissileManager.reviver = true;
        yield return new WaitForSeconds(1f);
        anim.SetBool("Dead", false);
        anim.SetBool("Revive", false);
        isAlive = true;
        swordAnim.Deactivate = false;
        scoreManager.scoreIncreasing = true;
        yield return new WaitForSeconds(1f);
        invulnerable = false;
        PauseMenu.control.StartPauseBuffer();
        reviving = false;

    }

    //Shield Handler
    //==========================================================================
    void handleShield()
    {
        // handleDamage runs before the decrement, and it only takes health when ShieldCount is 0
        // or less. With one shield the hit costs only the shield. Called with 0 shields, as the
        // destructable-hazard path can do, it takes a health point and leaves ShieldCount at -1
        // until Update clamps it.
        if (shieldBuffer == true)
        {
            shieldBuffer = false;
            handleDamage();
            ShieldCount = ShieldCount - 1;
            // The shieldDown clip plays once per shield window; bufferShield clears
            // hasPlayedShield 1 second later.
            if (hasPlayedShield == false && GameControl.control.muteSFX == false)
            {
                AudioSource.PlayClipAtPoint(shieldDown, transform.position, 1f);
                hasPlayedShield = true;
            }


        }
    }
    //Damage Handler For Shield Hits
    //================================================================================
    void handleDamage()
    {
        // Health drops by at most one point per second, with invulnerability for that second. The
        // shield window, hurt animation and its 1 second reset start even when no health is taken.
        if (healthBuffer == true && ShieldCount <= 0 && reviving == false)
        {
            healthBuffer = false;
            invulnerable = true;
            HealthBar.HealthControl.hitCount -= 1;
            HealthBar.HealthControl.UpdateHealth();
            StartCoroutine("bufferHealth");
        }
        StartCoroutine("bufferShield");
        StartCoroutine("swapAnimHurt");
        anim.SetBool("Hurt", true);
    }

    //Tank Medal Handler
    //=================================================================================
    void TankMedalConditionChecker()
    {
        // The medal is counted only when the sword is at its cap, missile 9 is equipped, a shield
        // is held and the vault is not empty; it is checked in Start and after each shield or
        // attack pickup.
        if (SwordCount >= 2 && GameControl.control.CurrentMissile == 9 && ShieldCount > 0 && GameControl.control.EtheriumVault > 0)
        {
            GameControl.control.TankMedalTracker++;
        }
    }

    //Sword Animation Handler
    //================================================================================
    void HandleSword()
    {
        // SwordCount 0, 1 or 2 becomes animator value 1, 2 or 3; any other value leaves the
        // parameter unchanged. In this class it is called only after an Attack Booster pickup.
        if (SwordCount == 0)
        {
            anim.SetInteger("swordCount", 1);
        }
        else if (SwordCount == 1)
        {
            anim.SetInteger("swordCount", 2);
        }
        else if (SwordCount == 2)
        {
            anim.SetInteger("swordCount", 3);
        }
    }

    //Score System
    //==================================================================================
    void OnTriggerEnter2D(Collider2D trigger)
    {

        //End Of Level
        //============================================================================
        if (trigger.gameObject.tag == "LevelEnd")
        {

            // A third star needs health of 3 or more when the LevelEnd trigger is reached.
            if (HealthBar.HealthControl.hitCount >= 3)
            {
                StarControl.starController.SetStar_03();
            }
            StarControl.starController.Parameter2Checker();
            audio.PlayOneShot(levelComplete);

        }

        //Mega Laser CollisionCheck
        //=============================================================================
        if (trigger.gameObject.tag == "Mega Laser")
        {
            // Shields are zeroed so nothing absorbs the hit, and the non-destructable kill also
            // ignores invulnerability; only an ongoing revive stops it.
            ShieldCount = 0;
            killPlayerNonDestructable();

        }
        //Tutorial Triggers
        //=================================================================================
        if (trigger.gameObject.name == "TutMoveTrigger" && tutBuffer1 == false)
        {
            // Tutorial triggers are matched by object name, and each sets its pause flag once per
            // run.
            GameControl.control.Pause1 = true;
            tutBuffer1 = true;

        }
        if (trigger.gameObject.name == "TutAtkTrigger" && tutBuffer2 == false)
        {
            GameControl.control.Pause2 = true;
            tutBuffer2 = true;

        }
        if (trigger.gameObject.name == "TutUpgradeTrigger" && tutBuffer3 == false)
        {
            GameControl.control.Pause3 = true;
            tutBuffer3 = true;
        }
        if (trigger.gameObject.name == "TutStarTrigger" && tutBuffer4 == false)
        {
            GameControl.control.Pause4 = true;
            tutBuffer4 = true;
        }
        if (trigger.gameObject.name == "TutMineTrigger" && tutBuffer5 == false)
        {
            GameControl.control.Pause5 = true;
            tutBuffer5 = true;
        }
        if (trigger.gameObject.name == "TutShipTrigger" && tutBuffer6 == false)
        {
            GameControl.control.Pause6 = true;
            tutBuffer6 = true;
        }
        if (trigger.gameObject.name == "TutScrapTrigger" && tutBuffer7 == false)
        {
            GameControl.control.Pause7 = true;
            tutBuffer7 = true;
        }
        if (trigger.gameObject.name == "TutHangarTrigger" && tutBuffer8 == false)
        {
            tutBuffer8 = true;
            GameControl.control.Pause8 = true;
            // Setting Tutorial here is what lets a later Start raise SurfMedalTracker to 1.
            GameControl.control.Tutorial = true;
        }
        if (trigger.gameObject.name == "TutFinishTrigger" && tutBuffer9 == false)
        {
            tutBuffer9 = true;
            GameControl.control.Pause9 = true;
        }

        //Non-Coin CollisionCheck
        //==============================================================================
        if (trigger.gameObject.tag != "Coin" && trigger.gameObject.tag != "Player"//Ignores Coins|Player|Fields|Buffers|Level End
        && trigger.gameObject.tag != "magneticField" && trigger.gameObject.tag != "buffer" && trigger.gameObject.tag != "LevelEnd")
        {
            // Hit trackers count only vulnerable contacts with objects other than boosters and
            // special items; damageParameter stays true for the 0.15 seconds until HitScanner
            // clears it.
            if (hitScanned == false && invulnerable == false)
            {
                if (trigger.gameObject.tag != "Booster" && trigger.gameObject.tag != "SpecialItem")
                {
                    if (!inLevel && !inTut)
                    {
                        MissionHandler.controller.hitTrackerM1++;
                        MissionHandler.controller.hitTrackerM2++;
                        MissionHandler.controller.hitTrackerM3++;
                    }
                    if (!inLevel && !inTut)
                    {
                        MissionHandler.controller.damageParameter = true;
                    }
                    hitScanned = true;
                    StartCoroutine("HitScanner");

                }

            }
            //Destructable Projectile Special Stuff
            //-----------------------------------------------
            if (trigger.gameObject.tag == "Bomb" || trigger.gameObject.tag == "Solid"
                || trigger.gameObject.tag == "Mine" || trigger.gameObject.tag == "Laser")
            {
                // Medal counters for each hazard type share collisionBuffer, so overlapping
                // hazards count only once per 0.15 second window.
                if (trigger.gameObject.tag == "Mine")
                {
                    if (collisionBuffer == false)
                    {
                        collisionBuffer = true;
                        GameControl.control.MineMedalTracker++;
                        StartCoroutine("CollisionBuffer");
                    }

                }
                else if (trigger.gameObject.tag == "Bomb")
                {
                    if (collisionBuffer == false)
                    {
                        collisionBuffer = true;
                        GameControl.control.BombMedalTracker++;
                        StartCoroutine("CollisionBuffer");
                    }
                }
                else if (trigger.gameObject.tag == "Laser")
                {

                    // Laser contacts count toward HanMedalTracker only with missile 8.
                    if (GameControl.control.CurrentMissile == 8)
                    {
                        if (collisionBuffer == false)
                        {
                            collisionBuffer = true;
                            GameControl.control.HanMedalTracker++;
                            StartCoroutine("CollisionBuffer");
                        }
                    }
                }
                // With no shield, an open shield window and 1 health or less, a destructable
                // hazard kills at once. Otherwise handleShield runs, which does nothing while
                // shieldBuffer is false. Example: ShieldCount 0 and hitCount 2 leads to
                // handleShield, which removes one health point and closes the shield window, so
                // the kill branch below is skipped.
                if (ShieldCount == 0 && shieldBuffer == true
                    && HealthBar.HealthControl.hitCount <= 1 && reviving == false)
                {
                    killPlayerNonDestructable();
                }
                else
                {
                    handleShield();
                }
            }
            if (trigger.gameObject.tag == "FalconGrazer")
            {

                if (!inLevel && !inTut)
                {
                    // Falcon contacts count only for mission slots whose selector is above 30 and
                    // at most 32; FalconGrazer is excluded from both damage branches below.
                    if (MissionHandler.controller.missionSelector_01 > 30 && MissionHandler.controller.missionSelector_01 <= 32)
                    {
                        MissionHandler.controller.falconTrackerM1++;
                    }
                    if (MissionHandler.controller.missionSelector_02 > 30 && MissionHandler.controller.missionSelector_02 <= 32)
                    {
                        MissionHandler.controller.falconTrackerM2++;
                    }
                    if (MissionHandler.controller.missionSelector_03 > 30 && MissionHandler.controller.missionSelector_03 <= 32)
                    {
                        MissionHandler.controller.falconTrackerM3++;
                    }
                }

                StartCoroutine("ContactWarningAnimation");
            }
            // Special items are counted through the same 0.15 second collision latch.
            if (trigger.gameObject.tag == "SpecialItem")
            {
                if (collisionBuffer == false)
                {
                    collisionBuffer = true;
                    SpecOpsHandler.MissionControl.specialItemTracker++;
                    StartCoroutine("CollisionBuffer");
                }
            }
            // A Potato contact only closes and reopens the collision latch, which keeps other
            // counters from firing in that window; Potato is excluded from damage.
            if (trigger.gameObject.tag == "Potato")
            {
                if (collisionBuffer == false)
                {
                    collisionBuffer = true;
                    StartCoroutine("CollisionBuffer");
                }
            }
            //Kill Player When Shield Is Inactive
            //-------------------------------------------------------------
            if (invulnerable == false && ShieldCount == 0
                && shieldBuffer == true && trigger.gameObject.tag != "Booster"
                && trigger.gameObject.tag != "Player"
                && trigger.gameObject.tag != "FalconGrazer"
                && trigger.gameObject.tag != "SpecialItem"
                && trigger.gameObject.tag != "Potato")
            {
                // An unshielded, vulnerable contact with an open shield window goes to killPlayer,
                // which chooses death or a health point based on hitCount; the death clip plays
                // whenever this branch is entered. With a shield held, the else branch below runs
                // handleShield instead.
                killPlayer();//Kill The Player
                if (GameControl.control.muteSFX == false)
                {
                    AudioSource.PlayClipAtPoint(death, transform.position, 10f);
                }

            }
            //DMG When Shield Is Active
            //-------------------------------------------------------------
            else if (invulnerable == false && ShieldCount > 0
                && trigger.gameObject.tag != "Booster"
                && trigger.gameObject.tag != "SpecialItem"
                && trigger.gameObject.tag != "FalconGrazer" && trigger.gameObject.tag != "Potato")
            {
                //Damages The Player
                handleShield();

            }
            // This starts the first CollisionBuffer of a run and so first lowers collisionBuffer;
            // later contacts within 0.15 seconds skip it.
            if (counted == false)
            {
                counted = true;//Makes This Line Count Only Once(RESET After Collision Recieved)
                StartCoroutine("CollisionBuffer");
            }


        }


        //Coin CollisionCheck
        //==============================================================================
        else if (trigger.gameObject.tag == "Coin")
        {
            //Counts The Coins And Adds To The Score
            //---------------------------------------
            if (trigger.gameObject.name == "Diamond(Clone)")
            {
                // A diamond adds 100 to this run's coins, to Vault and to both medal trackers,
                // plus the three mission coin trackers outside levels.
                scoreManager.coinCount += 100;
                GameControl.control.Vault += 100;
                GameControl.control.CoinMedalTracker += 100;
                GameControl.control.ScroogeMedalTracker += 100;
                if (!inLevel && !inTut)
                {
                    MissionHandler.controller.coinTrackerM1 += 100;
                    MissionHandler.controller.coinTrackerM2 += 100;
                    MissionHandler.controller.coinTrackerM3 += 100;
                }
                StartCoroutine("PlusOneHundred");
            }

            // Rubies match with or without the clone suffix, so objects placed in the scene count
            // as well as spawned ones.
            if (trigger.gameObject.name == "Ruby(Clone)" || trigger.gameObject.name == "Ruby")
            {
                scoreManager.coinCount += 50;
                GameControl.control.Vault += 50;
                GameControl.control.CoinMedalTracker += 50;
                GameControl.control.ScroogeMedalTracker += 50;
                if (!inLevel && !inTut)
                {
                    MissionHandler.controller.coinTrackerM1 += 50;
                    MissionHandler.controller.coinTrackerM2 += 50;
                    MissionHandler.controller.coinTrackerM3 += 50;
                }
                StartCoroutine("PlusFifty");
            }

            // The penalty grows with the coins held: 800 coins loses 50, 2000 loses 100, 4000
            // loses 250 and 6000 loses 500. Only this run's coinCount is reduced and Vault is left
            // alone. A count of 30 drops to -20 and is clamped to 0 below.
            if (trigger.gameObject.name == "Minus_Coin(Clone)" && minusCoin == false)
            {
                if (!inLevel && !inTut)
                {
                    MissionHandler.controller.shootingStarHitTrackerM1 += 1;
                    MissionHandler.controller.shootingStarHitTrackerM2 += 1;
                    MissionHandler.controller.shootingStarHitTrackerM3 += 1;
                }
                GameControl.control.StarMedalTracker += 1;
                minusCoin = true;
                StartCoroutine("bufferMinusCoin");
                // The player's ParticleSystem plays for the 4 second latch, and bufferMinusCoin
                // stops it.
                GetComponent<ParticleSystem>().Play();
                if (scoreManager.coinCount <= 1000)
                {
                    scoreManager.coinCount -= 50;
                }
                else if (scoreManager.coinCount <= 2500)
                {
                    scoreManager.coinCount -= 100;
                }
                else if (scoreManager.coinCount <= 5000)
                {
                    scoreManager.coinCount -= 250;
                }
                else
                {
                    scoreManager.coinCount -= 500;
                }
            }
            // A plus coin adds a flat 500 to both the run count and Vault, with a 4 second latch
            // against repeat scoring.
            if (trigger.gameObject.name == "Plus_Coin(Clone)" && plusCoin == false)
            {
                if (!inLevel && !inTut)
                {
                    MissionHandler.controller.shootingStarHitTrackerM1 += 1;
                    MissionHandler.controller.shootingStarHitTrackerM2 += 1;
                    MissionHandler.controller.shootingStarHitTrackerM3 += 1;
                }
                plusCoin = true;
                StartCoroutine("bufferPlusCoin");
                StartCoroutine("PlusFiveHundred");
                scoreManager.coinCount += 500;
                GameControl.control.Vault += 500;
                GameControl.control.StarMedalTracker += 1;
            }
            // A neutral coin is skipped while a plus coin's latch is active, but it sets no latch
            // of its own, so each contact with it counts.
            if (trigger.gameObject.name == "Neutral_Coin(Clone)" && plusCoin == false)
            {
                if (!inLevel && !inTut)
                {
                    MissionHandler.controller.shootingStarHitTrackerM1 += 1;
                    MissionHandler.controller.shootingStarHitTrackerM2 += 1;
                    MissionHandler.controller.shootingStarHitTrackerM3 += 1;
                }
                GameControl.control.StarMedalTracker += 1;
            }
            // The floor keeps the run's coin count from showing a negative value after a minus
            // coin.
            if (scoreManager.coinCount <= 0)
            {
                scoreManager.coinCount = 0;
            }


        }


        //Booster CollisionCheck
        //============================================================================
        if (trigger.gameObject.name == "Shield Booster(Clone)"
            || trigger.gameObject.name == "Shield Booster")//Shield Booster Collision Handler
        {
            // boosterTracker counts every contact with a shield booster, even when the closed
            // buffer keeps the shield from being granted.
            if (!inLevel && !inTut)
            {
                MissionHandler.controller.boosterTracker += 1;
            }
            // An accepted pickup adds one shield and then caps it: 1 normally, 2 with missile 6.
            // With one shield and missile 6 the count becomes 2; with any other missile it goes
            // back to 1. On level L4 parameter1Tracker still drops even when the cap took the gain
            // back.
            if (shieldBuffer == true)
            {
                if (level_L4 == true)
                {
                    StarControl.starController.parameter1Tracker--;
                }
                ShieldCount++;//Adds A Shield When Hit
                if (!inLevel && !inTut)
                {
                    MissionHandler.controller.shieldBoosterTracker++;
                }

                shieldBuffer = false;
                StartCoroutine("bufferShield");
                if (GameControl.control.CurrentMissile != 6 && ShieldCount >= 1)//Stops At One Shield
                {
                    ShieldCount = 1;
                }
                if (GameControl.control.CurrentMissile == 6 && ShieldCount >= 2)
                {
                    ShieldCount = 2;
                }
                TankMedalConditionChecker();
            }
        }

        if (trigger.gameObject.name == "Money Booster(Clone)" || trigger.gameObject.name == "Money Booster")
        {
            if (!inLevel && !inTut)
            {
                MissionHandler.controller.boosterTracker += 1;
            }
            // The pickup steps up one level: active 2X becomes 3X, and no 2X becomes 2X, each for
            // 30 seconds. The two conditions exclude each other, and neither runs when 3X is
            // already on. CoinTimer is called in every case that passes moneyBuffer.
            if (moneyBuffer == true)
            {
                moneyBuffer = false;
                ScoreManager.scoreControl.CoinTimer();
                if (ScoreManager.Coin2X == true && ScoreManager.Coin3X == false && collectedMoneyBooster == false) //Triggers 3X
                {
                    collectedMoneyBooster = true;
                    ScoreManager.Coin3X = true;
                    ScoreManager.TimeRemaining = 30;
                    StartCoroutine("bufferMoney");
                }
                if (ScoreManager.Coin2X == false && collectedMoneyBooster == false)
                {

                    collectedMoneyBooster = true;
                    ScoreManager.Coin2X = true;
                    ScoreManager.TimeRemaining = 30;
                    StartCoroutine("bufferMoney");
                }

            }
        }

        if (trigger.gameObject.name == "Attack Booster(Clone)"
            || trigger.gameObject.name == "Attack Booster")//Sword Booster
        {
            if (!inLevel && !inTut)
            {
                MissionHandler.controller.boosterTracker++;
                MissionHandler.controller.attackBoosterTracker++;
            }

            // An accepted pickup adds one sword, capped at 2. maxAttackTracker counts each time
            // the cap is reached, so a pickup at 2 counts again.
            if (swordBuffer == true)
            {
                SwordCount++;
                swordBuffer = false;
                StartCoroutine("bufferSword");
                if (SwordCount >= 2)
                {
                    SwordCount = 2;
                    if (!inLevel && !inTut)
                    {
                        MissionHandler.controller.maxAttackTracker++;
                    }
                }
                HandleSword();
                TankMedalConditionChecker();
            }
        }
        // Boss boosters chain by kind: a pickup adds to its own count and zeroes the other two,
        // and three in a row lock that kind. Example: Slash, Slash, Laser leaves counts at 0, 1,
        // 0; two more Lasers reach 3 and set BB_Laser, after which Slash and Missile pickups are
        // ignored.
        if (trigger.gameObject.tag == "Booster" && BB_Counted == false)
        {
            BB_Counted = true;
            StartCoroutine("BB_Buffer");
            if (trigger.gameObject.name == "BossBooster_Slash" || trigger.gameObject.name == "BossBooster_Slash(Clone)")
            {
                if (BB_Missile == false && BB_Laser == false)
                {
                    BB_SlashCount = BB_SlashCount + 1;
                    BB_LaserCount = 0;
                    BB_MissileCount = 0;
                    // BB_Slash does not block further Slash pickups, so every Slash from the third
                    // onward resets superSlashCount to 5.
                    if (BB_SlashCount >= 3)
                    {
                        BB_Slash = true;
                        Ninja_Attack.controller.superSlashCount = 5;
                        Ninja_Attack.controller.SetSuperSlashUI();
                    }
                    BossBoosterHandler.bbController.BBUpdate();
                }
            }
            if (trigger.gameObject.name == "BossBooster_Laser" || trigger.gameObject.name == "BossBooster_Laser(Clone)")
            {
                if (BB_Missile == false && BB_Slash == false)
                {
                    BB_SlashCount = 0;
                    BB_LaserCount = BB_LaserCount + 1;
                    BB_MissileCount = 0;
                    if (BB_LaserCount >= 3)
                    {
                        BB_Laser = true;
                    }
                    BossBoosterHandler.bbController.BBUpdate();
                }
            }
            if (trigger.gameObject.name == "BossBooster_Missile" || trigger.gameObject.name == "BossBooster_Missile(Clone)")
            {
                if (BB_Laser == false && BB_Slash == false)
                {
                    BB_SlashCount = 0;
                    BB_LaserCount = 0;
                    BB_MissileCount = BB_MissileCount + 1;
                    if (BB_MissileCount >= 3)
                    {
                        BB_Missile = true;
                    }
                    BossBoosterHandler.bbController.BBUpdate();
                }
            }
        }

    }
    public void ReviveFX()
    {
        // Plays the revive clip at 0.7 volume unless sound effects are muted; it is public so
        // other code can call it.
        if (GameControl.control.muteSFX == false)
        {
            audio.PlayOneShot(revivePlayer, 0.7f);
        }
    }

    IEnumerator BlueDefense()
    {
        // One recharge cycle for missile 4 or 102 with no shield: the indicator and particles run
        // for 15 seconds, one shield is granted with a sound, and after one more second
        // blueDefended is released, about 16 seconds in total.
        if (blueDefended == false)
        {
            blueDefended = true;
            if (GameControl.control.CurrentMissile == 4 && ShieldCount == 0)
            {
                ShieldCoolDown.SetActive(true);
                CooldownParticles.control.StartEmission();
                yield return new WaitForSeconds(15);
                ShieldCoolDown.SetActive(false);
                ShieldCount = 1;
                audio.PlayOneShot(blueShield);
                CooldownParticles.control.StopEmission();
                yield return new WaitForSeconds(1);
                blueDefended = false;
            }
            else if (GameControl.control.CurrentMissile == 102 && ShieldCount == 0)
            {
                ShieldCoolDown.SetActive(true);
                CooldownParticles.control.StartEmission();
                yield return new WaitForSeconds(15);
                ShieldCoolDown.SetActive(false);
                ShieldCount = 1;
                audio.PlayOneShot(blueShield);
                CooldownParticles.control.StopEmission();
                yield return new WaitForSeconds(1);
                blueDefended = false;
            }
        }


    }

    IEnumerator swapAnimHurt()
    {
        // Clears the Hurt flag that handleDamage set, one second later.
        yield return new WaitForSeconds(1f);
        anim.SetBool("Hurt", false);
    }
    //Coroutines
    //=================================================================
    IEnumerator endOfLevel()//Level Complete & Progress Registered
    {
        // Medal counting and copying Score to persistentPoints happen before the wait, so they
        // still count even when a revive cancels this coroutine.
        if (GameControl.control.CurrentMissile == 5)
        {
            GameControl.control.NukeMedalTracker++;
        }

        // CloseMedalTracker counts runs that end with a score under 100.
        if (GameControl.control.Score < 100)
        {
            GameControl.control.CloseMedalTracker++;
        }

        GameControl.control.persistentPoints = GameControl.control.Score;
        if (!inLevel && !inTut)
        {
            MissionHandler.controller.deadParameter = true;
        }
        yield return new WaitForSeconds(3f);
        // After 3 seconds, missiles stay disarmed and the nuke overlay plays only if the player is
        // still dead and no revive is under way.
        if (reviving == false && isAlive == false)
        {
            MissileManager.isArmed = false;
            if (GameControl.control.CurrentMissile == 5)
            {
                yield return new WaitForSeconds(.25f);
                NukeOverlay.nuke.nukeOverlayArm();
                yield return new WaitForSeconds(4.5f);
                NukeOverlay.nuke.nukeOverlayDissarm();
            }

        }
    }

    //Clears All Boosters
    //=======================================================================
    public void boosterClear()
    {
        // Each booster flag that is on is turned off and its stock count drops by one; flags
        // already off leave their counts alone.
        if (GameControl.control.S_Booster)
        {
            GameControl.control.S_Booster = false;
            GameControl.control.S_BoosterCount--;
        }
        if (GameControl.control.A_Booster)
        {
            GameControl.control.A_Booster = false;
            GameControl.control.A_BoosterCount--;
        }
        if (GameControl.control.M_Booster)
        {
            GameControl.control.M_Booster = false;
            GameControl.control.M_BoosterCount--;
        }
        if (GameControl.control.SS_Booster)
        {
            GameControl.control.SS_Booster = false;
            GameControl.control.SS_BoosterCount--;
        }
    }

    //Buffer For S_Booster Activation
    //========================================================================
    IEnumerator bufferShield()
    {
        yield return new WaitForSeconds(1f);
        shieldBuffer = true;
        // Clearing hasPlayedShield here lets the shieldDown clip play again on the next shield
        // event.
        hasPlayedShield = false;//Replays Noise When Booster Is Hit Once More
    }

    //Buffer For Health Deduction
    //==================================================================
    IEnumerator bufferHealth()
    {
        yield return new WaitForSeconds(1f);
        // Ends the one second of invulnerability that handleDamage set and reopens health loss.
        invulnerable = false;
        healthBuffer = true;
    }
    //Buffer For Sword Booster Activation
    //=================================================================
    IEnumerator bufferSword()
    {
        yield return new WaitForSeconds(1f);
        swordBuffer = true;
        hasPlayedSword = false;
    }
    IEnumerator bufferMoney()
    {
        // After 0.1 seconds, a 30 second timer starts for each multiplier that is on; after a 3X
        // pickup both 2X and 3X are on, so both timers start. MoneyCooldown then reopens pickups
        // 60 seconds later.
        yield return new WaitForSeconds(.1f);
        hasPlayedMoney = false;
        if (ScoreManager.Coin2X == true)
        {
            StartCoroutine("Money2XTimer");
        }
        if (ScoreManager.Coin3X == true)
        {
            StartCoroutine("Money3XTimer");
        }
        StartCoroutine("MoneyCooldown");
    }
    IEnumerator Money2XTimer()
    {
        yield return new WaitForSeconds(30f);
        // After 30 seconds 2X drops to 1X unless missile 11, M_Booster or coinPhaser keeps it on;
        // CoinTimePause is called in every case.
        if (GameControl.control.CurrentMissile != 11 && GameControl.control.M_Booster == false && GameControl.control.coinPhaser == false)//Money Deactivation 2X
        {
            ScoreManager.Coin2X = false;
            ScoreManager.Coin1X = true;
        }
        ScoreManager.scoreControl.CoinTimePause();
    }
    IEnumerator Money3XTimer()
    {
        yield return new WaitForSeconds(30f);
        // When 3X expires, the multiplier falls back to 1X if no permanent coin source exists, or
        // stays at 2X if coinPhaser or M_Booster is active.
        ScoreManager.Coin3X = false;
        if (GameControl.control.coinPhaser == false && GameControl.control.M_Booster == false)//Money Activation 1X
        {
            ScoreManager.Coin1X = true;
        }
        else
        {
            ScoreManager.Coin2X = true;//Money Active . . . 2X Coin Hud
        }
        ScoreManager.scoreControl.CoinTimePause();

    }
    IEnumerator MoneyCooldown()
    {
        // Together with bufferMoney's 0.1 second delay, money pickups reopen about 60.1 seconds
        // after the last accepted one.
        yield return new WaitForSeconds(60f);
        collectedMoneyBooster = false;
        moneyBuffer = true;
    }
    IEnumerator CollisionBuffer()//Collision Count Only Once
    {
        // Closes the 0.15 second contact window by reopening both the counted latch and the medal
        // counter latch.
        yield return new WaitForSeconds(.15f);
        counted = false;
        collisionBuffer = false;

    }
    IEnumerator HitScanner()
    {
        // Ends the hit window: damageParameter goes back to false outside levels and hit tracking
        // is allowed again.
        yield return new WaitForSeconds(.15f);
        if (!inLevel && !inTut)
        {
            MissionHandler.controller.damageParameter = false;
        }
        hitScanned = false;
    }
    IEnumerator bufferMinusCoin()
    {
        yield return new WaitForSeconds(4f);
        minusCoin = false;
        // The particles started by the minus coin stop together with its latch.
        GetComponent<ParticleSystem>().Stop();
    }
    IEnumerator bufferPlusCoin()
    {
        yield return new WaitForSeconds(4f);
        plusCoin = false;
    }

    IEnumerator BB_Buffer()
    {
        // Reopens boss booster pickups 0.15 seconds after the last one counted.
        yield return new WaitForSeconds(.15f);
        BB_Counted = false;
    }

    IEnumerator PlusFifty()//Coin Text
    {
        // A text spawns only if no floating text appeared in the last 0.5 seconds. Every run
        // clears plusText after its wait even when it spawned nothing, so an overlapping call can
        // end another's window early.
        if (plusText == false)
        {
            Instantiate(plus50, plusPoint.position, plusPoint.rotation);
            plusText = true;
        }
        yield return new WaitForSeconds(.5f);
        plusText = false;//Reset For Next Coin Asset
    }
    IEnumerator PlusOneHundred()//Coin Text
    {
        if (plusText == false)
        {
            Instantiate(plus100, plusPoint.position, plusPoint.rotation);
            plusText = true;
        }
        yield return new WaitForSeconds(.5f);
        plusText = false;//Reset For Next Coin Asset
    }
    IEnumerator PlusTwoFifty()//Coin Text
    {
        if (plusText == false)
        {
            Instantiate(plus250, plusPoint.position, plusPoint.rotation);
            plusText = true;
        }
        yield return new WaitForSeconds(.5f);
        plusText = false;//Reset For Next Coin Asset
    }
    IEnumerator PlusFiveHundred()//Coin Text
    {
        if (plusText == false)
        {
            Instantiate(plus500, plusPoint.position, plusPoint.rotation);
            plusText = true;
        }
        yield return new WaitForSeconds(.5f);
        plusText = false;//Reset For Next Coin Asset
    }
    IEnumerator PlusOneThousand()//Coin Text
    {
        if (plusText == false)
        {
            Instantiate(plus1000, plusPoint.position, plusPoint.rotation);
            plusText = true;
        }
        yield return new WaitForSeconds(.5f);
        plusText = false;//Reset For Next Coin Asset
    }
    IEnumerator ScorePlusFive()//Score Text
    {
        // Score texts use a much shorter 0.05 second window than coin texts, so they can appear
        // nearly every frame.
        if (plusText == false)
        {
            Instantiate(scorePlus5, plusPoint.position, plusPoint.rotation);
            plusText = true;
        }
        yield return new WaitForSeconds(.05f);
        plusText = false;//Reset For Next Coin Asset
    }
    IEnumerator ScorePlusFifteen()//Score Text
    {
        if (plusText == false)
        {
            Instantiate(scorePlus15, plusPoint.position, plusPoint.rotation);
            plusText = true;
        }
        yield return new WaitForSeconds(.05f);
        plusText = false;//Reset For Next Coin Asset
    }
    IEnumerator ScorePlusTwentyFive()//Score Text
    {
        if (plusText == false)
        {
            Instantiate(scorePlus25, plusPoint.position, plusPoint.rotation);
            plusText = true;
        }
        yield return new WaitForSeconds(.05f);
        plusText = false;//Reset For Next Coin Asset
    }
    IEnumerator ContactWarningAnimation()
    {
        // At most one contact warning spawns per second, even when several FalconGrazer contacts
        // happen within that second.
        if (contactWarned == false)
        {
            Instantiate(ContactWarning, plusPoint.position, plusPoint.rotation);
            contactWarned = true;
        }
        yield return new WaitForSeconds(1f);
        contactWarned = false;
    }
}
