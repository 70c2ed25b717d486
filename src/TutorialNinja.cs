/*
 * Drives the tutorial player. It resets score, flags and medal trackers when the scene starts,
 * then reacts to trigger contacts by raising tutorial pause flags, counting coins and diamonds,
 * stacking sword upgrades and ending the run. Short coroutines clear each lockout flag after a
 * fixed delay, so one contact is not counted repeatedly. A death goes through lifeChecker and
 * endLevel, which reload the tutorial when TutorialScript.tutReviver is set and otherwise open the
 * lose screen. The static isAlive, invulnerable and SwordCount are shared with the tutorial attack
 * and movement scripts.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class TutorialNinja : MonoBehaviour {

    public static TutorialNinja tutControl;

    public LevelManager levelManager;
    public TutorialScoreManager scoreManager;

    public SwordManager swordAnim;

    public CoinPurse coinsAdded;
    public Particle coin;
    public GameControl control;
    
    AudioSource audio;
    Animator anim;

    public AudioClip death, shieldDown, levelComplete;

    Vector2 playerPos;
    Vector3 screenPos;

    public int ShieldCount;
    /// <summary>
    /// Static, so it keeps its value across reloads of the tutorial scene; Start does not reset it,
    /// and OnTriggerEnter2D caps it at 2.
    /// </summary>
    public static int SwordCount;

    public bool playedSource, hasPlayed = false, 
        hasPlayedShield = false, hasPlayedSword = false, hasPlayedMoney = false, counted = false, minusCoin = false;

    /// <summary>
    /// Each tutBuffer lets its named trigger raise its GameControl pause flag only once. Start
    /// clears the first five, and the rest start false from their initializers.
    /// </summary>
    bool tutBuffer1 = false;
    bool tutBuffer2 = false;
    bool tutBuffer3 = false;
    bool tutBuffer4 = false;
    bool tutBuffer5 = false;
    bool tutBuffer6 = false;
    bool tutBuffer7 = false;
    public bool tutBuffer8 = false;

    /// <summary>
    /// Each is true when a hit or pickup may be accepted, is set false on use, and is restored by
    /// its buffer coroutine one second later.
    /// </summary>
    bool shieldBuffer = true, healthBuffer = true, swordBuffer = true;
    /// <summary>
    /// Blocks repeated medal counting and death handling for 0.15 s after a contact;
    /// CollisionBuffer clears it.
    /// </summary>
    bool collisionBuffer = false;

    bool hitScanned = false;

    public static bool isAlive, invulnerable;

    public float moveSpeed;

    void Awake()
    {
        AnimationEvent endHurtEvent = new AnimationEvent();
        endHurtEvent.messageOptions = SendMessageOptions.DontRequireReceiver;

        control = FindObjectOfType<GameControl>();
    }

    void Start () {

        GameControl.control.speedModifier = 0;

        if(CostumeHandler.currentCostume == 5 && GameControl.control.CurrentMissile == 7)
        {
            GameControl.control.GrooveMedalTracker = 1;
        }

        if (GameControl.control.SurfMedalTracker < 1)
        {
            GameControl.control.SurfMedalTracker = 1;
        }

        if(GameControl.control.L_BoosterCount > 0)
        {
            GameControl.control.L_Booster = true;
        }

        audio = GetComponent<AudioSource>();         
        scoreManager = FindObjectOfType<TutorialScoreManager>();
        anim = GetComponent<Animator>();
        swordAnim = FindObjectOfType<SwordManager>();

        // Score, diamonds and coins start from zero each run, which the diamond tiers in
        // OnTriggerEnter2D depend on.
        GameControl.control.Score = 0;
        GameControl.control.diamondCount = 0;
        scoreManager.coinCount = 0;
        scoreManager.scoreIncreasing = true;
        scoreManager.Viewer = true;
        scoreManager.homepage = false;
        hasPlayed = false;
        hasPlayedShield = false;
        hasPlayedSword = false;

        invulnerable = false;
        counted = false;
        minusCoin = false;
        hitScanned = false;
        isAlive = true;
        shieldBuffer = true;
        healthBuffer = true;
        swordBuffer = true;

        tutBuffer1 = false;
        tutBuffer2 = false;
        tutBuffer3 = false;
        tutBuffer4 = false;
        tutBuffer5 = false;

        TutorialScript.isPausedTut = false;

        PauseMenu.isPaused = false;
        PauseMenu.freeLifePrompt = false;

        levelManager = FindObjectOfType<LevelManager>();

        moveSpeed = .05f;

        GameControl.control.PlayerCostume = 0;

        // PlayerCostume was forced to 0 just above, so the animator always gets the default
        // costume here.
        if (GameControl.control.PlayerCostume == 0)
        {
            anim.SetInteger("Costume", 0);
        }

    }

    void Update () {
        
    }

    void killPlayer()
    {
        // A hit is fatal only when hitCount is 1 or less and neither invulnerable nor
        // collisionBuffer is set. With more than one hit left and no shield, the hit goes to
        // handleDamage instead.
        if (!invulnerable && !collisionBuffer && HealthBar.HealthControl.hitCount <= 1)
        {
            HealthBar.HealthControl.hitCount = 0;
            HealthBar.HealthControl.UpdateHealth();
            collisionBuffer = true;
            isAlive = false;
            swordAnim.Deactivate = true;
            anim.SetBool("Dead", true);
            scoreManager.scoreIncreasing = false;
            MissileManager.isArmed = false;
            StartCoroutine("lifeChecker");
            StartCoroutine("CollisionBuffer");
        }

        else if (ShieldCount <= 0 && HealthBar.HealthControl.hitCount > 1)
        {
            handleDamage();
        }
        
    }
    
    /// <summary>
    /// Runs the same death sequence as killPlayer but leaves the health bar and the collision
    /// lockout untouched.
    /// </summary>
    void killPlayerNonDestructable()
    {       
        isAlive = false;
        swordAnim.Deactivate = true;
        anim.SetBool("Dead", true);
        scoreManager.scoreIncreasing = false;
        MissileManager.isArmed = false;
        StartCoroutine("lifeChecker");
    }

    IEnumerator lifeChecker()
    {
        // Death reaches endLevel 0.15 s after it starts, so the lose screen loads about 3.15 s
        // after death.
        yield return new WaitForSeconds(.15f);
        StartCoroutine("endLevel");
    }

    void handleDamage()
    {
        // healthBuffer lets only one hit per second cost health, and bufferHealth ends that
        // second's invulnerability. The Hurt animation below plays on every call, and swapAnimHurt
        // clears it after 1 s.
        if (healthBuffer)
        {
            healthBuffer = false;
            invulnerable = true;
            HealthBar.HealthControl.hitCount--;
            HealthBar.HealthControl.UpdateHealth();
            StartCoroutine("bufferHealth");
        }

        StartCoroutine("swapAnimHurt");
        anim.SetBool("Hurt", true);
    }

    /// <summary>
    /// This runs after the increment and clamp, so SwordCount is normally 1 or 2 here and the
    /// animator gets 2 or 3; it gets 1 only if SwordCount was 0 at the call.
    /// </summary>
    void HandleSword()
    {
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
    void OnTriggerEnter2D(Collider2D trigger)
    {     
        if (trigger.gameObject.name == "TutMoveTrigger" && !tutBuffer1)
        {
            GameControl.control.Pause1 = true;
            tutBuffer1 = true;
        }
        if (trigger.gameObject.name == "TutAtkTrigger" && !tutBuffer2)
        {
            GameControl.control.Pause2 = true;
            tutBuffer2 = true;
        }
        if (trigger.gameObject.name == "TutUpgradeTrigger" && !tutBuffer3)
        {
            GameControl.control.Pause3 = true;
            tutBuffer3 = true;
        }
        if (trigger.gameObject.name == "TutLungeTrigger" && !tutBuffer4)
        {
            GameControl.control.Pause4 = true;
            tutBuffer4 = true;
        }
        if (trigger.gameObject.name == "TutFinishTrigger" && !tutBuffer5)
        {
            GameControl.control.Pause5 = true;
            tutBuffer5 = true;
        }
        if (trigger.gameObject.name == "TutStarTrigger" && !tutBuffer6)
        {
            GameControl.control.Pause6 = true;
            tutBuffer6 = true;
        }
        if (trigger.gameObject.name == "TutHitTrigger" && !tutBuffer7)
        {
            GameControl.control.Pause7 = true;
            tutBuffer7 = true;
        }
        if (trigger.gameObject.name == "TutLungeTrigger2" && !tutBuffer8)
        {
            GameControl.control.Pause8 = true;
            tutBuffer8 = true;
        }

        // Anything not tagged as a coin, the player, a magnetic field, a buffer or the level end
        // is treated as a hazard.
        if (trigger.gameObject.tag != "Coin" && trigger.gameObject.tag != "Player" && trigger.gameObject.tag != "magneticField" && trigger.gameObject.tag != "buffer" && trigger.gameObject.tag != "LevelEnd")
        {

            if (!hitScanned && !invulnerable && trigger.gameObject.tag != "Booster" && trigger.gameObject.tag != "SpecialItem")
            {
                hitScanned = true;
                StartCoroutine("HitScanner");
            }
            

            if(trigger.gameObject.tag == "Bomb" || trigger.gameObject.tag == "Solid"
                || trigger.gameObject.tag == "Mine" || trigger.gameObject.tag == "Laser")
            {
                // Medal trackers count at most one contact per 0.15 s window, and Laser contacts
                // count only with CurrentMissile 8.
                if (trigger.gameObject.tag == "Mine")
                {
                    if (!collisionBuffer)
                    {
                        collisionBuffer = true;
                        GameControl.control.MineMedalTracker++;
                        StartCoroutine("CollisionBuffer");
                    }      
                }

                else if(trigger.gameObject.tag == "Bomb")
                {
                    if (!collisionBuffer)
                    {
                        collisionBuffer = true;
                        GameControl.control.BombMedalTracker++;
                        StartCoroutine("CollisionBuffer");
                    }
                }

                else if(trigger.gameObject.tag == "Laser")
                {
                    if(GameControl.control.CurrentMissile == 8 && !collisionBuffer)
                    {
                        collisionBuffer = true;
                        GameControl.control.HanMedalTracker++;
                        StartCoroutine("CollisionBuffer");
                    }
                }
                   
                // This path kills outright when there is no shield and at most one hit left;
                // unlike killPlayer, it does not check invulnerable.
                if ((ShieldCount == 0 && shieldBuffer && HealthBar.HealthControl.hitCount <= 1))
                {
                    killPlayerNonDestructable();
                }
            }

            // counted limits this to one CollisionBuffer per window, and that coroutine also
            // clears collisionBuffer after 0.15 s.
            if (!counted)
                {
                    counted = true;
                    StartCoroutine("CollisionBuffer");
                }
        }

        else if (trigger.gameObject.tag == "Coin")
        {
            // Each ordinary coin adds 1 to the run's coins, the Vault and two medal trackers.
            if (trigger.gameObject.name != "Minus_Coin(Clone)" && trigger.gameObject.name != "Diamond(Clone)")
            {
                scoreManager.coinCount += 1;
                GameControl.control.Vault += 1;
                GameControl.control.CoinMedalTracker += 1;
                GameControl.control.ScroogeMedalTracker += 1;
                
            }

            // Diamonds pay in rising tiers by how many were taken this run: 250 for the first, 500
            // for the second, 1000 for the third. A fourth pays nothing because diamondCount stays
            // at 3.
            if (trigger.gameObject.name == "Diamond(Clone)")
            {
                if (GameControl.control.diamondCount == 0)
                {
                    GameControl.control.diamondCount += 1;
                    scoreManager.coinCount += 250;
                    GameControl.control.Vault += 250;
                    GameControl.control.CoinMedalTracker += 250;
                    GameControl.control.ScroogeMedalTracker += 250;
                    Ninja_Script.PlayerController.StartCoroutine("PlusTwoFifty");
                }

                else if (GameControl.control.diamondCount == 1)
                {
                    GameControl.control.diamondCount += 1;
                    scoreManager.coinCount += 500;
                    GameControl.control.Vault += 500;
                    GameControl.control.CoinMedalTracker += 500;
                    GameControl.control.ScroogeMedalTracker += 500;
                    Ninja_Script.PlayerController.StartCoroutine("PlusFiveHundred");
                }
                else if (GameControl.control.diamondCount == 2)
                {
                    GameControl.control.diamondCount += 1;
                    scoreManager.coinCount += 1000;
                    GameControl.control.Vault += 1000;
                    GameControl.control.CoinMedalTracker += 1000;
                    GameControl.control.ScroogeMedalTracker += 1000;
                    Ninja_Script.PlayerController.StartCoroutine("PlusOneThousand");
                }
            }

            // A minus coin counts once per 4 s, with particles playing until bufferMinusCoin stops
            // them. The loss depends on the coin bracket: 800 coins lose 50, 1800 lose 100, 4000
            // lose 250 and 6000 lose 500. The Vault is not reduced.
            if (trigger.gameObject.name == "Minus_Coin(Clone)" && !minusCoin)
            {
                GameControl.control.StarMedalTracker++;
                minusCoin = true;
                StartCoroutine("bufferMinusCoin");
                GetComponent<ParticleSystem>().Play();

                if(scoreManager.coinCount <= 1000)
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

            // Keeps coins from going negative; for example, 30 coins minus 50 ends at 0.
            if(scoreManager.coinCount <= 0)
            {
                scoreManager.coinCount = 0;
            }
        }

        // The name match covers both placed and spawned boosters, and swordBuffer allows only one
        // upgrade per second.
        if(trigger.gameObject.name == "Attack Booster(Clone)" || trigger.gameObject.name == "Attack Booster")
        {
            if(swordBuffer)
            {
                SwordCount++;
                swordBuffer = false;
                StartCoroutine("bufferSword");

                if (SwordCount >= 2)
                {
                    SwordCount = 2;
                }

                HandleSword();
            }
        }
    }

    IEnumerator swapAnimHurt()
    {
        yield return new WaitForSeconds(1f);
        anim.SetBool("Hurt", false);
    }

    IEnumerator endLevel()
    {
        // With tutReviver set, the tutorial reloads after 3 s. The flag is checked again after a
        // further 3 s, and the run is reset and the lose screen loaded only if it is then clear.
        if (TutorialScript.tutReviver)
        {
            yield return new WaitForSeconds(3f);
            levelManager.LoadLevel("Tutorial");
        }
        yield return new WaitForSeconds(3f);

        if (!TutorialScript.tutReviver)
        {
            MissileManager.isArmed = false;

            AudioInstance.SetAudio();

            scoreManager.Viewer = false;
            scoreManager.homepage = true;
            scoreManager.scoreCount = 0;
            levelManager.LoadLevel("Lose Screen");
        }        
    }

    public void boosterClear()
    {
        
    }

    IEnumerator bufferShield()
    {
        yield return new WaitForSeconds(1);
        shieldBuffer = true;
        hasPlayedShield = false;
    }

    IEnumerator bufferHealth()
    {
        yield return new WaitForSeconds(1);
        invulnerable = false;
        healthBuffer = true;

    }

    IEnumerator bufferSword()
    {
        yield return new WaitForSeconds(1);
        swordBuffer = true;
        hasPlayedSword = false;
    }

    IEnumerator CollisionBuffer()
    {
        // Clears both counted and collisionBuffer 0.15 s after the contact that started it.
        yield return new WaitForSeconds(.15f);
        counted = false;
        collisionBuffer = false;
    }

    IEnumerator HitScanner()
    {
        yield return new WaitForSeconds(.15f);
        hitScanned = false;
    }

    IEnumerator bufferMinusCoin()
    {
        yield return new WaitForSeconds(4f);
        minusCoin = false;
        GetComponent<ParticleSystem>().Stop();
    }

}
