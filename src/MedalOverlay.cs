/*
 * Polls shared progress counters twice a second and turns each one into a medal flag plus a
 * one-time unlock animation. Start schedules MedalsCompletionCheck, which compares every tracker
 * on GameControl.control against its threshold on MedalsControl.medalControl and writes the result
 * into the matching MedalsControl bool. On a medal's first success it also sets that medal's
 * Played flag in GameControl, adds 1 to UltimateMedalTracker and calls medalUnlockPlay.
 * medalUnlockPlay raises the Animator's AchievementUnlocked bool and starts MedalSwitcher, which
 * lowers it three seconds later. Both static instances must exist before the first check runs, or
 * every check throws.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MedalOverlay : MonoBehaviour
{
    /// <summary>
    /// Static handle to this overlay. Every instance's Awake overwrites it with no duplicate check,
    /// so with several overlays in a scene it points at whichever one woke last.
    /// </summary>
    public static MedalOverlay AchievementDisplay;
    /// <summary>
    /// Cached from the same GameObject in Awake. If no Animator is attached this stays null and
    /// medalUnlockPlay throws on its first call.
    /// </summary>
    private Animator anim;
    /// <summary>
    /// Set true when an unlock animation starts and back to false when MedalSwitcher's three-second
    /// wait ends.
    /// </summary>
    private bool playedAnimation;

    /// <summary>
    /// Awake runs before this object's Start, so the Animator and the static handle are in place
    /// before the repeating check is scheduled.
    /// </summary>
    private void Awake()
    {
        anim = GetComponent<Animator>();
        AchievementDisplay = this;
    }

    private void Start()
    {
        // Calls MedalsCompletionCheck by name after a 1 s delay and then every 0.5 s. The string
        // must match the method name exactly, because a rename stops the check without a compile
        // error. Thresholds come from MedalsControl.Start, and until that has run they hold
        // inspector or default values; a threshold of 0 would count any tracker of 0 or more as
        // unlocked.
        InvokeRepeating("MedalsCompletionCheck", 1f, .5f);
    }

    /// <summary>
    /// Starts one unlock display. Each call raises the Animator bool and starts its own
    /// MedalSwitcher timer. When several medals unlock in one check, all their timers start in the
    /// same frame and end together, so the player sees a single three-second display for the whole
    /// group.
    /// </summary>
    public void medalUnlockPlay()
    {
        // The name must match a bool parameter on the attached Animator's controller, or setting
        // it has no visible effect.
        anim.SetBool("AchievementUnlocked", true);
        // Started by string, so renaming MedalSwitcher breaks this only at runtime. A coroutine
        // started this way can be stopped with StopCoroutine("MedalSwitcher").
        StartCoroutine("MedalSwitcher");
        playedAnimation = true;
    }


    /// <summary>
    /// Timer half of the unlock display: it holds the Animator bool high for three seconds, then
    /// clears it together with playedAnimation.
    /// </summary>
    IEnumerator MedalSwitcher()
    {
        // WaitForSeconds counts scaled time. With Time.timeScale at 0 the display stays up until
        // time resumes, and at 0.5 it lasts six real seconds.
        yield return new WaitForSeconds(3);

        // Resetting the bool to false lets the next medalUnlockPlay raise it again and retrigger
        // the unlock state.
        anim.SetBool("AchievementUnlocked", false);
        playedAnimation = false;
    }

    /// <summary>
    /// Checks every medal in a fixed order on each call. For each medal the MedalsControl bool is
    /// rewritten from an inclusive comparison of tracker against threshold, so it reflects progress
    /// as of the latest pass. The GameControl Played flag is only set here and never cleared, which
    /// limits the animation and the UltimateMedalTracker increment to the first pass on which a
    /// tracker reaches its threshold.
    /// </summary>
    public void MedalsCompletionCheck()
    {
        // UFOMedalMaster is 20 from MedalsControl.Start. A tracker of 19 takes the else branch,
        // and 20 or more takes this one.
        if (GameControl.control.UFOMedalTracker >= MedalsControl.medalControl.UFOMedalMaster)
        {
            // Written on every qualifying pass, not only the first. If something clears this bool
            // while the tracker still qualifies, it is set again within half a second.
            MedalsControl.medalControl.UFOMedal = true;

            // The Played flag on GameControl is the once-only guard, so the guard lasts for as
            // long as GameControl keeps that value, independent of this overlay.
            if(GameControl.control.UFOMedalPlayed == false)
            {
                // Set before the increment and the animation, so the next pass 0.5 s later skips
                // this branch even though the tracker still meets the threshold.
                GameControl.control.UFOMedalPlayed = true;
                // Counts this medal toward the Ultimate threshold. Each medal's first unlock adds
                // exactly 1; for example, three medals reaching their thresholds on one pass raise
                // the tracker by 3.
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                // May run several times in one pass. medalUnlockPlay explains how those calls
                // share a single display.
                medalUnlockPlay();
            }
        }

        else
        {
            // Drops the flag if the tracker falls back below 20. UFOMedalPlayed stays true, so
            // reaching 20 again sets the flag with no second animation and no second Ultimate
            // increment.
            MedalsControl.medalControl.UFOMedal = false;
        }

        //-------------------------------------

        if (GameControl.control.PotatoMedalTracker >= MedalsControl.medalControl.PotatoMedalMaster)
        {
            // PotatoMedalMaster is 1, so any tracker value of 1 or more qualifies, and the same
            // once-only pattern as the UFO block follows.
            MedalsControl.medalControl.PotatoMedal = true;

            if (GameControl.control.PotatoMedalPlayed == false)
            {
                GameControl.control.PotatoMedalPlayed = true;
                // Each medal adds to the shared UltimateMedalTracker only inside its own Played
                // guard, so repeated passes never count a medal twice.
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            // As with every medal here, a tracker below 1 clears the flag but leaves
            // PotatoMedalPlayed untouched.
            MedalsControl.medalControl.PotatoMedal = false;
        }

        //-------------------------------------

        if (GameControl.control.BoosterMedalTracker >= MedalsControl.medalControl.BoosterMedalMaster)
        {
            // BoosterMedalMaster is also 1. A tracker of 0.5 still fails the inclusive comparison.
            MedalsControl.medalControl.BoosterMedal = true;

            if (GameControl.control.BoosterMedalPlayed == false)
            {
                GameControl.control.BoosterMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.BoosterMedal = false;
        }

        //------------------------------------

        if (GameControl.control.MissionMedalTracker >= MedalsControl.medalControl.MissionMedalMaster)
        {
            // MissionMedalMaster is 1, while HMission, MMission and EMission further down each
            // need 25. Each of them has its own tracker and Played flag.
            MedalsControl.medalControl.MissionMedal = true;

            if (GameControl.control.MissionMedalPlayed == false)
            {
                GameControl.control.MissionMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.MissionMedal = false;
        }

        //------------------------------------

        if (GameControl.control.TenKMedalTracker >= MedalsControl.medalControl.TenKMedalMaster)
        {
            // TenKMedalMaster is 10000: a tracker of 9999 leaves the flag false and 10000 sets it.
            // TwentyK below uses 20000 the same way with a separate tracker.
            MedalsControl.medalControl.TenKMedal = true;

            if (GameControl.control.TenKMedalPlayed == false)
            {
                GameControl.control.TenKMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.TenKMedal = false;
        }

        //------------------------------------

        if (GameControl.control.CoinMedalTracker >= MedalsControl.medalControl.CoinMedalMaster)
        {
            // CoinMedalMaster is 100000. The threshold is a float, which holds whole numbers of
            // this size exactly, so rounding does not change the outcome.
            MedalsControl.medalControl.CoinMedal = true;

            if (GameControl.control.CoinMedalPlayed == false)
            {
                GameControl.control.CoinMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.CoinMedal = false;
        }

        //------------------------------------

        if (GameControl.control.SANMedalTracker >= MedalsControl.medalControl.SANMedalMaster)
        {
            // SAN, MAN and LAN use separate trackers with thresholds of 1000, 750 and 500, so each
            // unlocks independently of the other two.
            MedalsControl.medalControl.SANMedal = true;

            if (GameControl.control.SANMedalPlayed == false)
            {
                GameControl.control.SANMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.SANMedal = false;
        }

        //------------------------------------

        if (GameControl.control.MANMedalTracker >= MedalsControl.medalControl.MANMedalMaster)
        {
            // MANMedalMaster is 750, so a tracker of 749 fails and 750 passes.
            MedalsControl.medalControl.MANMedal = true;

            if (GameControl.control.MANMedalPlayed == false)
            {
                GameControl.control.MANMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.MANMedal = false;
        }

        //------------------------------------

        if (GameControl.control.LANMedalTracker >= MedalsControl.medalControl.LANMedalMaster)
        {
            // LANMedalMaster is 500, the lowest of the three thresholds in this group.
            MedalsControl.medalControl.LANMedal = true;

            if (GameControl.control.LANMedalPlayed == false)
            {
                GameControl.control.LANMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.LANMedal = false;
        }

        //------------------------------------

        if (GameControl.control.CometMedalTracker >= MedalsControl.medalControl.CometMedalMaster)
        {
            // CometMedalMaster is 100. ColdComet, checked further down, has its own tracker and a
            // threshold of 50.
            MedalsControl.medalControl.CometMedal = true;

            if (GameControl.control.CometMedalPlayed == false)
            {
                GameControl.control.CometMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.CometMedal = false;
        }

        //------------------------------------

        if (GameControl.control.SurfMedalTracker >= MedalsControl.medalControl.SurfMedalMaster)
        {
            // SurfMedalMaster is 1, so the first counted unit on its tracker unlocks it.
            MedalsControl.medalControl.SurfMedal = true;

            if (GameControl.control.SurfMedalPlayed == false)
            {
                GameControl.control.SurfMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.SurfMedal = false;
        }

        //------------------------------------

        if (GameControl.control.MissileMedalTracker >= MedalsControl.medalControl.MissileMedalMaster)
        {
            // MissileMedalMaster is 1; the same single-unit rule applies.
            MedalsControl.medalControl.MissileMedal = true;

            if (GameControl.control.MissileMedalPlayed == false)
            {
                GameControl.control.MissileMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.MissileMedal = false;
        }

        //------------------------------------

        if (GameControl.control.GrooveMedalTracker >= MedalsControl.medalControl.GrooveMedalMaster)
        {
            // GrooveMedalMaster is 1. A first unlock here adds 1 to UltimateMedalTracker on this
            // same pass.
            MedalsControl.medalControl.GrooveMedal = true;

            if (GameControl.control.GrooveMedalPlayed == false)
            {
                GameControl.control.GrooveMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.GrooveMedal = false;
        }

        //------------------------------------

        if (GameControl.control.CostumeMedalTracker >= MedalsControl.medalControl.CostumeMedalMaster)
        {
            // CostumeMedalMaster is 1, so any non-zero whole count unlocks it.
            MedalsControl.medalControl.CostumeMedal = true;

            if (GameControl.control.CostumeMedalPlayed == false)
            {
                GameControl.control.CostumeMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.CostumeMedal = false;
        }

        //------------------------------------

        if (GameControl.control.LifeMedalTracker >= MedalsControl.medalControl.LifeMedalMaster)
        {
            // LifeMedalMaster is 1.
            MedalsControl.medalControl.LifeMedal = true;

            if (GameControl.control.LifeMedalPlayed == false)
            {
                GameControl.control.LifeMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.LifeMedal = false;
        }

        //------------------------------------

        if (GameControl.control.HMissionMedalTracker >= MedalsControl.medalControl.HMissionMedalMaster)
        {
            // HMissionMedalMaster is 25: a tracker of 24 keeps this false and 25 unlocks it.
            MedalsControl.medalControl.HMissionMedal = true;

            if (GameControl.control.HMissionMedalPlayed == false)
            {
                GameControl.control.HMissionMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.HMissionMedal = false;
        }

       //------------------------------------

        if (GameControl.control.MMissionMedalTracker >= MedalsControl.medalControl.MMissionMedalMaster)
        {
            // MMissionMedalMaster is also 25, compared against its own MMission tracker.
            MedalsControl.medalControl.MMissionMedal = true;

            if (GameControl.control.MMissionMedalPlayed == false)
            {
                GameControl.control.MMissionMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.MMissionMedal = false;
        }

        //------------------------------------

        if (GameControl.control.EMissionMedalTracker >= MedalsControl.medalControl.EMissionMedalMaster)
        {
            // EMissionMedalMaster is 25; this block's unlock is independent of the two other
            // 25-point mission blocks.
            MedalsControl.medalControl.EMissionMedal = true;

            if (GameControl.control.EMissionMedalPlayed == false)
            {
                GameControl.control.EMissionMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.EMissionMedal = false;
        }

        //------------------------------------

        if (GameControl.control.TwentyKMedalTracker >= MedalsControl.medalControl.TwentyKMedalMaster)
        {
            // TwentyKMedalMaster is 20000, so a tracker of 19999 fails and 20000 passes.
            MedalsControl.medalControl.TwentyKMedal = true;

            if (GameControl.control.TwentyKMedalPlayed == false)
            {
                GameControl.control.TwentyKMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.TwentyKMedal = false;
        }

        //------------------------------------

        if (GameControl.control.ScroogeMedalTracker >= MedalsControl.medalControl.ScroogeMedalMaster)
        {
            // ScroogeMedalMaster is 1000000. A float holds every whole number up to 16,777,216
            // exactly, so a million compares without rounding.
            MedalsControl.medalControl.ScroogeMedal = true;

            if (GameControl.control.ScroogeMedalPlayed == false)
            {
                GameControl.control.ScroogeMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.ScroogeMedal = false;
        }

        //------------------------------------

        if (GameControl.control.SAEMedalTracker >= MedalsControl.medalControl.SAEMedalMaster)
        {
            // SAE, MAE and LAE use separate trackers with thresholds of 10000, 7500 and 5000.
            MedalsControl.medalControl.SAEMedal = true;

            if (GameControl.control.SAEMedalPlayed == false)
            {
                GameControl.control.SAEMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.SAEMedal = false;
        }

        //------------------------------------

        if (GameControl.control.MAEMedalTracker >= MedalsControl.medalControl.MAEMedalMaster)
        {
            // MAEMedalMaster is 7500.
            MedalsControl.medalControl.MAEMedal = true;

            if (GameControl.control.MAEMedalPlayed == false)
            {
                GameControl.control.MAEMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.MAEMedal = false;
        }

        //------------------------------------

        if (GameControl.control.LAEMedalTracker >= MedalsControl.medalControl.LAEMedalMaster)
        {
            // LAEMedalMaster is 5000.
            MedalsControl.medalControl.LAEMedal = true;

            if (GameControl.control.LAEMedalPlayed == false)
            {
                GameControl.control.LAEMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.LAEMedal = false;
        }

        //------------------------------------

        if (GameControl.control.LongHaulMedalTracker >= MedalsControl.medalControl.LongHaulMedalMaster)
        {
            // LongHaulMedalMaster is 1000000, exact in float like the Scrooge threshold.
            MedalsControl.medalControl.LongHaulMedal = true;

            if (GameControl.control.LongHaulMedalPlayed == false)
            {
                GameControl.control.LongHaulMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.LongHaulMedal = false;
        }

        //------------------------------------

        if (GameControl.control.RetailerMedalTracker >= MedalsControl.medalControl.RetailerMedalMaster)
        {
            // RetailerMedalMaster is 8, so a tracker of 7 fails and 8 passes.
            MedalsControl.medalControl.RetailerMedal = true;

            if (GameControl.control.RetailerMedalPlayed == false)
            {
                GameControl.control.RetailerMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.RetailerMedal = false;
        }

        //------------------------------------

        if (GameControl.control.ArmoryMedalTracker >= MedalsControl.medalControl.ArmoryMedalMaster)
        {
            // ArmoryMedalMaster is 11. This is the last medal counted before the Ultimate
            // comparison within the same pass.
            MedalsControl.medalControl.ArmoryMedal = true;

            if (GameControl.control.ArmoryMedalPlayed == false)
            {
                GameControl.control.ArmoryMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.ArmoryMedal = false;
        }


        //------------------------------------

        if (GameControl.control.UltimateMedalTracker >= MedalsControl.medalControl.UltimateMedalMaster)
        {
            // UltimateMedalTracker is compared with 42. The check sits after the 26 medals above
            // it and before the 17 below it, so a medal from Bomb onward that unlocks in this pass
            // counts toward Ultimate only on the next pass, 0.5 s later.
            MedalsControl.medalControl.UltimateMedal = true;

            if (GameControl.control.UltimateMedalPlayed == false)
            {
                GameControl.control.UltimateMedalPlayed = true;
                // Like every other medal, Ultimate adds 1 to UltimateMedalTracker after its
                // comparison has already passed; for example, 42 becomes 43, which keeps the
                // tracker at or above the threshold.
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            // Clears the flag while UltimateMedalTracker is below 42. Within this method the
            // tracker is only ever increased, never lowered.
            MedalsControl.medalControl.UltimateMedal = false;
        }

        //------------------------------------

        if (GameControl.control.BombMedalTracker >= MedalsControl.medalControl.BombMedalMaster)
        {
            // BombMedalMaster is 10. This is the first of the 17 medals whose new unlocks reach
            // the Ultimate comparison one pass late.
            MedalsControl.medalControl.BombMedal = true;

            if (GameControl.control.BombMedalPlayed == false)
            {
                GameControl.control.BombMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.BombMedal = false;
        }

        //------------------------------------

        if (GameControl.control.MineMedalTracker >= MedalsControl.medalControl.MineMedalMaster)
        {
            // MineMedalMaster is 100.
            MedalsControl.medalControl.MineMedal = true;

            if (GameControl.control.MineMedalPlayed == false)
            {
                GameControl.control.MineMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.MineMedal = false;
        }


        //------------------------------------

        if (GameControl.control.CloseMedalTracker >= MedalsControl.medalControl.CloseMedalMaster)
        {
            // CloseMedalMaster is 1.
            MedalsControl.medalControl.CloseMedal = true;

            if (GameControl.control.CloseMedalPlayed == false)
            {
                GameControl.control.CloseMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.CloseMedal = false;
        }

        //------------------------------------

        if (GameControl.control.FailMedalTracker >= MedalsControl.medalControl.FailMedalMaster)
        {
            // FailMedalMaster is 1. An unlock here adds to UltimateMedalTracker exactly like every
            // other medal.
            MedalsControl.medalControl.FailMedal = true;

            if (GameControl.control.FailMedalPlayed == false)
            {
                GameControl.control.FailMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.FailMedal = false;
        }

        //------------------------------------

        if (GameControl.control.StarMedalTracker >= MedalsControl.medalControl.StarMedalMaster)
        {
            // StarMedalMaster is 20, so a tracker of 19 fails and 20 passes.
            MedalsControl.medalControl.StarMedal = true;

            if (GameControl.control.StarMedalPlayed == false)
            {
                GameControl.control.StarMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.StarMedal = false;
        }

        //------------------------------------

        if (GameControl.control.GemMedalTracker >= MedalsControl.medalControl.GemMedalMaster)
        {
            // GemMedalMaster is 25.
            MedalsControl.medalControl.GemMedal = true;

            if (GameControl.control.GemMedalPlayed == false)
            {
                GameControl.control.GemMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.GemMedal = false;
        }

        //------------------------------------

        if (GameControl.control.DeclinedMedalTracker >= MedalsControl.medalControl.DeclinedMedalMaster)
        {
            // DeclinedMedalMaster is 1.
            MedalsControl.medalControl.DeclinedMedal = true;

            if (GameControl.control.DeclinedMedalPlayed == false)
            {
                GameControl.control.DeclinedMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.DeclinedMedal = false;
        }

        //------------------------------------

        if (GameControl.control.ColdCometMedalTracker >= MedalsControl.medalControl.ColdCometMedalMaster)
        {
            // ColdCometMedalMaster is 50, compared against its own tracker and separate from
            // Comet's 100.
            MedalsControl.medalControl.ColdCometMedal = true;

            if (GameControl.control.ColdCometMedalPlayed == false)
            {
                GameControl.control.ColdCometMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.ColdCometMedal = false;
        }

        //------------------------------------

        if (GameControl.control.PocketHoleMedalTracker >= MedalsControl.medalControl.PocketHoleMedalsMaster)
        {
            // The threshold is read from PocketHoleMedalsMaster, the name MedalsControl declares,
            // and set to 100000. The tracker, flag and Played fields use PocketHoleMedal.
            MedalsControl.medalControl.PocketHoleMedal = true;

            if (GameControl.control.PocketHoleMedalPlayed == false)
            {
                GameControl.control.PocketHoleMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.PocketHoleMedal = false;
        }

        //------------------------------------

        if (GameControl.control.RockletMedalTracker >= MedalsControl.medalControl.RockletMedalMaster)
        {
            // RockletMedalMaster is 50.
            MedalsControl.medalControl.RockletMedal = true;

            if (GameControl.control.RockletMedalPlayed == false)
            {
                GameControl.control.RockletMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.RockletMedal = false;
        }

        //------------------------------------

        if (GameControl.control.HanMedalTracker >= MedalsControl.medalControl.HanMedalMaster)
        {
            // HanMedalMaster is 1.
            MedalsControl.medalControl.HanMedal = true;

            if (GameControl.control.HanMedalPlayed == false)
            {
                GameControl.control.HanMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.HanMedal = false;
        }

        //------------------------------------

        if (GameControl.control.MusicMedalTracker >= MedalsControl.medalControl.MusicMedalMaster)
        {
            // MusicMedalMaster is 3, so a tracker of 2 fails and 3 passes.
            MedalsControl.medalControl.MusicMedal = true;

            if (GameControl.control.MusicMedalPlayed == false)
            {
                GameControl.control.MusicMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.MusicMedal = false;
        }

        //------------------------------------

        if (GameControl.control.RubixMedalTracker >= MedalsControl.medalControl.RubixMedalMaster)
        {
            // RubixMedalMaster is 50.
            MedalsControl.medalControl.RubixMedal = true;

            if (GameControl.control.RubixMedalPlayed == false)
            {
                GameControl.control.RubixMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.RubixMedal = false;
        }

        //------------------------------------

        if (GameControl.control.NukeMedalTracker >= MedalsControl.medalControl.NukeMedalMaster)
        {
            // NukeMedalMaster is 5. Nuke is checked here even though MedalsControl declares its
            // threshold earlier; only the order of checks in this method matters.
            MedalsControl.medalControl.NukeMedal = true;

            if (GameControl.control.NukeMedalPlayed == false)
            {
                GameControl.control.NukeMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.NukeMedal = false;
        }

        //------------------------------------

        if (GameControl.control.ZombieMedalTracker >= MedalsControl.medalControl.ZombieMedalMaster)
        {
            // ZombieMedalMaster is 1.
            MedalsControl.medalControl.ZombieMedal = true;

            if (GameControl.control.ZombieMedalPlayed == false)
            {
                GameControl.control.ZombieMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.ZombieMedal = false;
        }

        //------------------------------------

        if (GameControl.control.PauseMedalTracker >= MedalsControl.medalControl.PauseMedalMaster)
        {
            // PauseMedalMaster is 1.
            MedalsControl.medalControl.PauseMedal = true;

            if (GameControl.control.PauseMedalPlayed == false)
            {
                GameControl.control.PauseMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            MedalsControl.medalControl.PauseMedal = false;
        }

        //------------------------------------

        if (GameControl.control.TankMedalTracker >= MedalsControl.medalControl.TankMedalMaster)
        {
            // TankMedalMaster is 1. As the last check in the pass, its Ultimate increment is seen
            // by the Ultimate comparison only on the next pass.
            MedalsControl.medalControl.TankMedal = true;

            if (GameControl.control.TankMedalPlayed == false)
            {
                GameControl.control.TankMedalPlayed = true;
                GameControl.control.UltimateMedalTracker = GameControl.control.UltimateMedalTracker + 1f;
                medalUnlockPlay();
            }
        }

        else
        {
            // Final branch of the pass. By this point every medal bool on MedalsControl has been
            // rewritten from the current trackers.
            MedalsControl.medalControl.TankMedal = false;
        }
    }
}
