/*
 * Runs the brother ship boss: after a 45-second intro it flies left while bobbing between two
 * heights, drops mines on a timer, takes damage from named trigger objects and ejects power cores
 * as its health falls. Health lives in BrotherShip_HealthBar.healthController, which each hit
 * lowers and then redraws. SetHurt is the shared hit path: it pauses laser fire, cancels both
 * cannon charges and, at 8 health or less, starts the death sequence. Reaching the object named
 * BossTrigger stops forward motion and allows lasers, and the death coroutine awards stars and
 * loads the win screen.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BrotherShip : MonoBehaviour
{
    public static BrotherShip bossController;
    /// <summary>
    /// Horizontal and vertical speed, copied into bossBody.velocity every frame by Update.
    /// </summary>
    public float movement;
    public float direction;
    /// <summary>
    /// True for 0.1 seconds after any damaging hit and shared by all three damage sources, so a hit
    /// of one kind also blocks the others.
    /// </summary>
    public bool contactBuffer;
    public GameObject antiPersonnelMine;
    public GameObject endExplosion;
    public GameObject ejectedPowercore;
    public Transform[] burstPoints;
    public Transform firePoint;
    public GameObject Laser_01;
    public GameObject Laser_02;
    public Transform laserpoint_01;
    public Transform laserpoint_02;
    public Rigidbody2D bossBody;
    public bool canFireLasers;
    public AudioClip levelComplete;
    public AudioClip bossIntro;
    public ParticleEmitter trail;
    public bool stopForwardMotion;
    public GameObject EMP;
    public bool isDead;
    /// <summary>
    /// Each flag marks a health band whose power core has already been ejected, so each band yields
    /// at most one core.
    /// </summary>
    public bool ejected_01;
    public bool ejected_02;
    public bool ejected_03;
    public bool ejected_04;
    public bool ejected_05;

    private Animator anim;
    private AudioSource audioBoss;

    void Awake ()
    {
        bossController = this;
    }

    // Use this for initialization
    void Start ()
    {
        // The coroutine waits 38 seconds before touching anything, so starting it before the
        // components are fetched below works.
        StartCoroutine("BeginMoving");
        EMP.SetActive (false);
        bossBody = GetComponent<Rigidbody2D> ();
        anim = GetComponent<Animator> ();
        audioBoss = GetComponent<AudioSource> ();
        direction = 1.0f;
        // Until BeginMoving sets movement to -1, horizontal speed is whatever movement holds from
        // the inspector; vertical speed starts upward at 1.
        bossBody.velocity = new Vector2(movement, direction);
        contactBuffer = false;
        canFireLasers = false;
        stopForwardMotion = false;
        isDead = false;
        ejected_01 = false;
        ejected_02 = false;
        ejected_03 = false;
        ejected_04 = false;
        ejected_05 = false;
        // Mines start at 3 seconds and repeat every 10 seconds; the core check runs four times a
        // second from 1 second on.
        InvokeRepeating ("DropMine", 3f, 10f);
        InvokeRepeating ("PowerCoreEjector", 1f, 0.25f);
    }

    // Update is called once per frame
    void Update ()
    {
        bossBody.velocity = new Vector2(movement, direction);
        // Above y 9 the upward speed drops by 0.025 per frame until it reverses, clamped at -1.25:
        // from 1.0 it takes 90 frames to reach the clamp. Between 3.5 and 9 direction is left
        // alone, so the ship coasts at its last vertical speed, and while paused neither
        // adjustment runs.
        if (bossBody.position.y >= 9.0f && !PauseMenu.isPaused) {
            direction -= 0.025f;
            if (direction < -1.25f) {
                direction = -1.25f;
            }
        }
        if (bossBody.position.y <= 3.5f && !PauseMenu.isPaused) {
            direction += 0.025f;
            if (direction > 1.25f) {
                direction = 1.25f;
            }
        }
    }

    void OnTriggerEnter2D(Collider2D trigger)
    {
        // Names are matched with and without the (Clone) suffix so both scene objects and spawned
        // prefabs count. This source deals 10: from 150, the fifteenth hit takes health from 10 to
        // 0 and kills.
        if (trigger.gameObject.name == "MM_Group(Clone)" || trigger.gameObject.name == "MM_Group") {
            if (!contactBuffer) {
                contactBuffer = true;
                BrotherShip_HealthBar.healthController.currentHealth -= 10.0f;
                BrotherShip_HealthBar.healthController.HandleHealth ();
                SetHurt ();
                StartCoroutine ("HitBuffer");
            }
        }

        // SuperSlash and BossLaser each deal 2, so the 71st such hit brings 150 down to 8, the
        // first value at the death threshold.
        if (trigger.gameObject.name == "SuperSlash(Clone)" || trigger.gameObject.name == "SuperSlash") {
            if (!contactBuffer) {
                contactBuffer = true;
                BrotherShip_HealthBar.healthController.currentHealth -= 2.0f;
                BrotherShip_HealthBar.healthController.HandleHealth ();
                SetHurt ();
                StartCoroutine ("HitBuffer");
            }
        }

        if (trigger.gameObject.name == "BossLaser(Clone)" || trigger.gameObject.name == "BossLaser") {
            if (!contactBuffer) {
                contactBuffer = true;
                BrotherShip_HealthBar.healthController.currentHealth -= 2.0f;
                BrotherShip_HealthBar.healthController.HandleHealth ();
                SetHurt ();
                StartCoroutine ("HitBuffer");
            }
        }

        // On devices whose model string contains iPad, movement is set to 0 after 1.5 seconds;
        // elsewhere SlowMovement eases it toward zero.
        if (trigger.gameObject.name == "BossTrigger") {
            stopForwardMotion = true;
            canFireLasers = true;
            if (SystemInfo.deviceModel.Contains ("iPad")) {
                StartCoroutine ("iPadMovementDelay");
            }
            else {
                InvokeRepeating ("SlowMovement", 0.0f, 0.05f);
            }
        }
    }

    //Gradually slows the horizontal movement until the boss comes to a stop
    void SlowMovement () {
        // Only acts while movement is negative. From -1 it gains 0.01 every 0.05 seconds, reaching
        // zero after about 100 calls, roughly 5 seconds; float overshoot is clamped to 0 before
        // the repeat is cancelled.
        if (movement < 0) {
            movement += 0.01f;
            if (movement >= 0) {
                movement = 0;
                CancelInvoke ("SlowMovement");
            }
        }
    }

    //Ejects a power core each time the boss's health drops past a threshold
    void PowerCoreEjector () {
        // Bands are 30 health wide below the starting 150: (90,120], (60,90], (30,60], (0,30],
        // plus a last core at 10 or under. The flag is set before spawning so a band never yields
        // twice; at 10 or under both of the last two checks can pass in one call.
        if (BrotherShip_HealthBar.healthController.currentHealth <= 120 && BrotherShip_HealthBar.healthController.currentHealth > 90 && !ejected_01) {
            ejected_01 = true;
            Instantiate (ejectedPowercore, firePoint.position, firePoint.rotation);
        }
        if (BrotherShip_HealthBar.healthController.currentHealth <= 90 && BrotherShip_HealthBar.healthController.currentHealth > 60 && !ejected_02) {
            ejected_02 = true;
            Instantiate (ejectedPowercore, firePoint.position, firePoint.rotation);
        }
        if (BrotherShip_HealthBar.healthController.currentHealth <= 60 && BrotherShip_HealthBar.healthController.currentHealth > 30 && !ejected_03) {
            ejected_03 = true;
            Instantiate (ejectedPowercore, firePoint.position, firePoint.rotation);
        }
        if (BrotherShip_HealthBar.healthController.currentHealth <= 30 && BrotherShip_HealthBar.healthController.currentHealth > 0f && !ejected_04) {
            ejected_04 = true;
            Instantiate (ejectedPowercore, firePoint.position, firePoint.rotation);
        }
        if (BrotherShip_HealthBar.healthController.currentHealth <= 10 && !ejected_05) {
            ejected_05 = true;
            Instantiate (ejectedPowercore, firePoint.position, firePoint.rotation);
        }
    }

    //Activates the EMP ability
    public void EMPulse () {
        EMP.SetActive (true);
    }

    //Deactivates the EMP ability
    public void StopEMPulse () {
        EMP.SetActive (false);
    }

    //Starts the attack animation if the lasers may fire
    public void FireLaser ()
    {
        if (canFireLasers)
        {
            anim.SetBool ("attacking", true);
        }
    }

    //Ends the attack animation if the lasers may fire
    public void StopAttack ()
    {
        if (canFireLasers)
        {
            anim.SetBool ("attacking", false);
        }
    }

    /// <summary>
    /// Both cannons are reached through their static controllers, which are set in their Awake.
    /// </summary>
    public void ChargeBeam () {
        BS_LaserCannon.controller.LaserFireSequence ();
        BS_LaserCannon2.controller.LaserFireSequence ();
    }

    /// <summary>
    /// A cannon only cancels while it has not started firing, so a hit during the 2-second charge
    /// stops the attack but a hit while the beam is live does not.
    /// </summary>
    public void StopChargeBeam () {
        BS_LaserCannon.controller.StopCharge ();
        BS_LaserCannon2.controller.StopCharge ();
    }

    void DropMine ()
    {
        Instantiate (antiPersonnelMine, firePoint.position, firePoint.rotation);
    }

    void EndExplosions ()
    {
        // Random.Range with int arguments excludes the upper bound, so each index picks a valid
        // burst point.
        Instantiate (endExplosion, burstPoints[Random.Range (0, burstPoints.Length)].position, burstPoints[Random.Range (0, burstPoints.Length)].rotation);
    }

    IEnumerator HitBuffer ()
    {
        yield return new WaitForSeconds (0.1f);
        contactBuffer = false;
    }

    IEnumerator iPadMovementDelay ()
    {
        yield return new WaitForSeconds (0.5f);
        yield return new WaitForSeconds (1.0f);
        movement = 0;
    }

    IEnumerator BeginMoving ()
    {
        // Timeline from Start: the soundtrack fades at 38 s, the intro plays and level UI fades at
        // 40 s, and at 45 s the fight is flagged active, the ship starts moving left at speed 1
        // and the boss UI and new soundtrack come in.
        yield return new WaitForSeconds (38.0f);
        AudioBoss.abController.FadeSoundtrack ();
        yield return new WaitForSeconds (2.0f);
        audioBoss.PlayOneShot (bossIntro);
        LevelProgUI.lpiController.FadeUI ();
        yield return new WaitForSeconds (5.0f);
        Ninja_Script.PlayerController.bossFightActive = true;
        movement = -1f;
        BossUI.buiController.FadeBossUI ();
        AudioBoss.abController.UpdateSoundtrack ();
        AudioBoss.abController.UnfadeSoundtrack ();
    }

    //Handles the boss being hit by a projectile or super slash
    public void SetHurt ()
    {
        // Every hit blocks laser fire and cancels a charge in progress; StopHurt restores laser
        // permission 0.4 seconds later.
        anim.SetBool ("hurt", true);
        canFireLasers = false;
        StopChargeBeam ();
        StartCoroutine ("StopHurt");
        // The polygon collider is turned off, the death animation and kill coroutine start, and
        // random explosions begin 2 seconds later at four per second.
        if (BrotherShip_HealthBar.healthController.currentHealth <= 8.0f) {
            GetComponent<PolygonCollider2D> ().enabled = false;
            anim.SetBool ("dead", true);
            StartCoroutine ("KillBrotherShip");
            InvokeRepeating ("EndExplosions", 2f, 0.25f);
            isDead = true;
        }
    }

    //Ends the hurt animation and allows the lasers to fire again
    IEnumerator StopHurt ()
    {
        yield return new WaitForSeconds (0.4f);
        anim.SetBool ("hurt", false);
        canFireLasers = true;
    }

    //Plays out the sequence for the boss being destroyed during the last mission of the level
    IEnumerator KillBrotherShip ()
    {
        // Both laser mounts explode and both laser objects hide at the moment of death; random
        // bursts run until the 9-second mark, when they stop and the animator freezes.
        Instantiate (endExplosion, laserpoint_01.position, firePoint.rotation);
        Instantiate (endExplosion, laserpoint_02.position, firePoint.rotation);
        Laser_01.SetActive (false);
        Laser_02.SetActive (false);
        yield return new WaitForSeconds (9f);
        CancelInvoke ("EndExplosions");
        anim.enabled = false;
        // Thirteen seconds after death star one is awarded, star three only when
        // HealthBar.HealthControl.hitCount is at least 3, then the second parameter is checked and
        // the win screen loads.
        yield return new WaitForSeconds (4f);
        StarControl.starController.SetStar_01 ();
        if (HealthBar.HealthControl.hitCount >= 3f) {
            StarControl.starController.SetStar_03 ();
        }
        StarControl.starController.Parameter2Checker ();
        audioBoss.PlayOneShot (levelComplete);
        LevelManager.LevelController.LoadLevel ("10_Win Screen");
    }
}
