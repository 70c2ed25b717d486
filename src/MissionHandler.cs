/*
 * Runs three mission slots. Each slot holds a selector, a whole number from 1 to 33 that picks the
 * mission kind, plus a difficulty roll that gives easy, medium or hard, a target value and a
 * progress tracker. Start loads the saved state and fills empty slots through MissionGenerator.
 * That chains into SetMissionReward and MissionParameters to set rewards, skip prices and targets,
 * and then progress is cleared for slots that are not persistent. The trackers and the dead,
 * revive, attack and damage flags are public and are never raised in this class.
 * MissionConditionChecker polls them every half second, calls the per-slot fail or success
 * methods, and Save writes the whole state to a binary file on the same cycle.
 */
using System;
using UnityEngine;

using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

using UnityEngine.UI;

/// <summary>
/// As a MonoBehaviour, its public fields are serialized by Unity and appear in the Inspector, so
/// each of them has a scene value until Start or Load overwrites it. Most state is kept three
/// times, once per slot, with M1/M2/M3 or 01/02/03 suffixes. Fields without a suffix are shared by
/// whichever slot currently holds the mission that reads them.
/// </summary>
public class MissionHandler : MonoBehaviour //Show Mission completion, show mission reward
{
    /// <summary>
    /// Awake sets this to the instance so other scripts can reach the component without holding a
    /// reference. If more than one instance wakes, the last assignment wins.
    /// </summary>
    public static MissionHandler controller;

    Animator anim;

    /// <summary>
    /// This panel is shown when a slot completes. The success methods use its active state as a
    /// lock: a completion shows it only while it is inactive, and otherwise a one-second poll waits
    /// until it has been hidden again.
    /// </summary>
    public GameObject CompletePanel;

    /// <summary>
    /// SetMissionReward fills these labels with each slot's reward as stored in GameControl. It
    /// does so only after MissionParameters has run, so the labels show any fixed reward that
    /// overrides the difficulty reward.
    /// </summary>
    public Text valueTextM1, valueTextM2, valueTextM3;

    /// <summary>
    /// Mission kind for each slot. MissionGenerator fills them with whole numbers from 1 to 33.
    /// Every other method tests them with half-open ranges such as "greater than 6 and at most 7",
    /// and each such range contains exactly one whole number. Comments below therefore call range
    /// (n-1, n] "selector n". The float type never carries a fraction here.
    /// </summary>
    public float missionSelector_01;
    public float missionSelector_02;
    public float missionSelector_03;

    public float missionDifficulty;
    public float mission_01_Tracker;
    public float mission_02_Tracker;
    public float mission_03_Tracker;

    public float mission_01_Reward;
    public float mission_02_Reward;
    public float mission_03_Reward;

    /// <summary>
    /// Price that the matching SkipMission method takes from GameControl.Vault. SetMissionReward
    /// always sets it to half of the difficulty reward: 50 for easy, 125 for medium, 250 for hard.
    /// </summary>
    public float skipPriceM1;
    public float skipPriceM2;
    public float skipPriceM3;

    public bool mission_01;
    public bool mission_02;
    public bool mission_03;

    /// <summary>
    /// MissionParameters sets this flag from the slot's selector range. After Load, Start clears a
    /// slot's trackers only when its flag is false. So only the selectors that MissionParameters
    /// marks persistent, such as 3, 9 and 11, keep their progress from one session to the next.
    /// </summary>
    public bool persistant_M1;
    public bool persistant_M2;
    public bool persistant_M3;

    /// <summary>
    /// The success methods set these flags, and every success and fail call in
    /// MissionConditionChecker tests them. While a flag is true its slot cannot complete or fail
    /// again. No method in this class sets them back to false.
    /// </summary>
    public bool counted1, counted2, counted3;

    /// <summary>
    /// Raw difficulty roll for each slot, a whole number from 0 to 5 produced in MissionGenerator.
    /// It is used only to derive the three tier flags below and is saved with the rest of the
    /// state.
    /// </summary>
    public float mission_01_Difficulty;
    public float mission_02_Difficulty;
    public float mission_03_Difficulty;

    public bool easyMission, medMission, hardMission;

    /// <summary>
    /// One-hot tier flags for each slot, derived from the roll. SetMissionReward, MissionParameters
    /// and MissionConditionChecker branch on these flags and never read the raw roll. Load restores
    /// them, so a slot kept across sessions keeps its tier.
    /// </summary>
    public bool mission_01_easy, mission_01_medium, mission_01_hard;

    public bool mission_02_easy, mission_02_medium, mission_02_hard;

    public bool mission_03_easy, mission_03_medium, mission_03_hard;

    /// <summary>
    /// Score thresholds for each slot. The 01 value is the main target or the lower edge of a band.
    /// The 02 value is the upper edge, set only for selectors 19, 22 and 33. The 03 values are only
    /// written by Save and read back by Load.
    /// </summary>
    public float pointParameter_01M1, pointParameter_02M1, pointParameter_03M1;
    public float pointParameter_01M2, pointParameter_02M2, pointParameter_03M2;
    public float pointParameter_01M3, pointParameter_02M3, pointParameter_03M3;

    /// <summary>
    /// Coin values for each slot. Selector 4 uses 0 as a ceiling. Selectors 25 and 26 use the value
    /// as a collection goal that the coin tracker must reach.
    /// </summary>
    public float coinParameterM1, coinParameterM2, coinParameterM3;


    public float asteroidSmallParameter, asteroidMedParameter, asteroidLargeParameter;

    /// <summary>
    /// Targets for selector 8. MissionParameters sets only the field that matches the slot's tier,
    /// always to 25. The checker compares that field with the tracker of the same size, so an easy
    /// slot counts only small asteroids and a hard slot only large ones.
    /// </summary>
    public float asteroidSmallParameterM1, asteroidSmallParameterM2, asteroidSmallParameterM3;
    public float asteroidMedParameterM1, asteroidMedParameterM2, asteroidMedParameterM3;
    public float asteroidLargeParameterM1, asteroidLargeParameterM2, asteroidLargeParameterM3;

    /// <summary>
    /// Asteroid values for each slot. Selector 5 uses 0 as a ceiling. Selectors 7 and 9 use the
    /// value as a goal the asteroid count tracker must reach.
    /// </summary>
    public float asteroidCountParameterM1, asteroidCountParameterM2, asteroidCountParameterM3;

    /// <summary>
    /// Hit goals for each slot, used by selectors 10 and 11. Selector 33 also sets them to 1.
    /// </summary>
    public float hitParameterM1, hitParameterM2, hitParameterM3;

    /// <summary>
    /// Diamond goals for each slot: 1, 3 or 7 for selector 16, and 5, 10 or 15 for the persistent
    /// selector 17.
    /// </summary>
    public float diamondParameterM1, diamondParameterM2, diamondParameterM3;

    /// <summary>
    /// Falcon goals for each slot, used by selectors 31 and 32. The selector 32 values are larger
    /// and persist across sessions.
    /// </summary>
    public float falconParameterM1, falconParameterM2, falconParameterM3;

    /// <summary>
    /// Shooting-star hit goals for each slot, used by selectors 23 and 24.
    /// </summary>
    public float shootingStarHitParameterM1, shootingStarHitParameterM2, shootingStarHitParameterM3;


    /// <summary>
    /// These parameters have no slot suffix, so one value serves whichever slot holds the matching
    /// selector. If two slots held the same selector, MissionParameters would write the field for
    /// each slot in turn, and the slot 3 value would be the one left.
    /// </summary>
    public float cometCountParameter;
    public float turretParameter;
    public float boosterParameter;

    /// <summary>
    /// Shared goals that the checker compares against the shared trackers of the same name. Most
    /// come from persistent selectors, so their counts can build up over several sessions.
    /// </summary>
    public float gamesPlayedParameter;
    public float shieldBoosterParameter;
    public float attackBoosterParameter;
    public float maxAttackParameter;
    public float specOpsParameter;
    public float reviveCountParameter;

    /// <summary>
    /// Shared purchase goals for selectors 28 to 30. Every tier sets them to 1, so a single counted
    /// purchase completes the mission.
    /// </summary>
    public float missileBuyParameter;
    public float costumeBuyParameter;
    public float swordBuyParameter;


    /// <summary>
    /// Progress counters for each slot. MissionConditionChecker compares them with the matching
    /// parameters. ClearParameters zeroes them when a slot is rolled or not persistent, and the
    /// fail methods zero them when an attempt fails.
    /// </summary>
    public float pointTrackerM1, pointTrackerM2, pointTrackerM3;
    public float coinTrackerM1, coinTrackerM2, coinTrackerM3;

    /// <summary>
    /// Asteroid count progress for each slot. Selector 5 reads it as a ceiling that must stay at or
    /// below 0; selectors 7 and 9 read it as progress toward a goal.
    /// </summary>
    public float asteroidCountTrackerM1, asteroidCountTrackerM2, asteroidCountTrackerM3;

    /// <summary>
    /// Per-size asteroid progress for each slot. Only selector 8 reads these fields, and only the
    /// size that matches the slot's tier.
    /// </summary>
    public float asteroidSmallTrackerM1, asteroidSmallTrackerM2, asteroidSmallTrackerM3;
    public float asteroidMedTrackerM1, asteroidMedTrackerM2, asteroidMedTrackerM3;
    public float asteroidLargeTrackerM1, asteroidLargeTrackerM2, asteroidLargeTrackerM3;

    public float hitTrackerM1, hitTrackerM2, hitTrackerM3;

    public float diamondTrackerM1, diamondTrackerM2, diamondTrackerM3;

    public float falconTrackerM1, falconTrackerM2, falconTrackerM3;

    public float shootingStarHitTrackerM1, shootingStarHitTrackerM2, shootingStarHitTrackerM3;


    public float asteroidSmallTracker, asteroidMedTracker, asteroidLargeTracker;
    /// <summary>
    /// Progress counters with no slot suffix, matching the shared parameters above. ClearParameters
    /// zeroes one of them only when the slot being cleared holds the selector that reads it.
    /// </summary>
    public float cometCountTracker;
    public float turretTracker, boosterTracker;

    public float gamesPlayedTracker;
    public float shieldBoosterTracker;
    public float attackBoosterTracker;
    public float maxAttackTracker;
    public float specOpsTracker;
    public float reviveCountTracker;

    public float missileBuyTracker;
    public float costumeBuyTracker;
    public float swordBuyTracker;

    public float resetValue;

    /// <summary>
    /// Event flags read by MissionConditionChecker. No method in this class sets any of them to
    /// true. Start clears all six, SetMissionReward clears dead and revive on every reward pass,
    /// and the selector 22 fail path clears attack.
    /// </summary>
    public bool deadParameter;
    public bool reviveParameter;
    public bool missionComplete;
    public bool missionFailed;
    public bool attackParameter;
    public bool damageParameter;

    public bool MissionReward;
    /// <summary>
    /// Record that the completion panel has been shown for that slot's success. Start resets them
    /// each session.
    /// </summary>
    public bool CompletedTextPlayedM1, CompletedTextPlayedM2, CompletedTextPlayedM3;
    /// <summary>
    /// Reward flags for each slot, set on success and mirrored into the matching GameControl fields
    /// in the same call.
    /// </summary>
    public bool MissionRewardM1, MissionRewardM2, MissionRewardM3;

    /// <summary>
    /// Completion flags for each slot. Almost every fail condition in the checker requires the
    /// slot's flag to be false, so a completed slot is not failed afterwards. Start resets them
    /// each session.
    /// </summary>
    public bool mission_01_complete, mission_02_complete, mission_03_complete;
    private bool counted;

    /// <summary>
    /// Set true when a success is recorded and set false once the panel is actually shown for it.
    /// It therefore stays true while a completion is waiting for the panel to close.
    /// </summary>
    public bool activeCompleteText;

    void OnEnable()
    {

    }

    /// <summary>
    /// On scene load Awake runs before any Start, so controller is already assigned when Start
    /// methods, including this one, call other components that may reach back through it.
    /// </summary>
    void Awake()
    {
        controller = this;
    }


    /// <summary>
    /// The order of steps matters. The first-run check empties all GameControl slot flags. The
    /// repeating check and save are scheduled. Load restores the saved fields. MissionGenerator
    /// refills only the slots whose GameControl flag is still false. Last, slots that are not
    /// persistent have their progress cleared.
    /// </summary>
    void Start()
    {
        //Parameters for initial run
        if (GameControl.control.firstRun == false)
        {
            // On a first run all three GameControl slot flags are cleared, so MissionGenerator
            // below rolls every slot. firstRun is then set to true, so later sessions keep the
            // slots they had and only refill empty ones.
            GameControl.control.mission_01 = false;
            GameControl.control.mission_02 = false;
            GameControl.control.mission_03 = false;

            GameControl.control.firstRun = true;
            Debug.Log("First run parameters set");
        }

        // All event, completion and panel flags start false whatever their serialized values are.
        // This way the first poll of MissionConditionChecker cannot fail or complete a slot from
        // stale state.
        deadParameter = false;
        reviveParameter = false;
        missionComplete = false;
        missionFailed = false;
        attackParameter = false;
        damageParameter = false;

        MissionReward = false;
        CompletedTextPlayedM1 = false;
        CompletedTextPlayedM2 = false;
        CompletedTextPlayedM3 = false;

        mission_01_complete = false;
        mission_02_complete = false;
        mission_03_complete = false;
        // Private flag reset here; no other method in this class reads it.
        counted = false;

        anim = GetComponent<Animator>();

        // Both calls repeat every 0.5 seconds. They are only scheduled here, so Load and
        // MissionGenerator below finish before the first check or save runs. The same interval
        // means the save file is rewritten twice a second for the whole life of this component.
        InvokeRepeating("MissionConditionChecker", 0.0f, 0.5f);
        InvokeRepeating("Save", 0f, 0.5f);

        // Load must run before MissionGenerator. It restores the selectors and tier flags that the
        // generator keeps for slots GameControl already marks as filled, and those are the same
        // values the collision loops compare against.
        Load();


        // Fills any empty slot. It always ends with a full reward and target pass over all three
        // slots, which also sets the persistence flags read just below.
        MissionGenerator();


        // Uses the persistence flags that the final reward pass just set. A slot that is not
        // persistent starts each session from zero. For example, a selector 7 slot that had 40 of
        // 50 asteroids restarts at 0, while a selector 9 slot keeps its count.
        if (persistant_M1 == false)
        {
            ClearParametersM1();
        }
        if (persistant_M2 == false)
        {
            ClearParametersM2();
        }
        if (persistant_M3 == false)
        {
            ClearParametersM3();
        }

    }

    /// <summary>
    /// Copies the three selectors into MissionSelector.controller so that component sees the
    /// current choice. MissionGenerator calls this last, after every step that can change a
    /// selector.
    /// </summary>
    public void SelectorUpdater()
    {
        MissionSelector.controller.missionSelector_01 = missionSelector_01;
        MissionSelector.controller.missionSelector_02 = missionSelector_02;
        MissionSelector.controller.missionSelector_03 = missionSelector_03;
    }

    /// <summary>
    /// Six rerolling loops, one for each ordered pair of slots, in the order 1 against 2, 1 against
    /// 3, 2 against 1, 2 against 3, 3 against 1, 3 against 2. Each loop rolls only the first
    /// selector of its pair again while it equals the other selector or that selector plus one. A
    /// later loop does not re-check pairs that an earlier loop already handled.
    /// </summary>
    private void DuplicateMissionCheck()
    {

        // Example: with selector 2 at 7, a selector 1 of 7 or 8 is rolled again, while 6 passes
        // because only the equal value and the value plus one are rejected. Mathf.Round leaves
        // whole-number selectors unchanged.
        while (Mathf.Round(missionSelector_01) == Mathf.Round(missionSelector_02) || Mathf.Round(missionSelector_01) == Mathf.Round(missionSelector_02) + 1)
        {
            missionSelector_01 = UnityEngine.Random.Range(1, 34);
        }
        while (Mathf.Round(missionSelector_01) == Mathf.Round(missionSelector_03) || Mathf.Round(missionSelector_01) == Mathf.Round(missionSelector_03) + 1)
        {
            missionSelector_01 = UnityEngine.Random.Range(1, 34);
        }
        while (Mathf.Round(missionSelector_02) == Mathf.Round(missionSelector_01) || Mathf.Round(missionSelector_02) == Mathf.Round(missionSelector_01) + 1)
        {
            missionSelector_02 = UnityEngine.Random.Range(1, 34);
        }
        while (Mathf.Round(missionSelector_02) == Mathf.Round(missionSelector_03) || Mathf.Round(missionSelector_02) == Mathf.Round(missionSelector_03) + 1)
        {
            missionSelector_02 = UnityEngine.Random.Range(1, 34);
        }
        while (Mathf.Round(missionSelector_03) == Mathf.Round(missionSelector_01) || Mathf.Round(missionSelector_03) == Mathf.Round(missionSelector_01) + 1)
        {
            missionSelector_03 = UnityEngine.Random.Range(1, 34);
        }
        while (Mathf.Round(missionSelector_03) == Mathf.Round(missionSelector_02) || Mathf.Round(missionSelector_03) == Mathf.Round(missionSelector_02) + 1)
        {
            missionSelector_03 = UnityEngine.Random.Range(1, 34);
        }
    }

    /// <summary>
    /// Fills each slot whose GameControl flag is false with a new selector and tier, then settles
    /// rewards, targets, persistence and displays for all three slots. The method is reentrant:
    /// SetMissionReward calls MissionParameters, which may clear a slot flag and call this method
    /// again when a purchase mission cannot be offered.
    /// </summary>
    public void MissionGenerator()
    {
        //Generate a random mission and difficulty for each empty slot
        if (GameControl.control.mission_01 == false)
        {
            // Random.Range with int arguments excludes the upper bound, so this gives a whole
            // number from 1 to 33, matching the 33 selector ranges.
            missionSelector_01 = UnityEngine.Random.Range(1, 34);
            // The collision loops run only when another slot is already filled. They compare
            // against both other selector fields as those fields stand now, including a field that
            // belongs to a slot about to be rolled in this same call.
            if (GameControl.control.mission_02 == true || GameControl.control.mission_03 == true)
            {
                while (Mathf.Round(missionSelector_01) == Mathf.Round(missionSelector_02) || Mathf.Round(missionSelector_01) == Mathf.Round(missionSelector_02) + 1)
                {
                    missionSelector_01 = UnityEngine.Random.Range(1, 34);
                }
                while (Mathf.Round(missionSelector_01) == Mathf.Round(missionSelector_03) || Mathf.Round(missionSelector_01) == Mathf.Round(missionSelector_03) + 1)
                {
                    missionSelector_01 = UnityEngine.Random.Range(1, 34);
                }
            }
            // Runs after the new selector is assigned, so the range-based clears of shared
            // trackers follow the new mission. The slot's own trackers are zeroed whatever the
            // selector is.
            ClearParametersM1();

            // The int overload gives 0 to 5. Rolls 0, 1 and 2 give easy, 3 and 4 give medium, and
            // 5 gives hard, so easy comes up half the time, medium a third and hard a sixth.
            mission_01_Difficulty = UnityEngine.Random.Range(0, 6);

            if (mission_01_Difficulty >= 0f && mission_01_Difficulty <= 2f)
            {
                mission_01_easy = true;
                mission_01_medium = false;
                mission_01_hard = false;
            }
            else if (mission_01_Difficulty > 2f && mission_01_Difficulty <= 4f)
            {
                mission_01_easy = false;
                mission_01_medium = true;
                mission_01_hard = false;
            }
            else if (mission_01_Difficulty > 4f && mission_01_Difficulty <= 6f)
            {
                mission_01_easy = false;
                mission_01_medium = false;
                mission_01_hard = true;
            }

            // The flag is set before SetMissionReward. If MissionParameters then rejects this
            // selector because the purchase limit is reached, it can clear the flag again and
            // start a fresh roll for this slot.
            GameControl.control.mission_01 = true;
            SetMissionReward();
        }

        // Same steps as slot 1. The new selector is kept clear of selectors 1 and 3 when either of
        // those slots is filled, and then gets its own tier and reward pass.
        if (GameControl.control.mission_02 == false)
        {
            missionSelector_02 = UnityEngine.Random.Range(1, 34);
            if (GameControl.control.mission_01 == true || GameControl.control.mission_03 == true)
            {
                while (Mathf.Round(missionSelector_02) == Mathf.Round(missionSelector_01) || Mathf.Round(missionSelector_02) == Mathf.Round(missionSelector_01) + 1)
                {
                    missionSelector_02 = UnityEngine.Random.Range(1, 34);
                }
                while (Mathf.Round(missionSelector_02) == Mathf.Round(missionSelector_03) || Mathf.Round(missionSelector_02) == Mathf.Round(missionSelector_03) + 1)
                {
                    missionSelector_02 = UnityEngine.Random.Range(1, 34);
                }
            }
            ClearParametersM2();

            mission_02_Difficulty = UnityEngine.Random.Range(0, 6);

            if (mission_02_Difficulty >= 0f && mission_02_Difficulty <= 2f)
            {
                mission_02_easy = true;
                mission_02_medium = false;
                mission_02_hard = false;
            }
            else if (mission_02_Difficulty > 2f && mission_02_Difficulty <= 4f)
            {
                mission_02_easy = false;
                mission_02_medium = true;
                mission_02_hard = false;
            }
            else if (mission_02_Difficulty > 4f && mission_02_Difficulty <= 6f)
            {
                mission_02_easy = false;
                mission_02_medium = false;
                mission_02_hard = true;
            }
            GameControl.control.mission_02 = true;
            SetMissionReward();
        }

        // Same steps for slot 3, checked against selectors 1 and 2. By this point slots 1 and 2
        // were filled earlier in the call or already were, so both comparisons use their settled
        // values.
        if (GameControl.control.mission_03 == false)
        {
            missionSelector_03 = UnityEngine.Random.Range(1, 34);
            if (GameControl.control.mission_01 == true || GameControl.control.mission_02 == true)
            {
                while (Mathf.Round(missionSelector_03) == Mathf.Round(missionSelector_01) || Mathf.Round(missionSelector_03) == Mathf.Round(missionSelector_01) + 1)
                {
                    missionSelector_03 = UnityEngine.Random.Range(1, 34);
                }
                while (Mathf.Round(missionSelector_03) == Mathf.Round(missionSelector_02) || Mathf.Round(missionSelector_03) == Mathf.Round(missionSelector_02) + 1)
                {
                    missionSelector_03 = UnityEngine.Random.Range(1, 34);
                }
            }
            ClearParametersM3();

            mission_03_Difficulty = UnityEngine.Random.Range(0, 6);

            if (mission_03_Difficulty >= 0f && mission_03_Difficulty <= 2f)
            {
                mission_03_easy = true;
                mission_03_medium = false;
                mission_03_hard = false;
            }
            else if (mission_03_Difficulty > 2f && mission_03_Difficulty <= 4f)
            {
                mission_03_easy = false;
                mission_03_medium = true;
                mission_03_hard = false;
            }
            else if (mission_03_Difficulty > 4f && mission_03_Difficulty <= 6f)
            {
                mission_03_easy = false;
                mission_03_medium = false;
                mission_03_hard = true;
            }
            GameControl.control.mission_03 = true;
            SetMissionReward();
        }

        // A final pass over all pairs, because each slot's own collision loops ran before the
        // later slots had been rolled in this call.
        DuplicateMissionCheck();

        // Runs again after the duplicate pass because that pass can change selectors after their
        // targets were set. This call recomputes rewards, targets and persistence for the final
        // selectors, and it also clears the dead and revive flags.
        SetMissionReward();
        SelectorUpdater();


        // Calls MissionDisplay.controller.SkipText only after the skip prices and selectors are
        // final.
        MissionDisplay.controller.SkipText();
    }

    /// <summary>
    /// Maps each slot's tier flags to its reward in GameControl and to its skip price. It then
    /// applies the selector targets through MissionParameters, refreshes the three labels and
    /// clears the pass-scoped flags. Easy gives reward 100 and skip price 50, medium 250 and 125,
    /// hard 500 and 250.
    /// </summary>
    public void SetMissionReward()
    {
        if (mission_01_easy == true)
        {
            GameControl.control.mission_01_Reward = 100f;
            skipPriceM1 = 50f;
        }
        if (mission_02_easy == true)
        {
            GameControl.control.mission_02_Reward = 100f;
            skipPriceM2 = 50f;
        }
        if (mission_03_easy == true)
        {
            GameControl.control.mission_03_Reward = 100f;
            skipPriceM3 = 50f;
        }

        // These checks are separate ifs rather than else-ifs. If more than one tier flag of a slot
        // were set, the later, harder tier would overwrite the earlier values.
        if (mission_01_medium == true)
        {
            GameControl.control.mission_01_Reward = 250f;
            skipPriceM1 = 125f;
        }
        if (mission_02_medium == true)
        {
            GameControl.control.mission_02_Reward = 250f;
            skipPriceM2 = 125f;
        }
        if (mission_03_medium == true)
        {
            GameControl.control.mission_03_Reward = 250f;
            skipPriceM3 = 125f;
        }

        if (mission_01_hard == true)
        {
            GameControl.control.mission_01_Reward = 500f;
            skipPriceM1 = 250f;
        }
        if (mission_02_hard == true)
        {
            GameControl.control.mission_02_Reward = 500f;
            skipPriceM2 = 250f;
        }
        if (mission_03_hard == true)
        {
            GameControl.control.mission_03_Reward = 500f;
            skipPriceM3 = 250f;
        }
        
        // MissionParameters runs before the labels are written because it can replace a slot's
        // reward. For example, an easy selector 28 slot gets 100 a few lines above, then 1000
        // inside MissionParameters, and its label shows 1000.
        MissionParameters();
        // String concatenation with an empty string turns the float reward into its default text
        // form, so 250 is shown as "250".
        valueTextM1.text = "" + GameControl.control.mission_01_Reward;
        valueTextM2.text = "" + GameControl.control.mission_02_Reward;
        valueTextM3.text = "" + GameControl.control.mission_03_Reward;
        // The tier flags and the dead and revive flags are cleared after every reward pass. As a
        // result, each regeneration or skip also discards a death or revive that the checker has
        // not acted on yet.
        easyMission = false;
        medMission = false;
        hardMission = false;
        deadParameter = false;
        reviveParameter = false;
    }

    /// <summary>
    /// Charges the slot's skip price, marks the slot empty and regenerates it. MissionGenerator
    /// leaves the other two slots alone because their GameControl flags are still set. The vault
    /// label is refreshed and the state saved at once, instead of waiting for the next half-second
    /// save.
    /// </summary>
    public void SkipMissionM1()
    {
        // The price is read before MissionGenerator runs, so the player pays the price of the
        // mission being skipped, not of the one that replaces it.
        GameControl.control.Vault -= skipPriceM1;
        //Skip ability
        GameControl.control.mission_01 = false;
        // Regeneration also zeroes this slot's trackers through ClearParametersM1 and reruns the
        // full reward pass for all three slots.
        MissionGenerator();
        PauseMenu.control.VaultText();
        Save();
    }
    /// <summary>
    /// Slot 2 version of SkipMissionM1, charging skipPriceM2 and rolling only slot 2.
    /// </summary>
    public void SkipMissionM2()
    {
        GameControl.control.Vault -= skipPriceM2;
        //Skip ability
        GameControl.control.mission_02 = false;
        MissionGenerator();
        PauseMenu.control.VaultText();
        Save();
    }
    /// <summary>
    /// Slot 3 version of SkipMissionM1, charging skipPriceM3 and rolling only slot 3.
    /// </summary>
    public void SkipMissionM3()
    {
        GameControl.control.Vault -= skipPriceM3;
        //Skip ability
        GameControl.control.mission_03 = false;
        MissionGenerator();
        PauseMenu.control.VaultText();
        Save();
    }

    /// <summary>
    /// Assigns each slot's target fields and persistence flag from its selector range and tier.
    /// Each range block writes only its own fields and leaves the others as an earlier mission set
    /// them, so a target only means something for the mission that reads it. The blocks are
    /// independent ifs, so after a purchase-mission reroll the later blocks see the new selector
    /// and can apply as well.
    /// </summary>
    public void MissionParameters()
    {
        // Selector 1: score target of 1000, 2500 or 5000 by tier. Not persistent, so the score
        // restarts each session.
        if (missionSelector_01 > 0 && missionSelector_01 <= 1)
        {
            if (mission_01_easy == true)
            {
                pointParameter_01M1 = 1000;
            }
            else if (mission_01_medium == true)
            {
                pointParameter_01M1 = 2500;
            }
            else if (mission_01_hard == true)
            {
                pointParameter_01M1 = 5000;
            }
            persistant_M1 = false;
        }
        // Slot 2 version of the selector 1 block, writing pointParameter_01M2.
        if (missionSelector_02 > 0 && missionSelector_02 <= 1)
        {
            if (mission_02_easy == true)
            {
                pointParameter_01M2 = 1000;
            }
            else if (mission_02_medium == true)
            {
                pointParameter_01M2 = 2500;
            }
            else if (mission_02_hard == true)
            {
                pointParameter_01M2 = 5000;
            }
            persistant_M2 = false;
        }
        if (missionSelector_03 > 0 && missionSelector_03 <= 1)
        {
            if (mission_03_easy == true)
            {
                pointParameter_01M3 = 1000;
            }
            else if (mission_03_medium == true)
            {
                pointParameter_01M3 = 2500;
            }
            else if (mission_03_hard == true)
            {
                pointParameter_01M3 = 5000;
            }
            persistant_M3 = false;
        }

        // Selector 2: score target of 1250, 3000 or 6000. Not persistent. The out-of-range
        // fallback at the end of MissionConditionChecker gives a reset slot these same values.
        if (missionSelector_01 > 1 && missionSelector_01 <= 2)
        {
            if (mission_01_easy == true)
            {
                pointParameter_01M1 = 1250;
            }
            else if (mission_01_medium == true)
            {
                pointParameter_01M1 = 3000;
            }
            else if (mission_01_hard == true)
            {
                pointParameter_01M1 = 6000;
            }
            persistant_M1 = false;
        }
        if (missionSelector_02 > 1 && missionSelector_02 <= 2)
        {
            if (mission_02_easy == true)
            {
                pointParameter_01M2 = 1250;
            }
            else if (mission_02_medium == true)
            {
                pointParameter_01M2 = 3000;
            }
            else if (mission_02_hard == true)
            {
                pointParameter_01M2 = 6000;
            }
            persistant_M2 = false;
        }
        if (missionSelector_03 > 1 && missionSelector_03 <= 2)
        {
            if (mission_03_easy == true)
            {
                pointParameter_01M3 = 1250;
            }
            else if (mission_03_medium == true)
            {
                pointParameter_01M3 = 3000;
            }
            else if (mission_03_hard == true)
            {
                pointParameter_01M3 = 6000;
            }
            persistant_M3 = false;
        }
      
        // Selector 3: score targets of 10000, 20000 or 50000, about ten times those of selector 1.
        // The slot is persistent, so its score tracker builds up across sessions.
        if (missionSelector_01 > 2 && missionSelector_01 <= 3)
        {
            if (mission_01_easy == true)
            {
                pointParameter_01M1 = 10000;
            }
            else if (mission_01_medium == true)
            {
                pointParameter_01M1 = 20000;
            }
            else if (mission_01_hard == true)
            {
                pointParameter_01M1 = 50000;
            }
            persistant_M1 = true;
        }
        if (missionSelector_02 > 2 && missionSelector_02 <= 3)
        {
            if (mission_02_easy == true)
            {
                pointParameter_01M2 = 10000;
            }
            else if (mission_02_medium == true)
            {
                pointParameter_01M2 = 20000;
            }
            else if (mission_02_hard == true)
            {
                pointParameter_01M2 = 50000;
            }
            persistant_M2 = true;
        }
        if (missionSelector_03 > 2 && missionSelector_03 <= 3)
        {
            if (mission_03_easy == true)
            {
                pointParameter_01M3 = 10000;
            }
            else if (mission_03_medium == true)
            {
                pointParameter_01M3 = 20000;
            }
            else if (mission_03_hard == true)
            {
                pointParameter_01M3 = 50000;
            }
            persistant_M3 = true;
        }
       
        // Selector 4: every tier gets a score target of 500 and a coin ceiling of 0. The checker
        // fails the slot as soon as any coin is counted before the score reaches 500.
        if (missionSelector_01 > 3 && missionSelector_01 <= 4)
        {
            if (mission_01_easy == true)
            {
                pointParameter_01M1 = 500;
                coinParameterM1 = 0;
            }
            else if (mission_01_medium == true)
            {
                pointParameter_01M1 = 500;
                coinParameterM1 = 0;
            }
            else if (mission_01_hard == true)
            {
                pointParameter_01M1 = 500;
                coinParameterM1 = 0;
            }
            persistant_M1 = false;
        }
        if (missionSelector_02 > 3 && missionSelector_02 <= 4)
        {
            if (mission_02_easy == true)
            {
                pointParameter_01M2 = 500;
                coinParameterM2 = 0;
            }
            else if (mission_02_medium == true)
            {
                pointParameter_01M2 = 500;
                coinParameterM2 = 0;
            }
            else if (mission_02_hard == true)
            {
                pointParameter_01M2 = 500;
                coinParameterM2 = 0;
            }
            persistant_M2 = false;
        }
        if (missionSelector_03 > 3 && missionSelector_03 <= 4)
        {
            if (mission_03_easy == true)
            {
                pointParameter_01M3 = 500;
                coinParameterM3 = 0;
            }
            else if (mission_03_medium == true)
            {
                pointParameter_01M3 = 500;
                coinParameterM3 = 0;
            }
            else if (mission_03_hard == true)
            {
                pointParameter_01M3 = 500;
                coinParameterM3 = 0;
            }
            persistant_M3 = false;
        }
      
        // Selector 5: score target of 500 with an asteroid count ceiling of 0 for every tier. Not
        // persistent.
        if (missionSelector_01 > 4 && missionSelector_01 <= 5)
        {
            if (mission_01_easy == true)
            {
                pointParameter_01M1 = 500;
                asteroidCountParameterM1 = 0;
            }
            else if (mission_01_medium == true)
            {
                pointParameter_01M1 = 500;
                asteroidCountParameterM1 = 0;
            }
            else if (mission_01_hard == true)
            {
                pointParameter_01M1 = 500;
                asteroidCountParameterM1 = 0;
            }
            persistant_M1 = false;
        }
        if (missionSelector_02 > 4 && missionSelector_02 <= 5)
        {
            if (mission_02_easy == true)
            {
                pointParameter_01M2 = 500;
                asteroidCountParameterM2 = 0;
            }
            else if (mission_02_medium == true)
            {
                pointParameter_01M2 = 500;
                asteroidCountParameterM2 = 0;
            }
            else if (mission_02_hard == true)
            {
                pointParameter_01M2 = 500;
                asteroidCountParameterM2 = 0;
            }
            persistant_M2 = false;
        }
        if (missionSelector_03 > 4 && missionSelector_03 <= 5)
        {
            if (mission_03_easy == true)
            {
                pointParameter_01M3 = 500;
                asteroidCountParameterM3 = 0;
            }
            else if (mission_03_medium == true)
            {
                pointParameter_01M3 = 500;
                asteroidCountParameterM3 = 0;
            }
            else if (mission_03_hard == true)
            {
                pointParameter_01M3 = 500;
                asteroidCountParameterM3 = 0;
            }
            persistant_M3 = false;
        }
       
        // Selector 6: score target of 500, with the shared comet ceiling set to 0 for every tier.
        if (missionSelector_01 > 5 && missionSelector_01 <= 6)
        {
            if (mission_01_easy == true)
            {
                pointParameter_01M1 = 500;
                cometCountParameter = 0;
            }
            else if (mission_01_medium == true)
            {
                pointParameter_01M1 = 500;
                cometCountParameter = 0;
            }
            else if (mission_01_hard == true)
            {
                pointParameter_01M1 = 500;
                cometCountParameter = 0;
            }
            persistant_M1 = false;
        }
        if (missionSelector_02 > 5 && missionSelector_02 <= 6)
        {
            if (mission_02_easy == true)
            {
                pointParameter_01M2 = 500;
                cometCountParameter = 0;
            }
            else if (mission_02_medium == true)
            {
                pointParameter_01M2 = 500;
                cometCountParameter = 0;
            }
            else if (mission_02_hard == true)
            {
                pointParameter_01M2 = 500;
                cometCountParameter = 0;
            }
            persistant_M2 = false;
        }
        if (missionSelector_03 > 5 && missionSelector_03 <= 6)
        {
            if (mission_03_easy == true)
            {
                pointParameter_01M3 = 500;
                cometCountParameter = 0;
            }
            else if (mission_03_medium == true)
            {
                pointParameter_01M3 = 500;
                cometCountParameter = 0;
            }
            else if (mission_03_hard == true)
            {
                pointParameter_01M3 = 500;
                cometCountParameter = 0;
            }
            persistant_M3 = false;
        }
       
        // Selector 7: asteroid count goal of 50, 75 or 150. Not persistent.
        if (missionSelector_01 > 6 && missionSelector_01 <= 7)
        {
            if (mission_01_easy == true)
            {
                asteroidCountParameterM1 = 50;
            }
            else if (mission_01_medium == true)
            {
                asteroidCountParameterM1 = 75;
            }
            else if (mission_01_hard == true)
            {
                asteroidCountParameterM1 = 150;
            }
            else
            {
                asteroidCountParameterM1 = 50; //Added to catch listner miss
            }
            persistant_M1 = false;
        }
        if (missionSelector_02 > 6 && missionSelector_02 <= 7)
        {
            if (mission_02_easy == true)
            {
                asteroidCountParameterM2 = 50;
            }
            else if (mission_02_medium == true)
            {
                asteroidCountParameterM2 = 75;
            }
            else if (mission_02_hard == true)
            {
                asteroidCountParameterM2 = 150;
            }
            persistant_M2 = false;
        }
        if (missionSelector_03 > 6 && missionSelector_03 <= 7)
        {
            if (mission_03_easy == true)
            {
                asteroidCountParameterM3 = 50;
            }
            else if (mission_03_medium == true)
            {
                asteroidCountParameterM3 = 75;
            }
            else if (mission_03_hard == true)
            {
                asteroidCountParameterM3 = 150;
            }
            persistant_M3 = false;
        }

        // Selector 8: one size field is set to 25 according to tier. Because the checker reads the
        // same size's tracker, the goal is 25 small, medium or large asteroids.
        if (missionSelector_01 > 7 && missionSelector_01 <= 8)
        {
            if (mission_01_easy == true)
            {
                asteroidSmallParameterM1 = 25;
            }
            else if (mission_01_medium == true)
            {
                asteroidMedParameterM1 = 25;
            }
            else if (mission_01_hard == true)
            {
                asteroidLargeParameterM1 = 25;
            }
            persistant_M1 = false;
        }
        if (missionSelector_02 > 7 && missionSelector_02 <= 8)
        {
            if (mission_02_easy == true)
            {
                asteroidSmallParameterM2 = 25;
            }
            else if (mission_02_medium == true)
            {
                asteroidMedParameterM2 = 25;
            }
            else if (mission_02_hard == true)
            {
                asteroidLargeParameterM2 = 25;
            }
            persistant_M2 = false;
        }
        if (missionSelector_03 > 7 && missionSelector_03 <= 8)
        {
            if (mission_03_easy == true)
            {
                asteroidSmallParameterM3 = 25;
            }
            else if (mission_03_medium == true)
            {
                asteroidMedParameterM3 = 25;
            }
            else if (mission_03_hard == true)
            {
                asteroidLargeParameterM3 = 25;
            }
            persistant_M3 = false;
        }

        // Selector 9: asteroid count goal of 100, 500 or 1000. Persistent across sessions.
        if (missionSelector_01 > 8 && missionSelector_01 <= 9)
        {
            if (mission_01_easy == true)
            {
                asteroidCountParameterM1 = 100;
            }
            else if (mission_01_medium == true)
            {
                asteroidCountParameterM1 = 500;
            }
            else if (mission_01_hard == true)
            {
                asteroidCountParameterM1 = 1000;
            }
            persistant_M1 = true;
        }
        if (missionSelector_02 > 8 && missionSelector_02 <= 9)
        {
            if (mission_02_easy == true)
            {
                asteroidCountParameterM2 = 100;
            }
            else if (mission_02_medium == true)
            {
                asteroidCountParameterM2 = 500;
            }
            else if (mission_02_hard == true)
            {
                asteroidCountParameterM2 = 1000;
            }
            persistant_M2 = true;
        }
        if (missionSelector_03 > 8 && missionSelector_03 <= 9)
        {
            if (mission_03_easy == true)
            {
                asteroidCountParameterM3 = 100;
            }
            else if (mission_03_medium == true)
            {
                asteroidCountParameterM3 = 500;
            }
            else if (mission_03_hard == true)
            {
                asteroidCountParameterM3 = 1000;
            }
            persistant_M3 = true;
        }
       
        // Selector 10: hit goal of 5, 7 or 10. Not persistent.
        if (missionSelector_01 > 9 && missionSelector_01 <= 10)
        {
            if (mission_01_easy == true)
            {
                hitParameterM1 = 5;
            }
            else if (mission_01_medium == true)
            {
                hitParameterM1 = 7;
            }
            else if (mission_01_hard == true)
            {
                hitParameterM1 = 10;
            }
            persistant_M1 = false;
        }
        if (missionSelector_02 > 9 && missionSelector_02 <= 10)
        {
            if (mission_02_easy == true)
            {
                hitParameterM2 = 5;
            }
            else if (mission_02_medium == true)
            {
                hitParameterM2 = 7;
            }
            else if (mission_02_hard == true)
            {
                hitParameterM2 = 10;
            }
            persistant_M2 = false;
        }
        if (missionSelector_03 > 9 && missionSelector_03 <= 10)
        {
            if (mission_03_easy == true)
            {
                hitParameterM3 = 5;
            }
            else if (mission_03_medium == true)
            {
                hitParameterM3 = 7;
            }
            else if (mission_03_hard == true)
            {
                hitParameterM3 = 10;
            }
            persistant_M3 = false;
        }

        // Selector 11: hit goal of 15, 25 or 50. Persistent.
        if (missionSelector_01 > 10 && missionSelector_01 <= 11)
        {
            if (mission_01_easy == true)
            {
                hitParameterM1 = 15;
            }
            else if (mission_01_medium == true)
            {
                hitParameterM1 = 25;
            }
            else if (mission_01_hard == true)
            {
                hitParameterM1 = 50;
            }
            persistant_M1 = true;
        }
        if (missionSelector_02 > 10 && missionSelector_02 <= 11)
        {
            if (mission_02_easy == true)
            {
                hitParameterM2 = 15;
            }
            else if (mission_02_medium == true)
            {
                hitParameterM2 = 25;
            }
            else if (mission_02_hard == true)
            {
                hitParameterM2 = 50;
            }
            persistant_M2 = true;
        }
        if (missionSelector_03 > 10 && missionSelector_03 <= 11)
        {
            if (mission_03_easy == true)
            {
                hitParameterM3 = 15;
            }
            else if (mission_03_medium == true)
            {
                hitParameterM3 = 25;
            }
            else if (mission_03_hard == true)
            {
                hitParameterM3 = 50;
            }
            persistant_M3 = true;
        }

     
        // Selector 12: shared games-played goal of 3, 5 or 10. Persistent, so it counts across
        // sessions.
        if (missionSelector_01 > 11 && missionSelector_01 <= 12)
        {
            if (mission_01_easy == true)
            {
                gamesPlayedParameter = 3;
            }
            else if (mission_01_medium == true)
            {
                gamesPlayedParameter = 5;
            }
            else if (mission_01_hard == true)
            {
                gamesPlayedParameter = 10;
            }
            persistant_M1 = true;
        }
        if (missionSelector_02 > 11 && missionSelector_02 <= 12)
        {
            if (mission_02_easy == true)
            {
                gamesPlayedParameter = 3;
            }
            else if (mission_02_medium == true)
            {
                gamesPlayedParameter = 5;
            }
            else if (mission_02_hard == true)
            {
                gamesPlayedParameter = 10;
            }
            persistant_M2 = true;
        }
        if (missionSelector_03 > 11 && missionSelector_03 <= 12)
        {
            if (mission_03_easy == true)
            {
                gamesPlayedParameter = 3;
            }
            else if (mission_03_medium == true)
            {
                gamesPlayedParameter = 5;
            }
            else if (mission_03_hard == true)
            {
                gamesPlayedParameter = 10;
            }
            persistant_M3 = true;
        }

        // Selector 13: shared shield booster goal of 5, 10 or 15. Persistent.
        if (missionSelector_01 > 12 && missionSelector_01 <= 13)
        {
            if (mission_01_easy == true)
            {
                shieldBoosterParameter = 5;
            }
            else if (mission_01_medium == true)
            {
                shieldBoosterParameter = 10;
            }
            else if (mission_01_hard == true)
            {
                shieldBoosterParameter = 15;
            }
            persistant_M1 = true;
        }
        if (missionSelector_02 > 12 && missionSelector_02 <= 13)
        {
            if (mission_02_easy == true)
            {
                shieldBoosterParameter = 5;
            }
            else if (mission_02_medium == true)
            {
                shieldBoosterParameter = 10;
            }
            else if (mission_02_hard == true)
            {
                shieldBoosterParameter = 15;
            }
            persistant_M2 = true;
        }
        if (missionSelector_03 > 12 && missionSelector_03 <= 13)
        {
            if (mission_03_easy == true)
            {
                shieldBoosterParameter = 5;
            }
            else if (mission_03_medium == true)
            {
                shieldBoosterParameter = 10;
            }
            else if (mission_03_hard == true)
            {
                shieldBoosterParameter = 15;
            }
            persistant_M3 = true;
        }

        // Selector 14: shared attack booster goal of 5, 10 or 15. Persistent.
        if (missionSelector_01 > 13 && missionSelector_01 <= 14)
        {
            if (mission_01_easy == true)
            {
                attackBoosterParameter = 5;
            }
            else if (mission_01_medium == true)
            {
                attackBoosterParameter = 10;
            }
            else if (mission_01_hard == true)
            {
                attackBoosterParameter = 15;
            }
            persistant_M1 = true;
        }
        if (missionSelector_02 > 13 && missionSelector_02 <= 14)
        {
            if (mission_02_easy == true)
            {
                attackBoosterParameter = 5;
            }
            else if (mission_02_medium == true)
            {
                attackBoosterParameter = 10;
            }
            else if (mission_02_hard == true)
            {
                attackBoosterParameter = 15;
            }
            persistant_M2 = true;
        }
        if (missionSelector_03 > 13 && missionSelector_03 <= 14)
        {
            if (mission_03_easy == true)
            {
                attackBoosterParameter = 5;
            }
            else if (mission_03_medium == true)
            {
                attackBoosterParameter = 10;
            }
            else if (mission_03_hard == true)
            {
                attackBoosterParameter = 15;
            }
            persistant_M3 = true;
        }

        // Selector 15: shared maximum attack goal of 3, 5 or 10. Persistent.
        if (missionSelector_01 > 14 && missionSelector_01 <= 15)
        {
            if (mission_01_easy == true)
            {
                maxAttackParameter = 3;
            }
            else if (mission_01_medium == true)
            {
                maxAttackParameter = 5;
            }
            else if (mission_01_hard == true)
            {
                maxAttackParameter = 10;
            }
            persistant_M1 = true;
        }
        if (missionSelector_02 > 14 && missionSelector_02 <= 15)
        {
            if (mission_02_easy == true)
            {
                maxAttackParameter = 3;
            }
            else if (mission_02_medium == true)
            {
                maxAttackParameter = 5;
            }
            else if (mission_02_hard == true)
            {
                maxAttackParameter = 10;
            }
            persistant_M2 = true;
        }
        if (missionSelector_03 > 14 && missionSelector_03 <= 15)
        {
            if (mission_03_easy == true)
            {
                maxAttackParameter = 3;
            }
            else if (mission_03_medium == true)
            {
                maxAttackParameter = 5;
            }
            else if (mission_03_hard == true)
            {
                maxAttackParameter = 10;
            }
            persistant_M3 = true;
        }

        // Selector 16: diamond goal of 1, 3 or 7 for this slot. Not persistent.
        if (missionSelector_01 > 15 && missionSelector_01 <= 16)
        {
            if (mission_01_easy == true)
            {
                diamondParameterM1 = 1;
            }
            else if (mission_01_medium == true)
            {
                diamondParameterM1 = 3;
            }
            else if (mission_01_hard == true)
            {
                diamondParameterM1 = 7;
            }
            persistant_M1 = false;
        }
        if (missionSelector_02 > 15 && missionSelector_02 <= 16)
        {
            if (mission_02_easy == true)
            {
                diamondParameterM2 = 1;
            }
            else if (mission_02_medium == true)
            {
                diamondParameterM2 = 3;
            }
            else if (mission_02_hard == true)
            {
                diamondParameterM2 = 7;
            }
            persistant_M2 = false;
        }
        if (missionSelector_03 > 15 && missionSelector_03 <= 16)
        {
            if (mission_03_easy == true)
            {
                diamondParameterM3 = 1;
            }
            else if (mission_03_medium == true)
            {
                diamondParameterM3 = 3;
            }
            else if (mission_03_hard == true)
            {
                diamondParameterM3 = 7;
            }
            persistant_M3 = false;
        }

        // Selector 17: diamond goal of 5, 10 or 15. Persistent.
        if (missionSelector_01 > 16 && missionSelector_01 <= 17)
        {
            if (mission_01_easy == true)
            {
                diamondParameterM1 = 5;
            }
            else if (mission_01_medium == true)
            {
                diamondParameterM1 = 10;
            }
            else if (mission_01_hard == true)
            {
                diamondParameterM1 = 15;
            }
            persistant_M1 = true;
        }
        if (missionSelector_02 > 16 && missionSelector_02 <= 17)
        {
            if (mission_02_easy == true)
            {
                diamondParameterM2 = 5;
            }
            else if (mission_02_medium == true)
            {
                diamondParameterM2 = 10;
            }
            else if (mission_02_hard == true)
            {
                diamondParameterM2 = 15;
            }
            persistant_M2 = true;
        }
        if (missionSelector_03 > 16 && missionSelector_03 <= 17)
        {
            if (mission_03_easy == true)
            {
                diamondParameterM3 = 5;
            }
            else if (mission_03_medium == true)
            {
                diamondParameterM3 = 10;
            }
            else if (mission_03_hard == true)
            {
                diamondParameterM3 = 15;
            }
            persistant_M3 = true;
        }

        // Selector 18: shared turret goal of 10, 25 or 50. Persistent.
        if (missionSelector_01 > 17 && missionSelector_01 <= 18)
        {
            if (mission_01_easy == true)
            {
                turretParameter = 10;
            }
            else if (mission_01_medium == true)
            {
                turretParameter = 25;
            }
            else if (mission_01_hard == true)
            {
                turretParameter = 50;
            }
            persistant_M1 = true;
        }
        if (missionSelector_02 > 17 && missionSelector_02 <= 18)
        {
            if (mission_02_easy == true)
            {
                turretParameter = 10;
            }
            else if (mission_02_medium == true)
            {
                turretParameter = 25;
            }
            else if (mission_02_hard == true)
            {
                turretParameter = 50;
            }
            persistant_M2 = true;
        }
        if (missionSelector_03 > 17 && missionSelector_03 <= 18)
        {
            if (mission_03_easy == true)
            {
                turretParameter = 10;
            }
            else if (mission_03_medium == true)
            {
                turretParameter = 25;
            }
            else if (mission_03_hard == true)
            {
                turretParameter = 50;
            }
            persistant_M3 = true;
        }

        // Selector 19: a score band running from the first point parameter to the second. The
        // bands are 1000 to 1500, 2500 to 2800 and 5000 to 5200 by tier, and the checker requires
        // the run to end strictly inside the band.
        if (missionSelector_01 > 18 && missionSelector_01 <= 19)
        {
            if (mission_01_easy == true)
            {
                pointParameter_01M1 = 1000;
                pointParameter_02M1 = 1500;
                
            }
            else if (mission_01_medium == true)
            {
                pointParameter_01M1 = 2500;
                pointParameter_02M1 = 2800;
            }
            else if (mission_01_hard == true)
            {
                pointParameter_01M1 = 5000;
                pointParameter_02M1 = 5200;
            }
            persistant_M1 = false;
        }
        if (missionSelector_02 > 18 && missionSelector_02 <= 19)
        {
            if (mission_02_easy == true)
            {
                pointParameter_01M2 = 1000;
                pointParameter_02M2 = 1500;
            }
            else if (mission_02_medium == true)
            {
                pointParameter_01M2 = 2500;
                pointParameter_02M2 = 2800;
            }
            else if (mission_02_hard == true)
            {
                pointParameter_01M2 = 5000;
                pointParameter_02M2 = 5200;
            }
            persistant_M2 = false;
        }
        if (missionSelector_03 > 18 && missionSelector_03 <= 19)
        {
            if (mission_03_easy == true)
            {
                pointParameter_01M3 = 1000;
                pointParameter_02M3 = 1500;
            }
            else if (mission_03_medium == true)
            {
                pointParameter_01M3 = 2500;
                pointParameter_02M3 = 2800;
            }
            else if (mission_03_hard == true)
            {
                pointParameter_01M3 = 5000;
                pointParameter_02M3 = 5200;
            }
            persistant_M3 = false;
        }

        // Selector 20: shared booster ceiling of 0, with a score target of 750, 1000 or 1500.
        if (missionSelector_01 > 19 && missionSelector_01 <= 20)
        {
            if (mission_01_easy == true)
            {
                boosterParameter = 0;
                pointParameter_01M1 = 750;
            }
            else if (mission_01_medium == true)
            {
                boosterParameter = 0;
                pointParameter_01M1 = 1000;
            }
            else if (mission_01_hard == true)
            {
                boosterParameter = 0;
                pointParameter_01M1 = 1500;
            }
            persistant_M1 = false;
        }
        if (missionSelector_02 > 19 && missionSelector_02 <= 20)
        {
            if (mission_02_easy == true)
            {
                boosterParameter = 0;
                pointParameter_01M2 = 750;
            }
            else if (mission_02_medium == true)
            {
                boosterParameter = 0;
                pointParameter_01M2 = 1000;
            }
            else if (mission_02_hard == true)
            {
                boosterParameter = 0;
                pointParameter_01M2 = 1500;
            }
            persistant_M2 = false;
        }
        if (missionSelector_03 > 19 && missionSelector_03 <= 20)
        {
            if (mission_03_easy == true)
            {
                boosterParameter = 0;
                pointParameter_01M3 = 750;
            }
            else if (mission_03_medium == true)
            {
                boosterParameter = 0;
                pointParameter_01M3 = 1000;
            }
            else if (mission_03_hard == true)
            {
                boosterParameter = 0;
                pointParameter_01M3 = 1500;
            }
            persistant_M3 = false;
        }

        // Selector 21: shared goal of 1, 2 or 3 on the specOps tracker. Persistent.
        if (missionSelector_01 > 20 && missionSelector_01 <= 21)
        {
            if (mission_01_easy == true)
            {
                specOpsParameter = 1;
            }
            else if (mission_01_medium == true)
            {
                specOpsParameter = 2;
            }
            else if (mission_01_hard == true)
            {
                specOpsParameter = 3;
            }
            persistant_M1 = true;
        }
        if (missionSelector_02 > 20 && missionSelector_02 <= 21)
        {
            if (mission_02_easy == true)
            {
                specOpsParameter = 1;
            }
            else if (mission_02_medium == true)
            {
                specOpsParameter = 2;
            }
            else if (mission_02_hard == true)
            {
                specOpsParameter = 3;
            }
            persistant_M2 = true;
        }
        if (missionSelector_03 > 20 && missionSelector_03 <= 21)
        {
            if (mission_03_easy == true)
            {
                specOpsParameter = 1;
            }
            else if (mission_03_medium == true)
            {
                specOpsParameter = 2;
            }
            else if (mission_03_hard == true)
            {
                specOpsParameter = 3;
            }
            persistant_M3 = true;
        }


        // Selector 22: band of 1000 to 1250, 2000 to 2500 or 3000 to 3750. The checker requires
        // the score to pass the upper value with the attack flag clear, and fails an attack made
        // inside the band.
        if (missionSelector_01 > 21 && missionSelector_01 <= 22)
        {
            if (mission_01_easy == true)
            {
                pointParameter_01M1 = 1000;
                pointParameter_02M1 = 1250;
            }
            else if (mission_01_medium == true)
            {
                pointParameter_01M1 = 2000;
                pointParameter_02M1 = 2500;
            }
            else if (mission_01_hard == true)
            {
                pointParameter_01M1 = 3000;
                pointParameter_02M1 = 3750;
            }
            persistant_M1 = false;
        }
        if (missionSelector_02 > 21 && missionSelector_02 <= 22)
        {
            if (mission_02_easy == true)
            {
                pointParameter_01M2 = 1000;
                pointParameter_02M2 = 1250;
            }
            else if (mission_02_medium == true)
            {
                pointParameter_01M2 = 2000;
                pointParameter_02M2 = 2500;
            }
            else if (mission_02_hard == true)
            {
                pointParameter_01M2 = 3000;
                pointParameter_02M2 = 3750;
            }
            persistant_M2 = false;
        }
        if (missionSelector_03 > 21 && missionSelector_03 <= 22)
        {
            if (mission_03_easy == true)
            {
                pointParameter_01M3 = 1000;
                pointParameter_02M3 = 1250;
            }
            else if (mission_03_medium == true)
            {
                pointParameter_01M3 = 2000;
                pointParameter_02M3 = 2500;
            }
            else if (mission_03_hard == true)
            {
                pointParameter_01M3 = 3000;
                pointParameter_02M3 = 3750;
            }
            persistant_M3 = false;
        }
       
        // Selector 23: shooting-star hit goal of 5, 8 or 12. Persistent.
        if (missionSelector_01 > 22 && missionSelector_01 <= 23)
        {
           
            if (mission_01_easy == true)
            {
                shootingStarHitParameterM1 = 5;
            }
            else if (mission_01_medium == true)
            {
                shootingStarHitParameterM1 = 8;
            }
            else if (mission_01_hard == true)
            {
                shootingStarHitParameterM1 = 12;
            }
            persistant_M1 = true;
        }
        if (missionSelector_02 > 22 && missionSelector_02 <= 23)
        {
            
            if (mission_02_easy == true)
            {
                shootingStarHitParameterM2 = 5;
            }
            else if (mission_02_medium == true)
            {
                shootingStarHitParameterM2 = 8;
            }
            else if (mission_02_hard == true)
            {
                shootingStarHitParameterM2 = 12;
            }
            persistant_M2 = true;
        }
        if (missionSelector_03 > 22 && missionSelector_03 <= 23)
        {
            
            if (mission_03_easy == true)
            {
                shootingStarHitParameterM3 = 5;
            }
            else if (mission_03_medium == true)
            {
                shootingStarHitParameterM3 = 8;
            }
            else if (mission_03_hard == true)
            {
                shootingStarHitParameterM3 = 12;
            }
            persistant_M3 = true;
        }

        // Selector 24: shooting-star hit goal of 1, 2 or 3. Not persistent.
        if (missionSelector_01 > 23 && missionSelector_01 <= 24)
        {
           
            if (mission_01_easy == true)
            {
                shootingStarHitParameterM1 = 1;
            }
            else if (mission_01_medium == true)
            {
                shootingStarHitParameterM1 = 2;
            }
            else if (mission_01_hard == true)
            {
                shootingStarHitParameterM1 = 3;
            }
            persistant_M1 = false;
        }
        if (missionSelector_02 > 23 && missionSelector_02 <= 24)
        {
            if (mission_02_easy == true)
            {
                shootingStarHitParameterM2 = 1;
            }
            else if (mission_02_medium == true)
            {
                shootingStarHitParameterM2 = 2;
            }
            else if (mission_02_hard == true)
            {
                shootingStarHitParameterM2 = 3;
            }
            persistant_M2 = false;
        }
        if (missionSelector_03 > 23 && missionSelector_03 <= 24)
        {
            if (mission_03_easy == true)
            {
                shootingStarHitParameterM3 = 1;
            }
            else if (mission_03_medium == true)
            {
                shootingStarHitParameterM3 = 2;
            }
            else if (mission_03_hard == true)
            {
                shootingStarHitParameterM3 = 3;
            }
            persistant_M3 = false;
        }

        // Selector 25: coin goal of 300, 1000 or 2500 for this slot. Not persistent.
        if (missionSelector_01 > 24 && missionSelector_01 <= 25)
        {
            if (mission_01_easy == true)
            {
                coinParameterM1 = 300;
            }
            else if (mission_01_medium == true)
            {
                coinParameterM1 = 1000;
            }
            else if (mission_01_hard == true)
            {
                coinParameterM1 = 2500;
            }
            persistant_M1 = false;
        }
        if (missionSelector_02 > 24 && missionSelector_02 <= 25)
        {
            if (mission_02_easy == true)
            {
                coinParameterM2 = 300;
            }
            else if (mission_02_medium == true)
            {
                coinParameterM2 = 1000;
            }
            else if (mission_02_hard == true)
            {
                coinParameterM2 = 2500;
            }
            persistant_M2 = false;
        }
        if (missionSelector_03 > 24 && missionSelector_03 <= 25)
        {
            if (mission_03_easy == true)
            {
                coinParameterM3 = 300;
            }
            else if (mission_03_medium == true)
            {
                coinParameterM3 = 1000;
            }
            else if (mission_03_hard == true)
            {
                coinParameterM3 = 2500;
            }
            persistant_M3 = false;
        }

        // Selector 26: coin goal of 100, 5000 or 7500. Persistent.
        if (missionSelector_01 > 25 && missionSelector_01 <= 26)
        {
            if (mission_01_easy == true)
            {
                coinParameterM1 = 100;
            }
            else if (mission_01_medium == true)
            {
                coinParameterM1 = 5000;
            }
            else if (mission_01_hard == true)
            {
                coinParameterM1 = 7500;
            }
            persistant_M1 = true;
        }
        if (missionSelector_02 > 25 && missionSelector_02 <= 26)
        {
            if (mission_02_easy == true)
            {
                coinParameterM2 = 100;
            }
            else if (mission_02_medium == true)
            {
                coinParameterM2 = 5000;
            }
            else if (mission_02_hard == true)
            {
                coinParameterM2 = 7500;
            }
            persistant_M2 = true;
        }
        if (missionSelector_03 > 25 && missionSelector_03 <= 26)
        {
            if (mission_03_easy == true)
            {
                coinParameterM3 = 100;
            }
            else if (mission_03_medium == true)
            {
                coinParameterM3 = 5000;
            }
            else if (mission_03_hard == true)
            {
                coinParameterM3 = 7500;
            }
            persistant_M3 = true;
        }

        // Selector 27: shared revive goal of 2, 5 or 8. Persistent.
        if (missionSelector_01 > 26 && missionSelector_01 <= 27)
        {
            if (mission_01_easy == true)
            {
                reviveCountParameter = 2;
            }
            else if (mission_01_medium == true)
            {
                reviveCountParameter = 5;
            }
            else if (mission_01_hard == true)
            {
                reviveCountParameter = 8;
            }
            persistant_M1 = true;
        }
        if (missionSelector_02 > 26 && missionSelector_02 <= 27)
        {
            if (mission_02_easy == true)
            {
                reviveCountParameter = 2;
            }
            else if (mission_02_medium == true)
            {
                reviveCountParameter = 5;
            }
            else if (mission_02_hard == true)
            {
                reviveCountParameter = 8;
            }
            persistant_M2 = true;
        }
        if (missionSelector_03 > 26 && missionSelector_03 <= 27)
        {
            if (mission_03_easy == true)
            {
                reviveCountParameter = 2;
            }
            else if (mission_03_medium == true)
            {
                reviveCountParameter = 5;
            }
            else if (mission_03_hard == true)
            {
                reviveCountParameter = 8;
            }
            persistant_M3 = true;
        }

        // Selector 28 is offered only while GameControl.TotalMissiles is below 11. In that case
        // the goal is one missile purchase at every tier and the reward is fixed at 1000.
        // Otherwise the slot flag is cleared and MissionGenerator rolls a new mission for this
        // slot, re-entering this method before the remaining blocks here run.
        if (missionSelector_01 > 27 && missionSelector_01 <= 28)
        {
            if (GameControl.control.TotalMissiles < 11)
            {
                if (mission_01_easy == true)
                {
                    missileBuyParameter = 1;
                }
                else if (mission_01_medium == true)
                {
                    missileBuyParameter = 1;
                }
                else if (mission_01_hard == true)
                {
                    missileBuyParameter = 1;
                }
                // Overrides the tier reward that SetMissionReward just wrote. The label is filled
                // after this method returns, so it shows 1000.
                GameControl.control.mission_01_Reward = 1000;
                persistant_M1 = true;
            }
            else if (GameControl.control.TotalMissiles >= 11)
            {
                // Example: with 11 missiles owned, slot 1 is rolled again. The new draw can land
                // on 28 once more, in which case this check repeats inside the nested call.
                GameControl.control.mission_01 = false;
                MissionGenerator();
            }
        }
        if (missionSelector_02 > 27 && missionSelector_02 <= 28)
        {
            if (GameControl.control.TotalMissiles < 11)
            {
                if (mission_02_easy == true)
                {
                    missileBuyParameter = 1;
                }
                else if (mission_02_medium == true)
                {
                    missileBuyParameter = 1;
                }
                else if (mission_02_hard == true)
                {
                    missileBuyParameter = 1;
                }
                GameControl.control.mission_02_Reward = 1000;
                persistant_M2 = true;
            }
            else if (GameControl.control.TotalMissiles >= 11)
            {
                GameControl.control.mission_02 = false;
                MissionGenerator();
            }
        }
        if (missionSelector_03 > 27 && missionSelector_03 <= 28)
        {
            if (GameControl.control.TotalMissiles < 11)
            {
                if (mission_03_easy == true)
                {
                    missileBuyParameter = 1;
                }
                else if (mission_03_medium == true)
                {
                    missileBuyParameter = 1;
                }
                else if (mission_03_hard == true)
                {
                    missileBuyParameter = 1;
                }
                GameControl.control.mission_03_Reward = 1000;
                persistant_M3 = true;
            }
            else if (GameControl.control.TotalMissiles >= 11)
            {
                GameControl.control.mission_03 = false;
                MissionGenerator();
            }
        }

        // Selector 29 follows the selector 28 pattern: it is offered while
        // GameControl.TotalCostumes is below 8, has a goal of one costume purchase and a reward of
        // 1000, and otherwise the slot is rolled again.
        if (missionSelector_01 > 28 && missionSelector_01 <= 29)
        {
            if (GameControl.control.TotalCostumes < 8)
            {
                if (mission_01_easy == true)
                {
                    costumeBuyParameter = 1;
                }
                else if (mission_01_medium == true)
                {
                    costumeBuyParameter = 1;
                }
                else if (mission_01_hard == true)
                {
                    costumeBuyParameter = 1;
                }
                GameControl.control.mission_01_Reward = 1000;
                persistant_M1 = true;
            }
            else if (GameControl.control.TotalCostumes >= 8)
            {
                GameControl.control.mission_01 = false;
                MissionGenerator();
            }
        }
        if (missionSelector_02 > 28 && missionSelector_02 <= 29)
        {
            if (GameControl.control.TotalCostumes < 8)
            {
                if (mission_02_easy == true)
                {
                    costumeBuyParameter = 1;
                }
                else if (mission_02_medium == true)
                {
                    costumeBuyParameter = 1;
                }
                else if (mission_02_hard == true)
                {
                    costumeBuyParameter = 1;
                }
                GameControl.control.mission_02_Reward = 1000;
                persistant_M2 = true;
            }
            else if (GameControl.control.TotalCostumes >= 8)
            {
                GameControl.control.mission_02 = false;
                MissionGenerator();
            }
        }
        if (missionSelector_03 > 28 && missionSelector_03 <= 29)
        {
            if (GameControl.control.TotalCostumes < 8)
            {
                if (mission_03_easy == true)
                {
                    costumeBuyParameter = 1;
                }
                else if (mission_03_medium == true)
                {
                    costumeBuyParameter = 1;
                }
                else if (mission_03_hard == true)
                {
                    costumeBuyParameter = 1;
                }
                GameControl.control.mission_03_Reward = 1000;
                persistant_M3 = true;
            }
            else if (GameControl.control.TotalCostumes >= 8)
            {
                GameControl.control.mission_03 = false;
                MissionGenerator();
            }
        }

        // Selector 30 follows the selector 28 pattern: it is offered while GameControl.TotalSwords
        // is below 11, has a goal of one sword purchase and a reward of 750, and otherwise the
        // slot is rolled again.
        if (missionSelector_01 > 29 && missionSelector_01 <= 30)
        {
            if (GameControl.control.TotalSwords < 11)
            {
                if (mission_01_easy == true)
                {
                    swordBuyParameter = 1;
                }
                else if (mission_01_medium == true)
                {
                    swordBuyParameter = 1;
                }
                else if (mission_01_hard == true)
                {
                    swordBuyParameter = 1;
                }
                GameControl.control.mission_01_Reward = 750;
                persistant_M1 = true;
            }
            else if (GameControl.control.TotalSwords >= 11)
            {
                GameControl.control.mission_01 = false;
                MissionGenerator();
            }
        }
        if (missionSelector_02 > 29 && missionSelector_02 <= 30)
        {
            if (GameControl.control.TotalSwords < 11)
            {
                if (mission_02_easy == true)
                {
                    swordBuyParameter = 1;
                }
                else if (mission_02_medium == true)
                {
                    swordBuyParameter = 1;
                }
                else if (mission_02_hard == true)
                {
                    swordBuyParameter = 1;
                }
                GameControl.control.mission_02_Reward = 750;
                persistant_M2 = true;
            }
            else if (GameControl.control.TotalSwords >= 11)
            {
                GameControl.control.mission_02 = false;
                MissionGenerator();
            }
        }
        if (missionSelector_03 > 29 && missionSelector_03 <= 30)
        {
            if (GameControl.control.TotalSwords < 11)
            {
                if (mission_03_easy == true)
                {
                    swordBuyParameter = 1;
                }
                else if (mission_03_medium == true)
                {
                    swordBuyParameter = 1;
                }
                else if (mission_03_hard == true)
                {
                    swordBuyParameter = 1;
                }
                GameControl.control.mission_03_Reward = 750;
                persistant_M3 = true;
            }
            else if (GameControl.control.TotalSwords >= 11)
            {
                GameControl.control.mission_03 = false;
                MissionGenerator();
            }
        }

        // Selector 31: falcon goal of 3, 5 or 8. Not persistent.
        if (missionSelector_01 > 30 && missionSelector_01 <= 31)
        {
            if (mission_01_easy == true)
            {
                falconParameterM1 = 3;
            }
            else if (mission_01_medium == true)
            {
                falconParameterM1 = 5;
            }
            else if (mission_01_hard == true)
            {
                falconParameterM1 = 8;
            }
            persistant_M1 = false;
        }
        if (missionSelector_02 > 30 && missionSelector_02 <= 31)
        {
            if (mission_02_easy == true)
            {
                falconParameterM2 = 3;
            }
            else if (mission_02_medium == true)
            {
                falconParameterM2 = 5;
            }
            else if (mission_02_hard == true)
            {
                falconParameterM2 = 8;
            }
            persistant_M2 = false;
        }
        if (missionSelector_03 > 30 && missionSelector_03 <= 31)
        {
            if (mission_03_easy == true)
            {
                falconParameterM3 = 3;
            }
            else if (mission_03_medium == true)
            {
                falconParameterM3 = 5;
            }
            else if (mission_03_hard == true)
            {
                falconParameterM3 = 8;
            }
            persistant_M3 = false;
        }

        // Selector 32: falcon goal of 10, 20 or 30. Persistent.
        if (missionSelector_01 > 31 && missionSelector_01 <= 32)
        {
            if (mission_01_easy == true)
            {
                falconParameterM1 = 10;
            }
            else if (mission_01_medium == true)
            {
                falconParameterM1 = 20;
            }
            else if (mission_01_hard == true)
            {
                falconParameterM1 = 30;
            }
            persistant_M1 = true;
        }
        if (missionSelector_02 > 31 && missionSelector_02 <= 32)
        {
            if (mission_02_easy == true)
            {
                falconParameterM2 = 10;
            }
            else if (mission_02_medium == true)
            {
                falconParameterM2 = 20;
            }
            else if (mission_02_hard == true)
            {
                falconParameterM2 = 30;
            }
            persistant_M2 = true;
        }
        if (missionSelector_03 > 31 && missionSelector_03 <= 32)
        {
            if (mission_03_easy == true)
            {
                falconParameterM3 = 10;
            }
            else if (mission_03_medium == true)
            {
                falconParameterM3 = 20;
            }
            else if (mission_03_hard == true)
            {
                falconParameterM3 = 30;
            }
            persistant_M3 = true;
        }

        // Selector 33: band of 1000 to 1500, 3000 to 3300 or 4000 to 4100. The checker pairs it
        // with the damage flag.
        if (missionSelector_01 > 32 && missionSelector_01 <= 33)
        {
            if (mission_01_easy == true)
            {
                pointParameter_01M1 = 1000;
                pointParameter_02M1 = 1500;
                hitParameterM1 = 1;

            }
            else if (mission_01_medium == true)
            {
                pointParameter_01M1 = 3000;
                pointParameter_02M1 = 3300;
                hitParameterM1 = 1;

            }
            else if (mission_01_hard == true)
            {
                pointParameter_01M1 = 4000;
                pointParameter_02M1 = 4100;
                hitParameterM1 = 1;
            }
            persistant_M1 = false;
        }
        if (missionSelector_02 > 32 && missionSelector_02 <= 33)
        {
            if (mission_02_easy == true)
            {
                pointParameter_01M2 = 1000;
                pointParameter_02M2 = 1500;
                hitParameterM2 = 1;
            }
            else if (mission_02_medium == true)
            {
                pointParameter_01M2 = 3000;
                pointParameter_02M2 = 3300;
                hitParameterM2 = 1;
            }
            else if (mission_02_hard == true)
            {
                pointParameter_01M2 = 4000;
                pointParameter_02M2 = 4100;
                hitParameterM2 = 1;
            }
            persistant_M2 = false;
        }
        if (missionSelector_03 > 32 && missionSelector_03 <= 33)
        {
            if (mission_03_easy == true)
            {
                pointParameter_01M3 = 1000;
                pointParameter_02M3 = 1500;
                hitParameterM3 = 1;
            }
            else if (mission_03_medium == true)
            {
                pointParameter_01M3 = 3000;
                pointParameter_02M3 = 3300;
                hitParameterM3 = 1;
            }
            else if (mission_03_hard == true)
            {
                pointParameter_01M3 = 4000;
                pointParameter_02M3 = 4100;
                hitParameterM3 = 1;
            }
            persistant_M3 = false;
        }

    }


    /// <summary>
    /// Polled every 0.5 seconds from Start. Each block handles one selector range: it runs when any
    /// slot holds that range, then tests each slot separately. Every success or fail call also
    /// requires that the slot holds the range and is not yet counted. Fail branches either call the
    /// slot's missionFail method, which zeroes the related trackers, or only log. A success marks
    /// the slot counted so it cannot fire again. The final three blocks reset out-of-range
    /// selectors.
    /// </summary>
    public void MissionConditionChecker()
    {
        if (missionSelector_01 > 0 && missionSelector_01 <= 1 || missionSelector_02 > 0 && missionSelector_02 <= 1 || missionSelector_03 > 0 && missionSelector_03 <= 1) //Mission 1
        {
            // Because the fail test comes before the success test, a death seen on a poll while
            // the slot is incomplete fails it. A revive also fails it when the score is not
            // exactly at the target. Example: with an easy target of 1000, a death at 800 resets
            // the slot's score to 0.
            if (deadParameter && !mission_01_complete || pointTrackerM1 != pointParameter_01M1 && reviveParameter && !mission_01_complete || pointTrackerM1 != pointParameter_01M1 && deadParameter && !mission_01_complete)
            {
                if (missionSelector_01 > 0 && missionSelector_01 <= 1 && !counted1)
                {
                    missionFail_01();
                    Debug.Log("FirePoint 1:1 Mission Failed");
                }
            }
            else if (pointTrackerM1 >= pointParameter_01M1 && missionSelector_01 > 0 && missionSelector_01 <= 1 && !counted1)
            {
                // Reached on a poll with no death or revive flag set. A score of 1000 or more
                // against an easy target completes the slot once.
                missionSuccess_01();
                Debug.Log("FirePoint 1:1");
            }
            if (deadParameter && !mission_02_complete|| pointTrackerM2 != pointParameter_01M2 && reviveParameter && !mission_02_complete || pointTrackerM2 != pointParameter_01M2 && deadParameter && !mission_02_complete)
            {
                if (missionSelector_02 > 0 && missionSelector_02 <= 1 && !counted2)
                {
                    missionFail_02();
                    Debug.Log("FirePoint 2:1 Mission Failed");
                }
            }
            else if (pointTrackerM2 >= pointParameter_01M2 && missionSelector_02 > 0 && missionSelector_02 <= 1 && !counted2)
            {
                missionSuccess_02();
                Debug.Log("FirePoint 2:1");
            }
            if (deadParameter && !mission_03_complete || pointTrackerM3 != pointParameter_01M3 && reviveParameter && !mission_03_complete || pointTrackerM3 != pointParameter_01M3 && deadParameter && !mission_03_complete)
            {
                if (missionSelector_03 > 0 && missionSelector_03 <= 1 && !counted3)
                {
                    missionFail_03();
                    Debug.Log("FirePoint 3:1 Mission Failed");
                }
            }
            else if (pointTrackerM3 >= pointParameter_01M3 && missionSelector_03 > 0 && missionSelector_03 <= 1 && !counted3)
            {
                missionSuccess_03();
                Debug.Log("FirePoint 3:1");
            }
        }
        // Selector 2 uses the same tests as selector 1, but its fail branch only logs. The score
        // tracker is therefore kept after a death and can still reach the target later.
        if (missionSelector_01 > 1 && missionSelector_01 <= 2 || missionSelector_02 > 1 && missionSelector_02 <= 2 || missionSelector_03 > 1 && missionSelector_03 <= 2) //Mission 2
        {
            if (deadParameter && !mission_01_complete || pointTrackerM1 != pointParameter_01M1 && reviveParameter && !mission_01_complete || pointTrackerM1 != pointParameter_01M1 && deadParameter && !mission_01_complete)
            {
                if(missionSelector_01 > 1 && missionSelector_01 <= 2 && !counted1)
                {
                    Debug.Log("FirePoint 1:2 Mission Failed");
                }
            }
            else if (pointTrackerM1 >= pointParameter_01M1 && missionSelector_01 > 1 && missionSelector_01 <= 2 && !counted1)
            {
                missionSuccess_01();
                Debug.Log("FirePoint 1:2");
            }
            if (deadParameter && !mission_02_complete || pointTrackerM2 != pointParameter_01M2 && reviveParameter && !mission_02_complete || pointTrackerM2 != pointParameter_01M2 && deadParameter && !mission_02_complete)
            {
                if(missionSelector_02 > 1 && missionSelector_02 <= 2 && !counted2)
                {
                    Debug.Log("FirePoint 2:2 Mission Failed");
                }
            }
            else if (pointTrackerM2 >= pointParameter_01M2 && missionSelector_02 > 1 && missionSelector_02 <= 2 && !counted2)
            {
                missionSuccess_02();
                Debug.Log("FirePoint 2:2");
            }
            if (deadParameter && !mission_03_complete || pointTrackerM3 != pointParameter_01M3 && reviveParameter && !mission_03_complete || pointTrackerM3 != pointParameter_01M3 && deadParameter && !mission_03_complete)
            {
                if(missionSelector_03 > 1 && missionSelector_03 <= 2 && !counted3)
                {
                    Debug.Log("FirePoint 3:2 Mission Failed");
                }
            }
            else if (pointTrackerM3 >= pointParameter_01M3 && missionSelector_03 > 1 && missionSelector_03 <= 2 && !counted3)
            {
                missionSuccess_03();
                Debug.Log("FirePoint 3:2");
            }
        }
        // Selector 3 has no fail path. The persistent score only needs to reach the target, for
        // example 10000 on easy.
        if (missionSelector_01 > 2 && missionSelector_01 <= 3 || missionSelector_02 > 2 && missionSelector_02 <= 3 || missionSelector_03 > 2 && missionSelector_03 <= 3) //Mission 3
        {
            if (pointTrackerM1 >= pointParameter_01M1 && missionSelector_01 > 2 && missionSelector_01 <= 3 && !counted1)
            {
                missionSuccess_01();
                Debug.Log("FirePoint 1:3");
            }

            if (pointTrackerM2 >= pointParameter_01M2 && missionSelector_02 > 2 && missionSelector_02 <= 3 && !counted2)
            {
                missionSuccess_02();
                Debug.Log("FirePoint 2:3");
            }
            
            if (pointTrackerM3 >= pointParameter_01M3 && missionSelector_03 > 2 && missionSelector_03 <= 3 && !counted3)
            {
                missionSuccess_03();
                Debug.Log("FirePoint 3:3");
            }
        }
        // Selector 4 fails on a death, or on any coin counted while the score is still below the
        // target. It succeeds once the score reaches 500 with no coins. Example: a coin picked up
        // at 300 points fails the slot and zeroes both trackers, while reaching 500 points without
        // a coin completes it.
        if (missionSelector_01 > 3 && missionSelector_01 <= 4 || missionSelector_02 > 3 && missionSelector_02 <= 4 || missionSelector_03 > 3 && missionSelector_03 <= 4) //Mission 4
        {
            if (deadParameter && !mission_01_complete || pointTrackerM1 < pointParameter_01M1 && coinTrackerM1 > coinParameterM1 && !mission_01_complete || pointTrackerM1 < pointParameter_01M1 && deadParameter && !mission_01_complete)
            {
                if (missionSelector_01 > 3 && missionSelector_01 <= 4 && !counted1)
                {
                    missionFail_01();
                    Debug.Log("FirePoint 1:4 Mission Failed");
                }
            }
            else if (pointTrackerM1 >= pointParameter_01M1 && coinTrackerM1 <= coinParameterM1 && missionSelector_01 > 3 && missionSelector_01 <= 4 && !counted1)
            {
                missionSuccess_01();
                Debug.Log("FirePoint 1:4");
            }

            if (deadParameter && !mission_02_complete || pointTrackerM2 < pointParameter_01M2 && coinTrackerM2 > coinParameterM2 && !mission_02_complete || pointTrackerM2 < pointParameter_01M2 && deadParameter && !mission_02_complete)
            {
                if (missionSelector_02 > 3 && missionSelector_02 <= 4 && !counted2)
                {
                    missionFail_02();
                    Debug.Log("FirePoint 2:4 Mission Failed");
                }
            }
            else if (pointTrackerM2 >= pointParameter_01M2 && coinTrackerM2 <= coinParameterM2 && missionSelector_02 > 3 && missionSelector_02 <= 4 && !counted2)
            {
                missionSuccess_02();
                Debug.Log("FirePoint 2:4");
            }
            if (deadParameter && !mission_03_complete || pointTrackerM3 < pointParameter_01M3 && coinTrackerM3 > coinParameterM3 && !mission_03_complete || pointTrackerM3 < pointParameter_01M3 && deadParameter && !mission_03_complete)
            {
                if (missionSelector_03 > 3 && missionSelector_03 <= 4 && !counted3)
                {
                    missionFail_03();
                    Debug.Log("FirePoint 3:4 Mission Failed");
                }
            }
            else if (pointTrackerM3 >= pointParameter_01M3 && coinTrackerM3 <= coinParameterM3 && missionSelector_03 > 3 && missionSelector_03 <= 4 && !counted3)
            {
                missionSuccess_03();
                Debug.Log("FirePoint 3:4");
            }
        }
        // Selector 5 has the same shape, with the asteroid count as the ceiling. Success needs the
        // score strictly above 500, so a score of exactly 500 completes nothing until another
        // point is added.
        if (missionSelector_01 > 4 && missionSelector_01 <= 5 || missionSelector_02 > 4 && missionSelector_02 <= 5 || missionSelector_03 > 4 && missionSelector_03 <= 5) //Mission 5
        {
            if (deadParameter && !mission_01_complete || pointTrackerM1 < pointParameter_01M1 && asteroidCountTrackerM1 > asteroidCountParameterM1 && !mission_01_complete || pointTrackerM1 < pointParameter_01M1 && deadParameter && !mission_01_complete)
            {
                if (missionSelector_01 > 4 && missionSelector_01 <= 5 && !counted1)
                {
                    missionFail_01();
                    Debug.Log("FirePoint 1:5 Mission Failed");
                }
            }
            else if (pointTrackerM1 > pointParameter_01M1 && asteroidCountTrackerM1 <= asteroidCountParameterM1 && missionSelector_01 > 4 && missionSelector_01 <= 5 && !counted1)
            {
                missionSuccess_01();
                Debug.Log("FirePoint 1:5");
            }

            if (deadParameter && !mission_02_complete || pointTrackerM2 < pointParameter_01M2 && asteroidCountTrackerM2 > asteroidCountParameterM2 && !mission_02_complete || pointTrackerM2 < pointParameter_01M2 && deadParameter && !mission_02_complete)
            {
                if (missionSelector_02 > 4 && missionSelector_02 <= 5 && !counted2)
                {
                    missionFail_02();
                    Debug.Log("FirePoint 2:5 Mission Failed");
                }
            }
            else if (pointTrackerM2 > pointParameter_01M2 && asteroidCountTrackerM2 <= asteroidCountParameterM2 && missionSelector_02 > 4 && missionSelector_02 <= 5 && !counted2)
            {
                missionSuccess_02();
                Debug.Log("FirePoint 2:5");
            }
            if (deadParameter && !mission_03_complete || pointTrackerM3 < pointParameter_01M3 && asteroidCountTrackerM3 > asteroidCountParameterM3 && !mission_03_complete || pointTrackerM3 < pointParameter_01M3 && deadParameter && !mission_03_complete)
            {
                if (missionSelector_03 > 4 && missionSelector_03 <= 5 && !counted3)
                {
                    missionFail_03();
                    Debug.Log("FirePoint 3:5 Mission Failed");
                }
            }
            else if (pointTrackerM3 > pointParameter_01M3 && asteroidCountTrackerM3 <= asteroidCountParameterM3 && missionSelector_03 > 4 && missionSelector_03 <= 5 && !counted3)
            {
                missionSuccess_03();
                Debug.Log("FirePoint 3:5");
            }
        }
        // Selector 6 uses the shared comet tracker as the ceiling and the same strict score test
        // as selector 5.
        if (missionSelector_01 > 5 && missionSelector_01 <= 6 || missionSelector_02 > 5 && missionSelector_02 <= 6 || missionSelector_03 > 5 && missionSelector_03 <= 6) //Mission 6
        {
            if (deadParameter && !mission_01_complete || pointTrackerM1 < pointParameter_01M1 && cometCountTracker > cometCountParameter && !mission_01_complete || pointTrackerM1 < pointParameter_01M1 && deadParameter && !mission_01_complete)
            {
                if (missionSelector_01 > 5 && missionSelector_01 <= 6 && !counted1)
                {
                    missionFail_01();
                    Debug.Log("FirePoint 1:7 Mission Failed");
                }
            }
            else if (pointTrackerM1 > pointParameter_01M1 && cometCountTracker <= cometCountParameter && missionSelector_01 > 5 && missionSelector_01 <= 6 && !counted1)
            {
                missionSuccess_01();
                Debug.Log("FirePoint 1:6");
            }

            if (deadParameter && !mission_02_complete || pointTrackerM2 < pointParameter_01M2 && cometCountTracker > cometCountParameter && !mission_02_complete || pointTrackerM2 < pointParameter_01M2 && deadParameter && !mission_02_complete)
            {
                if (missionSelector_02 > 5 && missionSelector_02 <= 6 && !counted2)
                {
                    missionFail_02();
                    Debug.Log("FirePoint 2:7 Mission Failed");
                }
            }
            else if (pointTrackerM2 > pointParameter_01M2 && cometCountTracker <= cometCountParameter && missionSelector_02 > 5 && missionSelector_02 <= 6 && !counted2)
            {
                missionSuccess_02();
                Debug.Log("FirePoint 2:6");
            }
            
            if (deadParameter && !mission_03_complete || pointTrackerM3 < pointParameter_01M3 && cometCountTracker > cometCountParameter && !mission_03_complete || pointTrackerM3 < pointParameter_01M3 && deadParameter && !mission_03_complete)
            {
                if (missionSelector_03 > 5 && missionSelector_03 <= 6 && !counted3)
                {
                    missionFail_03();
                    Debug.Log("FirePoint 3:7 Mission Failed");
                }
            }
            else if (pointTrackerM3 > pointParameter_01M3 && cometCountTracker <= cometCountParameter && missionSelector_03 > 5 && missionSelector_03 <= 6 && !counted3)
            {
                missionSuccess_03();
                Debug.Log("FirePoint 3:6");
            }
        }
        // Selector 7 only checks that the slot's asteroid count has reached its goal. No death or
        // revive ends the attempt here.
        if (missionSelector_01 > 6 && missionSelector_01 <= 7 || missionSelector_02 > 6 && missionSelector_02 <= 7 || missionSelector_03 > 6 && missionSelector_03 <= 7) //Mission 7
        {
            if (asteroidCountTrackerM1 >= asteroidCountParameterM1 && missionSelector_01 > 6 && missionSelector_01 <= 7 && !counted1)
            {
                missionSuccess_01();
                Debug.Log("FirePoint 1:7");
            }
            if (asteroidCountTrackerM2 >= asteroidCountParameterM2 && missionSelector_02 > 6 && missionSelector_02 <= 7 && !counted2)
            {
                missionSuccess_02();
                Debug.Log("FirePoint 2:7");
            }
            if (asteroidCountTrackerM3 >= asteroidCountParameterM3 && missionSelector_03 > 6 && missionSelector_03 <= 7 && !counted3)
            {
                missionSuccess_03();
                Debug.Log("FirePoint 3:7");
            }
        }
        if (missionSelector_01 > 7 && missionSelector_01 <= 8 || missionSelector_02 > 7 && missionSelector_02 <= 8 || missionSelector_03 > 7 && missionSelector_03 <= 8 || mission_02_easy == true || mission_03_easy == true) //Mission 8
        {
            // For selector 8, the slot's tier picks which size tracker is compared, matching the
            // single size target MissionParameters set for that tier. Example: a medium slot
            // completes when asteroidMedTrackerM1 reaches 25, whatever the small and large counts
            // are.
            if (missionSelector_01 > 7 && missionSelector_01 <= 8)
            {
                if (mission_01_easy == true)
                {
                    if (asteroidSmallTrackerM1 >= asteroidSmallParameterM1 && !counted1)
                    {
                        missionSuccess_01();
                        Debug.Log("FirePoint 1:8.1");
                    }
                }
                else if (mission_01_medium == true)
                {
                    if (asteroidMedTrackerM1 >= asteroidMedParameterM1 && !counted1)
                    {
                        missionSuccess_01();
                        Debug.Log("FirePoint 1:8.2");
                    }
                }
                else if (mission_01_hard == true)
                {
                    if (asteroidLargeTrackerM1 >= asteroidLargeParameterM1 && !counted1)
                    {
                        missionSuccess_01();
                        Debug.Log("FirePoint 1:8.3");
                    }
                }
                
            }
            if (missionSelector_02 > 7 && missionSelector_02 <= 8)
            {
                if (mission_02_easy == true)
                {
                    if (asteroidSmallTrackerM2 >= asteroidSmallParameterM2 && !counted2)
                    {
                        missionSuccess_02();
                        Debug.Log("FirePoint 1:8.1");
                    }
                }
                else if (mission_02_medium == true)
                {
                    if (asteroidMedTrackerM2 >= asteroidMedParameterM2 && !counted2)
                    {
                        missionSuccess_02();
                        Debug.Log("FirePoint 1:8.2");
                    }
                }
                else if (mission_02_hard == true)
                {
                    if (asteroidLargeTrackerM2 >= asteroidLargeParameterM2 && !counted2)
                    {
                        missionSuccess_02();
                        Debug.Log("FirePoint 1:8.3");
                    }
                }
                
            }
            if (missionSelector_03 > 7 && missionSelector_03 <= 8)
            {
                if (mission_03_easy == true)
                {
                    if (asteroidSmallTrackerM3 >= asteroidSmallParameterM3 && !counted3)
                    {
                        missionSuccess_03();
                        Debug.Log("FirePoint 1:8.1");
                    }
                }
                else if (mission_03_medium == true)
                {
                    if (asteroidMedTrackerM3 >= asteroidMedParameterM3 && !counted3)
                    {
                        missionSuccess_03();
                        Debug.Log("FirePoint 1:8.2");
                    }
                }
                else if (mission_03_hard == true)
                {
                    if (asteroidLargeTrackerM3 >= asteroidLargeParameterM3 && !counted3)
                    {
                        missionSuccess_03();
                        Debug.Log("FirePoint 1:8.3");
                    }
                }
                
            }
        }
        // Selector 9 is the persistent version of selector 7: the count only has to reach its
        // goal, possibly over several sessions.
        if (missionSelector_01 > 8 && missionSelector_01 <= 9 || missionSelector_02 > 8 && missionSelector_02 <= 9 || missionSelector_03 > 8 && missionSelector_03 <= 9) //Mission 10
        {
            if (asteroidCountTrackerM1 >= asteroidCountParameterM1 && missionSelector_01 > 8 && missionSelector_01 <= 9 && !counted1)
            {
                missionSuccess_01();
                Debug.Log("FirePoint 1:11");
            }
            if (asteroidCountTrackerM2 >= asteroidCountParameterM2 && missionSelector_02 > 8 && missionSelector_02 <= 9 && !counted2)
            {
                missionSuccess_02();
                Debug.Log("FirePoint 2:11");
            }
            if (asteroidCountTrackerM3 >= asteroidCountParameterM3 && missionSelector_03 > 8 && missionSelector_03 <= 9 && !counted3)
            {
                missionSuccess_03();
                Debug.Log("FirePoint 3:11");
            }
        }
        // Selector 10: a death while incomplete only logs, so the hit tracker keeps its count.
        // Reaching the hit goal completes the slot.
        if (missionSelector_01 > 9 && missionSelector_01 <= 10 || missionSelector_02 > 9 && missionSelector_02 <= 10 || missionSelector_03 > 9 && missionSelector_03 <= 10) //Mission 11
        {
            if (deadParameter && !mission_01_complete || hitTrackerM1 < hitParameterM1 && deadParameter && !mission_01_complete)
            {
                if (missionSelector_01 > 9 && missionSelector_01 <= 10 && !counted1)
                {
                    Debug.Log("FirePoint 1:12 Mission Failed");
                }
            }
            else if (hitTrackerM1 >= hitParameterM1 && missionSelector_01 > 9 && missionSelector_01 <= 10 && !counted1)
            {
                missionSuccess_01();
                Debug.Log("FirePoint 1:12");
            }

            if (deadParameter && !mission_02_complete || hitTrackerM2 < hitParameterM2 && deadParameter && !mission_02_complete)
            {
                if (missionSelector_02 > 9 && missionSelector_02 <= 10 && !counted2)
                {
                    Debug.Log("FirePoint 2:12 Mission Failed");
                }
            }
            else if (hitTrackerM2 >= hitParameterM2 && missionSelector_02 > 9 && missionSelector_02 <= 10 && !counted2)
            {
                missionSuccess_02();
                Debug.Log("FirePoint 2:12");
            }
            if (deadParameter && !mission_03_complete || hitTrackerM3 < hitParameterM3 && deadParameter && !mission_03_complete)
            {
                if (missionSelector_03 > 9 && missionSelector_03 <= 10 && !counted3)
                {
                    Debug.Log("FirePoint 3:12 Mission Failed");
                }
            }
            else if (hitTrackerM3 >= hitParameterM3 && missionSelector_03 > 9 && missionSelector_03 <= 10 && !counted3)
            {
                missionSuccess_03();
                Debug.Log("FirePoint 3:12");
            }
        }
        // Selector 11: a persistent hit goal with no fail path.
        if (missionSelector_01 > 10 && missionSelector_01 <= 11 || missionSelector_02 > 10 && missionSelector_02 <= 11 || missionSelector_03 > 10 && missionSelector_03 <= 11) //Mission 13
        {
            if (hitTrackerM1 >= hitParameterM1 && missionSelector_01 > 10 && missionSelector_01 <= 11 && !counted1)
            {
                missionSuccess_01();
                Debug.Log("FirePoint 1:13");
            }
            if (hitTrackerM2 >= hitParameterM2 && missionSelector_02 > 10 && missionSelector_02 <= 11 && !counted2)
            {
                missionSuccess_02();
                Debug.Log("FirePoint 2:13");
            }
            if (hitTrackerM3 >= hitParameterM3 && missionSelector_03 > 10 && missionSelector_03 <= 11 && !counted3)
            {
                missionSuccess_03();
                Debug.Log("FirePoint 3:13");
            }
        }
        // Blocks that use a shared tracker compare it once, then complete each slot that holds the
        // range. The same pattern is used for selectors 13, 14, 15, 18, 21 and 27 to 30. Example:
        // a medium goal of 5 completes on the first poll where gamesPlayedTracker is 5 or more.
        if (missionSelector_01 > 11 && missionSelector_01 <= 12 || missionSelector_02 > 11 && missionSelector_02 <= 12 || missionSelector_03 > 11 && missionSelector_03 <= 12) //Mission 15
        {
            if (gamesPlayedTracker >= gamesPlayedParameter)
            {
                if (missionSelector_01 > 11 && missionSelector_01 <= 12 && !counted1)
                {
                    missionSuccess_01();
                    Debug.Log("FirePoint 2:14");
                }
                if (missionSelector_02 > 11 && missionSelector_02 <= 12 && !counted2)
                {
                    missionSuccess_02();
                    Debug.Log("FirePoint 2:14");
                }
                if (missionSelector_03 > 11 && missionSelector_03 <= 12 && !counted3)
                {
                    missionSuccess_03();
                    Debug.Log("FirePoint 2:14");
                }
            }
        }
        // Selector 13: the shared shield booster count against its goal of 5, 10 or 15.
        if (missionSelector_01 > 12 && missionSelector_01 <= 13 || missionSelector_02 > 12 && missionSelector_02 <= 13 || missionSelector_03 > 12 && missionSelector_03 <= 13) //Mission 16
        {
            if (shieldBoosterTracker >= shieldBoosterParameter)
            {
                if (missionSelector_01 > 12 && missionSelector_01 <= 13 && !counted1)
                {
                    missionSuccess_01();
                    Debug.Log("FirePoint 1:15");
                }
                if (missionSelector_02 > 12 && missionSelector_02 <= 13 && !counted2)
                {
                    missionSuccess_02();
                    Debug.Log("FirePoint 2:15");
                }
                if (missionSelector_03 > 12 && missionSelector_03 <= 13 && !counted3)
                {
                    missionSuccess_03();
                    Debug.Log("FirePoint 3:15");
                }
            }
        }
        // Selector 14: the shared attack booster count against its goal.
        if (missionSelector_01 > 13 && missionSelector_01 <= 14 || missionSelector_02 > 13 && missionSelector_02 <= 14 || missionSelector_03 > 13 && missionSelector_03 <= 14) //Mission 17
        {
            if (attackBoosterTracker >= attackBoosterParameter)
            {
                if (missionSelector_01 > 13 && missionSelector_01 <= 14 && !counted1)
                {
                    missionSuccess_01();
                    Debug.Log("FirePoint 1:16");
                }
                if (missionSelector_02 > 13 && missionSelector_02 <= 14 && !counted2)
                {
                    missionSuccess_02();
                    Debug.Log("FirePoint 2:16");
                }
                if (missionSelector_03 > 13 && missionSelector_03 <= 14 && !counted3)
                {
                    missionSuccess_03();
                    Debug.Log("FirePoint 3:16");
                }
            }
        }
        // Selector 15: the shared maximum attack count against its goal of 3, 5 or 10.
        if (missionSelector_01 > 14 && missionSelector_01 <= 15 || missionSelector_02 > 14 && missionSelector_02 <= 15 || missionSelector_03 > 14 && missionSelector_03 <= 15) //Mission 18
        {
            if (maxAttackTracker >= maxAttackParameter)
            {
                if (missionSelector_01 > 14 && missionSelector_01 <= 15 && !counted1)
                {
                    missionSuccess_01();
                    Debug.Log("FirePoint 1:17");
                }
                if (missionSelector_02 > 14 && missionSelector_02 <= 15 && !counted2)
                {
                    missionSuccess_02();
                    Debug.Log("FirePoint 2:17");
                }
                if (missionSelector_03 > 14 && missionSelector_03 <= 15 && !counted3)
                {
                    missionSuccess_03();
                    Debug.Log("FirePoint 3:17");
                }
            }
        }
        // Selector 16: diamonds counted for each slot. A death only logs and leaves the count in
        // place.
        if (missionSelector_01 > 15 && missionSelector_01 <= 16 || missionSelector_02 > 15 && missionSelector_02 <= 16 || missionSelector_03 > 15 && missionSelector_03 <= 16) //Mission 20
        {
            if (deadParameter && !mission_01_complete || diamondTrackerM1 < diamondParameterM1 && deadParameter && !mission_01_complete)
            {
                if (missionSelector_01 > 15 && missionSelector_01 <= 16 && !counted1)
                {
                    Debug.Log("FirePoint 1:18 Mission Failed");
                }
            }
            else if (diamondTrackerM1 >= diamondParameterM1 && missionSelector_01 > 15 && missionSelector_01 <= 16 && !counted1)
            {
                missionSuccess_01();
                Debug.Log("FirePoint 1:18");
            }
            if (deadParameter && !mission_02_complete || diamondTrackerM2 < diamondParameterM2 && deadParameter && !mission_02_complete)
            {
                if (missionSelector_02 > 15 && missionSelector_02 <= 16 && !counted2)
                {
                    Debug.Log("FirePoint 2:18 Mission Failed");
                }
            }
            else if (diamondTrackerM2 >= diamondParameterM2 && missionSelector_02 > 15 && missionSelector_02 <= 16 && !counted2)
            {
                missionSuccess_02();
                Debug.Log("FirePoint 2:18");
            }
            if (deadParameter && !mission_03_complete || diamondTrackerM3 < diamondParameterM3 && deadParameter && !mission_03_complete)
            {
                if (missionSelector_03 > 15 && missionSelector_03 <= 16 && !counted3)
                {
                    Debug.Log("FirePoint 3:18 Mission Failed");
                }
            }
            else if (diamondTrackerM3 >= diamondParameterM3 && missionSelector_03 > 15 && missionSelector_03 <= 16 && !counted3)
            {
                missionSuccess_03();
                Debug.Log("FirePoint 3:18");
            }
        }
        // Selector 17: a persistent diamond goal with no fail path.
        if (missionSelector_01 > 16 && missionSelector_01 <= 17 || missionSelector_02 > 16 && missionSelector_02 <= 17 || missionSelector_03 > 16 && missionSelector_03 <= 17) //Mission 21
        {
            if (diamondTrackerM1 >= diamondParameterM1 && missionSelector_01 > 16 && missionSelector_01 <= 17 && !counted1)
            {
                missionSuccess_01();
                Debug.Log("FirePoint 1:19");
            }
            if (diamondTrackerM2 >= diamondParameterM2 && missionSelector_02 > 16 && missionSelector_02 <= 17 && !counted2)
            {
                missionSuccess_02();
                Debug.Log("FirePoint 2:19");
            }
            if (diamondTrackerM3 >= diamondParameterM3 && missionSelector_03 > 16 && missionSelector_03 <= 17 && !counted3)
            {
                missionSuccess_03();
                Debug.Log("FirePoint 3:19");
            }
        }
        // Selector 18: the shared turret count against its goal of 10, 25 or 50.
        if (missionSelector_01 > 17 && missionSelector_01 <= 18 || missionSelector_02 > 17 && missionSelector_02 <= 18 || missionSelector_03 > 17 && missionSelector_03 <= 18) //Mission 22
        {
            if (turretTracker >= turretParameter)
            {
                if (missionSelector_01 > 17 && missionSelector_01 <= 18 && !counted1)
                {
                    missionSuccess_01();
                    Debug.Log("FirePoint 1:20");
                }
                if (missionSelector_02 > 17 && missionSelector_02 <= 18 && !counted2)
                {
                    missionSuccess_02();
                    Debug.Log("FirePoint 2:20");
                }
                if (missionSelector_03 > 17 && missionSelector_03 <= 18 && !counted3)
                {
                    missionSuccess_03();
                    Debug.Log("FirePoint 3:20");
                }
            }
        }
        // Selector 19 succeeds only on a death with the score strictly inside the band. It fails
        // as soon as the score passes the upper value, whether or not the player has died. Example
        // with easy 1000 to 1500: dying at 1200 completes the slot, passing 1500 fails it and
        // zeroes the score, and dying at exactly 1000 matches neither branch.
        if (missionSelector_01 > 18 && missionSelector_01 <= 19 || missionSelector_02 > 18 && missionSelector_02 <= 19 || missionSelector_03 > 18 && missionSelector_03 <= 19) //Mission 23
        {
            if (pointTrackerM1 < pointParameter_01M1 && deadParameter && !mission_01_complete || pointTrackerM1 > pointParameter_02M1 && !mission_01_complete)
            {
                if (missionSelector_01 > 18 && missionSelector_01 <= 19 && !counted1)
                {
                    missionFail_01();
                    Debug.Log("FirePoint 1:21 Mission Failed");
                }
            }
            else if (pointTrackerM1 > pointParameter_01M1 && pointTrackerM1 < pointParameter_02M1 && deadParameter && missionSelector_01 > 18 && missionSelector_01 <= 19 && !counted1)
            {
                missionSuccess_01();
                Debug.Log("FirePoint 1:21");
            }

            if (pointTrackerM2 < pointParameter_01M2 && deadParameter && !mission_02_complete || pointTrackerM2 > pointParameter_02M2 && !mission_02_complete)
            {
                if (missionSelector_02 > 18 && missionSelector_02 <= 19 && !counted2)
                {
                    missionFail_02();
                    Debug.Log("FirePoint 2:21 Mission Failed");
                }
            }
            else if (pointTrackerM2 > pointParameter_01M2 && pointTrackerM2 < pointParameter_02M2 && deadParameter && missionSelector_02 > 18 && missionSelector_02 <= 19 && !counted2)
            {
                missionSuccess_02();
                Debug.Log("FirePoint 2:21");
            }

            if (pointTrackerM3 < pointParameter_01M3 && deadParameter && !mission_03_complete || pointTrackerM3 > pointParameter_02M3 && !mission_03_complete)
            {
                if (missionSelector_03 > 18 && missionSelector_03 <= 19 && !counted3)
                {
                    missionFail_03();
                    Debug.Log("FirePoint 3:21 Mission Failed");
                }
            }
            else if (pointTrackerM3 > pointParameter_01M3 && pointTrackerM3 < pointParameter_02M3 && deadParameter && missionSelector_03 > 18 && missionSelector_03 <= 19 && !counted3)
            {
                missionSuccess_03();
                Debug.Log("FirePoint 3:21");
            }
        }
        // Selector 20's fail branch only logs. It is taken on a death, or when the shared booster
        // tracker rises above 0 while the score is under the target. Success needs no booster and
        // a score strictly above the target, for example 751 on easy.
        if (missionSelector_01 > 19 && missionSelector_01 <= 20 || missionSelector_02 > 19 && missionSelector_02 <= 20 || missionSelector_03 > 19 && missionSelector_03 <= 20) //Mission 24
        {
            if (deadParameter && !mission_01_complete || (boosterTracker > boosterParameter && pointTrackerM1 < pointParameter_01M1 && !mission_01_complete)|| (boosterTracker <= boosterParameter && pointTrackerM1 < pointParameter_01M1 && deadParameter && !mission_01_complete))
            {
                if (missionSelector_01 > 19 && missionSelector_01 <= 20 && !counted1)
                {
                    Debug.Log("FirePoint 1:22 Mission Failed");
                }
            }
            else if (boosterTracker <= boosterParameter && pointTrackerM1 > pointParameter_01M1 && missionSelector_01 > 19 && missionSelector_01 <= 20 && !counted1)
            {
                missionSuccess_01();
                Debug.Log("FirePoint 1:22");
            }

            if (deadParameter && !mission_02_complete || (boosterTracker > boosterParameter && pointTrackerM2 < pointParameter_01M2 && !mission_02_complete) || (boosterTracker <= boosterParameter && pointTrackerM2 < pointParameter_01M2 && deadParameter && !mission_02_complete))
            {
                if (missionSelector_02 > 19 && missionSelector_02 <= 20 && !counted2)
                {
                    Debug.Log("FirePoint 2:22 Mission Failed");
                }
            }
            else if (boosterTracker <= boosterParameter && pointTrackerM2 > pointParameter_01M2 && missionSelector_02 > 19 && missionSelector_02 <= 20 && !counted2)
            {
                missionSuccess_02();
                Debug.Log("FirePoint 2:22");
            }

            if (deadParameter && !mission_03_complete || (boosterTracker > boosterParameter && pointTrackerM3 < pointParameter_01M3 && !mission_03_complete) || (boosterTracker <= boosterParameter && pointTrackerM3 < pointParameter_01M3 && deadParameter && !mission_03_complete))
            {
                if (missionSelector_03 > 19 && missionSelector_03 <= 20 && !counted3)
                {
                    Debug.Log("FirePoint 3:22 Mission Failed");
                }
            }
            else if (boosterTracker <= boosterParameter && pointTrackerM3 > pointParameter_01M3 && missionSelector_03 > 19 && missionSelector_03 <= 20 && !counted3)
            {
                missionSuccess_03();
                Debug.Log("FirePoint 3:22");
            }
        }
        // Selector 21: the shared specOps count against its goal of 1, 2 or 3.
        if (missionSelector_01 > 20 && missionSelector_01 <= 21 || missionSelector_02 > 20 && missionSelector_02 <= 21 || missionSelector_03 > 20 && missionSelector_03 <= 21) //Mission 25
        {
            if (specOpsTracker >= specOpsParameter)
            {
                if (missionSelector_01 > 20 && missionSelector_01 <= 21 && !counted1)
                {
                    missionSuccess_01();
                    Debug.Log("FirePoint 1:23");
                }
                if (missionSelector_02 > 20 && missionSelector_02 <= 21 && !counted2)
                {
                    missionSuccess_02();
                    Debug.Log("FirePoint 2:23");
                }
                if (missionSelector_03 > 20 && missionSelector_03 <= 21 && !counted3)
                {
                    missionSuccess_03();
                    Debug.Log("FirePoint 3:23");
                }
            }
        }
        // Selector 22 fails on a death, or when the attack flag is set while the score is strictly
        // inside the band. It succeeds once the score passes the upper value with the attack flag
        // clear. Example with easy 1000 to 1250: an attack at 1100 fails the slot, which also
        // clears the flag and zeroes the score, while reaching 1251 without an attack completes
        // it.
        if (missionSelector_01 > 21 && missionSelector_01 <= 22 || missionSelector_02 > 21 && missionSelector_02 <= 22 || missionSelector_03 > 21 && missionSelector_03 <= 22) //Mission 27
        {
            if (deadParameter && !mission_01_complete || pointTrackerM1 > pointParameter_01M1 && pointTrackerM1 < pointParameter_02M1 && attackParameter && !mission_01_complete)
            {
                if (missionSelector_01 > 21 && missionSelector_01 <= 22 && !counted1)
                {
                    missionFail_01();
                    Debug.Log("FirePoint 1:24 Mission Failed");
                }
            }
            else if(pointTrackerM1 > pointParameter_02M1 && !attackParameter && missionSelector_01 > 21 && missionSelector_01 <= 22 && !counted1)
            {
                missionSuccess_01();
                Debug.Log("FirePoint 1:24");
            }

            if (deadParameter && !mission_02_complete || pointTrackerM2 > pointParameter_01M2 && pointTrackerM2 < pointParameter_02M2 && attackParameter && !mission_02_complete)
            {
                if (missionSelector_02 > 21 && missionSelector_02 <= 22 && !counted2)
                {
                    missionFail_02();
                    Debug.Log("FirePoint 2:24 Mission Failed");
                }
            }
            else if (pointTrackerM2 > pointParameter_02M2 && !attackParameter && missionSelector_02 > 21 && missionSelector_02 <= 22 && !counted2)
            {
                missionSuccess_02();
                Debug.Log("FirePoint 2:24");
            }

            if (deadParameter && !mission_03_complete || pointTrackerM3 > pointParameter_01M3 && pointTrackerM3 < pointParameter_02M3 && attackParameter && !mission_03_complete)
            {
                if (missionSelector_03 > 21 && missionSelector_03 <= 22 && !counted3)
                {
                    missionFail_03();
                    Debug.Log("FirePoint 3:24 Mission Failed");
                }
            }
            else if (pointTrackerM3 > pointParameter_02M3 && !attackParameter && missionSelector_03 > 21 && missionSelector_03 <= 22 && !counted3)
            {
                missionSuccess_03();
                Debug.Log("FirePoint 3:24");
            }
        }
        // Selector 23: persistent shooting-star hits with no fail path.
        if (missionSelector_01 > 22 && missionSelector_01 <= 23 || missionSelector_02 > 22 && missionSelector_02 <= 23 || missionSelector_03 > 22 && missionSelector_03 <= 23) //MIssion 28
        {
            if (shootingStarHitTrackerM1 >= shootingStarHitParameterM1 && missionSelector_01 > 22 && missionSelector_01 <= 23 && !counted1)
            {
                missionSuccess_01();
                Debug.Log("FirePoint 1:25");
            }
            if (shootingStarHitTrackerM2 >= shootingStarHitParameterM2 && missionSelector_02 > 22 && missionSelector_02 <= 23 && !counted2)
            {
                missionSuccess_02();
                Debug.Log("FirePoint 2:25");
            }
            if (shootingStarHitTrackerM3 >= shootingStarHitParameterM3 && missionSelector_03 > 22 && missionSelector_03 <= 23 && !counted3)
            {
                missionSuccess_03();
                Debug.Log("FirePoint 3:25");
            }
        }
        // Selector 24: a death only logs. Reaching 1, 2 or 3 hits, depending on tier, completes
        // the slot.
        if (missionSelector_01 > 23 && missionSelector_01 <= 24 || missionSelector_02 > 23 && missionSelector_02 <= 24 || missionSelector_03 > 23 && missionSelector_03 <= 24) //Mission 29
        {
            if (deadParameter && !mission_01_complete || shootingStarHitTrackerM1 < shootingStarHitParameterM1 && deadParameter && !mission_01_complete)
            {
                if (missionSelector_01 >23 && missionSelector_01 <= 24 && !counted1)
                {
                    Debug.Log("FirePoint 1:26 Mission Failed");
                }
            }
            else if (shootingStarHitTrackerM1 >= shootingStarHitParameterM1 && missionSelector_01 > 23 && missionSelector_01 <= 24 && !counted1)
            {
                missionSuccess_01();
                Debug.Log("FirePoint 1:26");
            }

            if (deadParameter && !mission_02_complete || shootingStarHitTrackerM2 < shootingStarHitParameterM2 && deadParameter && !mission_02_complete)
            {
                if (missionSelector_02 > 23 && missionSelector_02 <= 24 && !counted2)
                {
                    Debug.Log("FirePoint 2:26 Mission Failed");
                }
            }
            else if (shootingStarHitTrackerM2 >= shootingStarHitParameterM2 && missionSelector_02 > 23 && missionSelector_02 <= 24 && !counted2)
            {
                missionSuccess_02();
                Debug.Log("FirePoint 2:26");
            }
            if (deadParameter && !mission_03_complete || shootingStarHitTrackerM3 < shootingStarHitParameterM3 && deadParameter && !mission_03_complete)
            {
                if (missionSelector_03 > 23 && missionSelector_03 <= 24 && !counted3)
                {
                    Debug.Log("FirePoint 3:26 Mission Failed");
                }
            }
            else if (shootingStarHitTrackerM3 >= shootingStarHitParameterM3 && missionSelector_03 > 23 && missionSelector_03 <= 24 && !counted3)
            {
                missionSuccess_03();
                Debug.Log("FirePoint 3:26");
            }
        }
        // Selector 25: a death with fewer coins than the goal only logs. Coins reaching the goal
        // complete the slot.
        if (missionSelector_01 > 24 && missionSelector_01 <= 25 || missionSelector_02 > 24 && missionSelector_02 <= 25 || missionSelector_03 > 24 && missionSelector_03 <= 25) //Mission 30
        {
            if (coinTrackerM1 < coinParameterM1 && deadParameter && !mission_01_complete)
            {
                if (missionSelector_01 > 24 && missionSelector_01 <= 25 && !counted1)
                {
                    Debug.Log("FirePoint 1:27 Mission Failed");
                }
            }
            else if (coinTrackerM1 >= coinParameterM1 && missionSelector_01 > 24 && missionSelector_01 <= 25 && !counted1)
            {
                missionSuccess_01();
                Debug.Log("FirePoint 1:27");
            }

            if (coinTrackerM2 < coinParameterM2 && deadParameter && !mission_02_complete)
            {
                if (missionSelector_02 > 24 && missionSelector_02 <= 25 && !counted2)
                {
                    Debug.Log("FirePoint 2:27 Mission Failed");
                }
            }
            else if (coinTrackerM2 >= coinParameterM2 && missionSelector_02 > 24 && missionSelector_02 <= 25 && !counted2)
            {
                missionSuccess_02();
                Debug.Log("FirePoint 2:27");
            }

            if (coinTrackerM3 < coinParameterM3 && deadParameter && !mission_03_complete)
            {
                if (missionSelector_03 > 24 && missionSelector_03 <= 25 && !counted3)
                {
                    Debug.Log("FirePoint 3:27 Mission Failed");
                }
            }
            else if (coinTrackerM3 >= coinParameterM3 && missionSelector_03 > 24 && missionSelector_03 <= 25 && !counted3)
            {
                missionSuccess_03();
                Debug.Log("FirePoint 3:27");
            }
        }
        // Selector 26: a persistent coin goal with no fail path.
        if (missionSelector_01 > 25 && missionSelector_01 <= 26 || missionSelector_02 > 25 && missionSelector_02 <= 26 || missionSelector_03 > 25 && missionSelector_03 <= 26) //Mission 31
        {
            if (coinTrackerM1 >= coinParameterM1 && missionSelector_01 > 25 && missionSelector_01 <= 26 && !counted1)
            {
                missionSuccess_01();
                Debug.Log("FirePoint 1:28");
            }
            if (coinTrackerM2 >= coinParameterM2 && missionSelector_02 > 25 && missionSelector_02 <= 26 && !counted2)
            {
                missionSuccess_02();
                Debug.Log("FirePoint 2:28");
            }
            if (coinTrackerM3 >= coinParameterM3 && missionSelector_03 > 25 && missionSelector_03 <= 26 && !counted3)
            {
                missionSuccess_03();
                Debug.Log("FirePoint 3:28");
            }
        }
        // Selector 27: the shared revive count against its goal of 2, 5 or 8.
        if (missionSelector_01 > 26 && missionSelector_01 <= 27 || missionSelector_02 > 26 && missionSelector_02 <= 27 || missionSelector_03 > 26 && missionSelector_03 <= 27) //Mission 32
        {
            if (reviveCountTracker >= reviveCountParameter)
            {
                if (missionSelector_01 > 26 && missionSelector_01 <= 27 && !counted1)
                {
                    missionSuccess_01();
                    Debug.Log("FirePoint 1:29");
                }
                if (missionSelector_02 > 26 && missionSelector_02 <= 27 && !counted2)
                {
                    missionSuccess_02();
                    Debug.Log("FirePoint 2:29");
                }
                if (missionSelector_03 > 26 && missionSelector_03 <= 27 && !counted3)
                {
                    missionSuccess_03();
                    Debug.Log("FirePoint 3:29");
                }
            }
        }
        // Selectors 28 to 30 complete on the first counted purchase, since every tier's goal is 1.
        if (missionSelector_01 > 27 && missionSelector_01 <= 28 || missionSelector_02 > 27 && missionSelector_02 <= 28 || missionSelector_03 > 27 && missionSelector_03 <= 28) //Mission 33
        {
            if (missileBuyTracker >= missileBuyParameter)
            {
                if (missionSelector_01 > 27 && missionSelector_01 <= 28 && !counted1)
                {
                    missionSuccess_01();
                    Debug.Log("FirePoint 1:30");
                }
                if (missionSelector_02 > 27 && missionSelector_02 <= 28 && !counted2)
                {
                    missionSuccess_02();
                    Debug.Log("FirePoint 2:30");
                }
                if (missionSelector_03 > 27 && missionSelector_03 <= 28 && !counted3)
                {
                    missionSuccess_03();
                    Debug.Log("FirePoint 3:30");
                }
            }
        }
        if (missionSelector_01 > 28 && missionSelector_01 <= 29 || missionSelector_02 > 28 && missionSelector_02 <= 29 || missionSelector_03 > 28 && missionSelector_03 <= 29) //Mission 34
        {
            if (costumeBuyTracker >= costumeBuyParameter)
            {
                if (missionSelector_01 > 28 && missionSelector_01 <= 29 && !counted1)
                {
                    missionSuccess_01();
                    Debug.Log("FirePoint 1:31");
                }
                if (missionSelector_02 > 28 && missionSelector_02 <= 29 && !counted2)
                {
                    missionSuccess_02();
                    Debug.Log("FirePoint 2:31");
                }
                if (missionSelector_03 > 28 && missionSelector_03 <= 29 && !counted3)
                {
                    missionSuccess_03();
                    Debug.Log("FirePoint 3:31");
                }
            }
        }
        if (missionSelector_01 > 29 && missionSelector_01 <= 30 || missionSelector_02 > 29 && missionSelector_02 <= 30 || missionSelector_03 > 29 && missionSelector_03 <= 30) //Mission 35
        {
            if (swordBuyTracker >= swordBuyParameter)
            {
                if (missionSelector_01 > 29 && missionSelector_01 <= 30 && !counted1)
                {
                    missionSuccess_01();
                    Debug.Log("FirePoint 1:32");
                }
                if (missionSelector_02 > 29 && missionSelector_02 <= 30 && !counted2)
                {
                    missionSuccess_02();
                    Debug.Log("FirePoint 2:32");
                }
                if (missionSelector_03 > 29 && missionSelector_03 <= 30 && !counted3)
                {
                    missionSuccess_03();
                    Debug.Log("FirePoint 3:32");
                }
            }
        }
        // Selector 31: a death only logs and keeps the falcon count.
        if (missionSelector_01 > 30 && missionSelector_01 <= 31 || missionSelector_02 > 30 && missionSelector_02 <= 31 || missionSelector_03 > 30 && missionSelector_03 <= 31) //Mission 36
        {
            if (deadParameter && !mission_01_complete || falconTrackerM1 < falconParameterM1 && deadParameter && !mission_01_complete)
            {
                if (missionSelector_01 > 30 && missionSelector_01 <= 31 && !counted1)
                {
                    Debug.Log("FirePoint 1:33 Mission Failed");
                }
            }
            else if (falconTrackerM1 >= falconParameterM1 && missionSelector_01 > 30 && missionSelector_01 <= 31 && !counted1)
            {
                missionSuccess_01();
                Debug.Log("FirePoint 1:33");
            }

            if (deadParameter && !mission_02_complete || falconTrackerM2 < falconParameterM2 && deadParameter && !mission_02_complete)
            {
                if (missionSelector_02 > 30 && missionSelector_02 <= 31 && !counted2)
                {
                    Debug.Log("FirePoint 2:33 Mission Failed");
                }
            }
            else if (falconTrackerM2 >= falconParameterM2 && missionSelector_02 > 30 && missionSelector_02 <= 31 && !counted2)
            {
                missionSuccess_02();
                Debug.Log("FirePoint 2:33");
            }
            if (deadParameter && !mission_03_complete || falconTrackerM3 < falconParameterM3 && deadParameter && !mission_03_complete)
            {
                if (missionSelector_03 > 30 && missionSelector_03 <= 31 && !counted3)
                {
                    Debug.Log("FirePoint 3:33 Mission Failed");
                }
            }
            else if (falconTrackerM3 >= falconParameterM3 && missionSelector_03 > 30 && missionSelector_03 <= 31 && !counted3)
            {
                missionSuccess_03();
                Debug.Log("FirePoint 3:33");
            }
        }
        // Selector 32: a persistent falcon goal with no fail path.
        if (missionSelector_01 >31 && missionSelector_01 <= 32 || missionSelector_02 > 31 && missionSelector_02 <= 32 || missionSelector_03 > 31 && missionSelector_03 <= 32) //Mission 37
        {
            if (falconTrackerM1 >= falconParameterM1 && missionSelector_01 > 31 && missionSelector_01 <= 32 && !counted1)
            {
                missionSuccess_01();
                Debug.Log("FirePoint 1:34");
            }
            if (falconTrackerM2 >= falconParameterM2 && missionSelector_02 > 31 && missionSelector_02 <= 32 && !counted2)
            {
                missionSuccess_02();
                Debug.Log("FirePoint 2:34");
            }
            if (falconTrackerM3 >= falconParameterM3 && missionSelector_03 > 31 && missionSelector_03 <= 32 && !counted3)
            {
                missionSuccess_03();
                Debug.Log("FirePoint 3:34");
            }
        }
        // Selector 33 succeeds when the score is strictly inside the band while the damage flag is
        // set. It fails on a death, or when the score passes the upper value without damage.
        // Example with easy 1000 to 1500: damage at 1200 completes the slot, and reaching 1501
        // undamaged fails it and zeroes the score.
        if (missionSelector_01 > 32 && missionSelector_01 <= 33 || missionSelector_02 > 32 && missionSelector_02 <= 33 || missionSelector_03 > 32 && missionSelector_03 <= 33) //Mission 38
        {
            if (deadParameter && !mission_01_complete || pointTrackerM1 < pointParameter_01M1 && deadParameter && !mission_01_complete || pointTrackerM1 > pointParameter_02M1 && !damageParameter && !mission_01_complete)
            {
                if (missionSelector_01 > 32 && missionSelector_01 <= 33 && !counted1)
                {
                    missionFail_01();
                    Debug.Log("FirePoint 1:35 Mission Failed");
                }
            }
            else if (pointTrackerM1 > pointParameter_01M1 && pointTrackerM1 < pointParameter_02M1 && damageParameter && missionSelector_01 > 32 && missionSelector_01 <= 33 && !counted1)
            {
                missionSuccess_01();
                Debug.Log("FirePoint 1:35");
            }

            if (deadParameter && !mission_02_complete || pointTrackerM2 < pointParameter_01M2  && deadParameter && !mission_02_complete || pointTrackerM2 > pointParameter_02M2 && !damageParameter && !mission_02_complete)
            {
                if (missionSelector_02 > 32 && missionSelector_02 <= 33 && !counted2)
                {
                    missionFail_02();
                    Debug.Log("FirePoint 2:35 Mission Failed");
                }
            }
            else if (pointTrackerM2 > pointParameter_01M2 && pointTrackerM2 < pointParameter_02M2 && damageParameter && missionSelector_02 > 32 && missionSelector_02 <= 33 && !counted2)
            {
                missionSuccess_02();
                Debug.Log("FirePoint 2:35");
            }

            if (deadParameter && !mission_03_complete || pointTrackerM3 < pointParameter_01M3 && deadParameter && !mission_03_complete || pointTrackerM3 > pointParameter_02M3 && !damageParameter && !mission_03_complete)
            {
                if (missionSelector_03 > 32 && missionSelector_03 <= 33 && !counted3)
                {
                    missionFail_03();
                    Debug.Log("FirePoint 3:35 Mission Failed");
                }
            }
            else if (pointTrackerM3 > pointParameter_01M3 && pointTrackerM3 < pointParameter_02M3 && damageParameter && missionSelector_03 > 32 && missionSelector_03 <= 33 && !counted3)
            {
                missionSuccess_03();
                Debug.Log("FirePoint 3:35");
            }
        }
        if (missionSelector_01 < 0 || missionSelector_01 > 33) //Out of range selector falls back to a default mission
        {
            // The slot gets selector 2 and the selector 2 targets for its tier. A slot with no
            // tier flag set is made easy with a target of 1250. Persistence is cleared to match.
            missionSelector_01 = 2;
            if (mission_01_easy == true)
            {
                pointParameter_01M1 = 1250;
            }
            else if (mission_01_medium == true)
            {
                pointParameter_01M1 = 3000;
            }
            else if (mission_01_hard == true)
            {
                pointParameter_01M1 = 6000;
            }
            else
            {
                mission_01_easy = true;
                pointParameter_01M1 = 1250;
            }
            persistant_M1 = false;
        }
        if (missionSelector_02 < 0 || missionSelector_02 > 33) //Out of range selector falls back to a default mission
        {
            missionSelector_02 = 2;
            if (mission_02_easy == true)
            {
                pointParameter_01M2 = 1250;
            }
            else if (mission_02_medium == true)
            {
                pointParameter_01M2 = 3000;
            }
            else if (mission_02_hard == true)
            {
                pointParameter_01M2 = 6000;
            }
            else
            {
                mission_02_easy = true;
                pointParameter_01M2 = 1250;
            }
            persistant_M2 = false;
        }
        if (missionSelector_03 < 0 || missionSelector_03 > 33) //Out of range selector falls back to a default mission
        {
            missionSelector_03 = 2;
            if (mission_03_easy == true)
            {
                pointParameter_01M3 = 1250;
            }
            else if (mission_03_medium == true)
            {
                pointParameter_01M3 = 3000;
            }
            else if (mission_03_hard == true)
            {
                pointParameter_01M3 = 6000;
            }
            else
            {
                mission_03_easy = true;
                pointParameter_01M3 = 1250;
            }
            persistant_M3 = false;
        }
    }


    /// <summary>
    /// Zeroes the slot 1 trackers that belong to its current selector range so the attempt starts
    /// again. Ranges without a branch keep their progress. The ranges do not overlap, so the order
    /// of the else-if chain does not change which branch runs.
    /// </summary>
    public void missionFail_01() //Reset Parameters that don't split mission rewards
    {
        //Missions 1 + 2
        if (missionSelector_01 > 0 && missionSelector_01 <= 1)
        {
            pointTrackerM1 = 0;
        }
        else if (missionSelector_01 > 1 && missionSelector_01 <= 2)
        {
            pointTrackerM1 = 0;
        }

        //Missions 4
        else if (missionSelector_01 > 3 && missionSelector_01 <= 4)
        {
            pointTrackerM1 = 0;
            coinTrackerM1 = 0;
        }
        //Mission 5
        else if (missionSelector_01 > 4 && missionSelector_01 <= 5)
        {
            pointTrackerM1 = 0;
            asteroidCountTrackerM1 = 0;
        }
        //Mission 6
        else if (missionSelector_01 > 5 && missionSelector_01 <= 6)
        {
            pointTrackerM1 = 0;
            // cometCountTracker has no slot suffix, so this reset is seen by any slot that reads
            // it.
            cometCountTracker = 0;
        }
        //Mission 8
        else if (missionSelector_01 > 7 && missionSelector_01 <= 8)
        {
            // Zeroes all three size trackers, because the slot's tier decides which one the
            // checker reads.
            asteroidSmallTrackerM1 = 0;
            asteroidMedTrackerM1 = 0;
            asteroidLargeTrackerM1 = 0;
        }
        //Mission 7
        else if (missionSelector_01 > 6 && missionSelector_01 <= 7)
        {
            asteroidCountTrackerM1 = 0;
        }
        //Mission 11
        else if (missionSelector_01 > 9 && missionSelector_01 <= 10)
        {
            hitTrackerM1 = 0;
        }
        //Mission 20
        else if (missionSelector_01 > 15 && missionSelector_01 <= 16)
        {
            diamondTrackerM1 = 0;
        }
        //Mission 23
        else if (missionSelector_01 > 18 && missionSelector_01 <= 19)
        {
            pointTrackerM1 = 0;
        }
        //Mission 24
        else if (missionSelector_01 > 19 && missionSelector_01 <= 20)
        {
            pointTrackerM1 = 0;
            // boosterTracker is shared, so this reset also changes the value every other slot
            // reads.
            boosterTracker = 0;
        }
        //Mission 27
        else if (missionSelector_01 > 21 && missionSelector_01 <= 22)
        {
            // Also clears the attack flag, so the restarted attempt begins without the attack that
            // failed the previous one.
            attackParameter = false;
            pointTrackerM1 = 0;
        }
        //Mission 29
        else if (missionSelector_01 > 23 && missionSelector_01 <= 24)
        {
            shootingStarHitTrackerM1 = 0;
        }
        else if (missionSelector_01 > 24 && missionSelector_01 <= 25)
        {
            coinTrackerM1 = 0;
        }
        //Mission 36
        else if (missionSelector_01 > 30 && missionSelector_01 <= 31)
        {
            falconTrackerM1 = 0;
        }
        //Mission 38
        else if (missionSelector_01 > 31 && missionSelector_01 <= 33)
        {
            pointTrackerM1 = 0;
        }
    }

    /// <summary>
    /// Slot 2 version of missionFail_01, with the same ranges and the same shared resets applied to
    /// the M2 trackers.
    /// </summary>
    public void missionFail_02()
    {
        //Mission 1 + 2
        if (missionSelector_02 > 0 && missionSelector_02 <= 1)
        {
            pointTrackerM2 = 0;
        }
        else if (missionSelector_02 > 1 && missionSelector_02 <= 2)
        {
            pointTrackerM2 = 0;
        }

        //Mission 4
        else if (missionSelector_02 > 3 && missionSelector_02 <= 4)
        {
            pointTrackerM2 = 0;
            coinTrackerM2 = 0;
        }
        //Mission 5
        else if (missionSelector_02 > 4 && missionSelector_02 <= 5)
        {
            pointTrackerM2 = 0;
            asteroidCountTrackerM2 = 0;
        }
        //Mission 6
        else if (missionSelector_02 > 5 && missionSelector_02 <= 6)
        {
            pointTrackerM2 = 0;
            cometCountTracker = 0;
        }
        //Mission 8
        else if (missionSelector_02 > 7 && missionSelector_02 <= 8)
        {
            asteroidSmallTrackerM2 = 0;
            asteroidMedTrackerM2 = 0;
            asteroidLargeTrackerM2 = 0;
        }
        //Mission 7
        else if (missionSelector_02 > 6 && missionSelector_02 <= 7)
        {
            asteroidCountTrackerM2 = 0;
        }
        //Mission 11
        else if (missionSelector_02 > 9 && missionSelector_02 <= 10)
        {
            hitTrackerM2 = 0;
        }
        //Mission 20
        else if (missionSelector_02 > 15 && missionSelector_02 <= 16)
        {
            diamondTrackerM2 = 0;
        }
        //Mission 23
        else if (missionSelector_02 > 18 && missionSelector_02 <= 19)
        {
            pointTrackerM2 = 0;
        }
        //Mission 24
        else if (missionSelector_02 > 19 && missionSelector_02 <= 20)
        {
            pointTrackerM2 = 0;
            boosterTracker = 0;
        }
        //Mission 27
        else if (missionSelector_02 > 21 && missionSelector_02 <= 22)
        {
            attackParameter = false;
            pointTrackerM2 = 0;
        }
        //Mission 29
        else if (missionSelector_02 > 23 && missionSelector_02 <= 24)
        {
            shootingStarHitTrackerM2 = 0;
        }
        else if (missionSelector_02 > 24 && missionSelector_02 <= 25)
        {
            coinTrackerM2 = 0;
        }
        //Mission 36
        else if (missionSelector_02 > 30 && missionSelector_02 <= 31)
        {
            falconTrackerM2 = 0;
        }
        //Mission 38
        else if (missionSelector_02 > 31 && missionSelector_02 <= 33)
        {
            pointTrackerM2 = 0;
        }
    }

    /// <summary>
    /// Slot 3 version of missionFail_01, zeroing the M3 trackers and the same shared ones.
    /// </summary>
    public void missionFail_03()
    {
        //Mission 1 + 2
        if (missionSelector_03 > 0 && missionSelector_03 <= 1)
        {
            pointTrackerM3 = 0;
        }
        else if (missionSelector_03 > 1 && missionSelector_03 <= 2)
        {
            pointTrackerM3 = 0;
        }

        //Mission 4
        else if (missionSelector_03 > 3 && missionSelector_03 <= 4)
        {
            pointTrackerM3 = 0;
            coinTrackerM3 = 0;
        }
        //Mission 5
        else if (missionSelector_03 > 4 && missionSelector_03 <= 5)
        {
            pointTrackerM3 = 0;
            asteroidCountTrackerM3 = 0;
        }
        //Mission 6
        else if (missionSelector_03 > 5 && missionSelector_03 <= 6)
        {
            pointTrackerM3 = 0;
            cometCountTracker = 0;
        }
        //Mission 8
        else if (missionSelector_03 > 7 && missionSelector_03 <= 8)
        {
            asteroidSmallTrackerM3 = 0;
            asteroidMedTrackerM3 = 0;
            asteroidLargeTrackerM3 = 0;
        }
        //Mission 7
        else if (missionSelector_03 > 6 && missionSelector_03 <= 7)
        {
            asteroidCountTrackerM3 = 0;
        }
        //Mission 11
        else if (missionSelector_03 > 9 && missionSelector_03 <= 10)
        {
            hitTrackerM3 = 0;
        }
        //Mission 20
        else if (missionSelector_03 > 15 && missionSelector_03 <= 16)
        {
            diamondTrackerM3 = 0;
        }
        //Mission 23
        else if (missionSelector_03 > 18 && missionSelector_03 <= 19)
        {
            pointTrackerM3 = 0;
        }
        //Mission 24
        else if (missionSelector_03 > 19 && missionSelector_03 <= 20)
        {
            pointTrackerM3 = 0;
            boosterTracker = 0;
        }
        //Mission 27
        else if (missionSelector_03 > 21 && missionSelector_03 <= 22)
        {
            attackParameter = false;
            pointTrackerM3 = 0;
        }
        //Mission 29
        else if (missionSelector_03 > 23 && missionSelector_03 <= 24)
        {
            shootingStarHitTrackerM3 = 0;
        }
        else if (missionSelector_03 > 24 && missionSelector_03 <= 25)
        {
            coinTrackerM3 = 0;
        }
        //Mission 36
        else if (missionSelector_03 > 30 && missionSelector_03 <= 31)
        {
            falconTrackerM3 = 0;
        }
        //Mission 38
        else if (missionSelector_03 > 31 && missionSelector_03 <= 33)
        {
            pointTrackerM3 = 0;
        }
    }

    /// <summary>
    /// Records the completion of slot 1 both locally and in GameControl, and sets counted1 so the
    /// checker stops testing the slot. It then shows the panel at once if the panel is free, or
    /// polls every second until it is.
    /// </summary>
    public void missionSuccess_01()
    {
        MissionRewardM1 = true;
        activeCompleteText = true;
        GameControl.control.MissionRewardM1 = true;
        mission_01_complete = true;
        counted1 = true;
        // The panel's active state serialises completions, so only one is shown at a time. A
        // second success on the same poll goes to the polling path.
        if (!CompletePanel.activeSelf){
            CompletePanel.SetActive(true);
            MissionDisplay.controller.MissionText();
            activeCompleteText = false;
            CompletedTextPlayedM1 = true;
        }
        else
        {
            // First runs after one second, then repeats every second. CompletedCheckM1 cancels it
            // once it has shown the panel.
            InvokeRepeating("CompletedCheckM1", 1, 1);
        }
    }
    /// <summary>
    /// Slot 2 version of missionSuccess_01, setting counted2 and polling through CompletedCheckM2
    /// when the panel is busy.
    /// </summary>
    public void missionSuccess_02()
    {
        MissionRewardM2 = true;
        activeCompleteText = true;
        GameControl.control.MissionRewardM2 = true;
        mission_02_complete = true;
        counted2 = true;
        if (!CompletePanel.activeSelf)
        {
            CompletePanel.SetActive(true);
            MissionDisplay.controller.MissionText();
            activeCompleteText = false;
            CompletedTextPlayedM2 = true;
        }
        else
        {
            InvokeRepeating("CompletedCheckM2", 1, 1);
        }
    }
    /// <summary>
    /// Slot 3 version of missionSuccess_01, setting counted3 and polling through CompletedCheckM3
    /// when the panel is busy.
    /// </summary>
    public void missionSuccess_03()
    {
        MissionRewardM3 = true;
        activeCompleteText = true;
        GameControl.control.MissionRewardM3 = true;
        mission_03_complete = true;
        counted3 = true;
        if (!CompletePanel.activeSelf)
        {
            CompletePanel.SetActive(true);
            MissionDisplay.controller.MissionText();
            activeCompleteText = false;
            CompletedTextPlayedM3 = true;
        }
        else
        {
            InvokeRepeating("CompletedCheckM3", 1, 1);
        }
    }

    /// <summary>
    /// Called by InvokeRepeating. Once the panel is inactive, it shows the panel for slot 1 and
    /// stops its own repetition by name. While the panel stays active it only logs, and it runs
    /// again one second later.
    /// </summary>
    void CompletedCheckM1()
    {
        if (!CompletePanel.activeSelf)
        {
            CompletePanel.SetActive(true);
            MissionDisplay.controller.MissionText();
            activeCompleteText = false;
            CompletedTextPlayedM1 = true;
            CancelInvoke("CompletedCheckM1");
        }
        else
        {
            Debug.Log("Waiting for Complete animation to finish");
        }
    }
    /// <summary>
    /// Slot 2 version of CompletedCheckM1, cancelling the CompletedCheckM2 repetition once the
    /// panel has been shown.
    /// </summary>
    void CompletedCheckM2()
    {
        if (!CompletePanel.activeSelf)
        {
            CompletePanel.SetActive(true);
            MissionDisplay.controller.MissionText();
            activeCompleteText = false;
            CompletedTextPlayedM2 = true;
            CancelInvoke("CompletedCheckM2");
        }
        else
        {
            Debug.Log("Waiting for Complete animation to finish");
        }
    }
    /// <summary>
    /// Slot 3 version of CompletedCheckM1, cancelling the CompletedCheckM3 repetition once the
    /// panel has been shown.
    /// </summary>
    void CompletedCheckM3()
    {
        if (!CompletePanel.activeSelf)
        {
            CompletePanel.SetActive(true);
            MissionDisplay.controller.MissionText();
            activeCompleteText = false;
            CompletedTextPlayedM3 = true;
            CancelInvoke("CompletedCheckM3");
        }
        else
        {
            Debug.Log("Waiting for Complete animation to finish");
        }
    }
    
    /// <summary>
    /// Always zeroes slot 1's own trackers. A shared tracker is zeroed only when slot 1's selector
    /// is the one that reads it, so clearing one slot does not wipe progress another slot's mission
    /// depends on. MissionGenerator calls this after assigning a new selector, and Start calls it
    /// for slots that are not persistent.
    /// </summary>
    public void ClearParametersM1()
    {
        pointTrackerM1 = 0;
        coinTrackerM1 = 0;
        asteroidCountTrackerM1 = 0;
        hitTrackerM1 = 0;
        diamondTrackerM1 = 0;
        falconTrackerM1 = 0;
        shootingStarHitTrackerM1 = 0;
        if (missionSelector_01 > 5 && missionSelector_01 <= 6)
        {
            cometCountTracker = 0;
        }
        // The size trackers belong to each slot but are zeroed only for selector 8, the only range
        // that reads them.
        if (missionSelector_01 > 7 && missionSelector_01 <= 8)
        {
            asteroidSmallTrackerM1 = 0;
            asteroidMedTrackerM1 = 0;
            asteroidLargeTrackerM1 = 0;
        }
        if (missionSelector_01 > 11 && missionSelector_01 <= 12)
        {
            gamesPlayedTracker = 0;
        }
        if (missionSelector_01 > 12 && missionSelector_01 <= 13)
        {
            shieldBoosterTracker = 0;
        }
        if (missionSelector_01 > 13 && missionSelector_01 <= 14)
        {
            attackBoosterTracker = 0;
        }
        if (missionSelector_01 > 14 && missionSelector_01 <= 15)
        {
            maxAttackTracker = 0;
        }
        if (missionSelector_01 > 17 && missionSelector_01 <= 18)
        {
            turretTracker = 0;
        }
        if (missionSelector_01 > 19 && missionSelector_01 <= 20)
        {
            boosterTracker = 0;
        }
        if (missionSelector_01 > 20 && missionSelector_01 <= 21)
        {
            specOpsTracker = 0;
        }
        if (missionSelector_01 > 26 && missionSelector_01 <= 27)
        {
            reviveCountTracker = 0;
        }
        if (missionSelector_01 > 27 && missionSelector_01 <= 28)
        {
            missileBuyTracker = 0;
        }
        if (missionSelector_01 > 28 && missionSelector_01 <= 29)
        {
            costumeBuyTracker = 0;
        }
        if (missionSelector_01 > 29 && missionSelector_01 <= 30)
        {
            swordBuyTracker = 0;
        }
    }

    /// <summary>
    /// Slot 2 version of ClearParametersM1, gated by missionSelector_02.
    /// </summary>
    public void ClearParametersM2()
    {
        pointTrackerM2 = 0;
        coinTrackerM2 = 0;
        asteroidCountTrackerM2 = 0;
        hitTrackerM2 = 0;
        diamondTrackerM2 = 0;
        falconTrackerM2 = 0;
        shootingStarHitTrackerM2 = 0;
        if (missionSelector_02 > 5 && missionSelector_02 <= 6)
        {
            cometCountTracker = 0;
        }
        if (missionSelector_02 > 7 && missionSelector_02 <= 8)
        {
            asteroidSmallTrackerM2 = 0;
            asteroidMedTrackerM2 = 0;
            asteroidLargeTrackerM2 = 0;
        }
        if (missionSelector_02 > 11 && missionSelector_02 <= 12)
        {
            gamesPlayedTracker = 0;
        }
        if (missionSelector_02 > 12 && missionSelector_02 <= 13)
        {
            shieldBoosterTracker = 0;
        }
        if (missionSelector_02 > 13 && missionSelector_02 <= 14)
        {
            attackBoosterTracker = 0;
        }
        if (missionSelector_02 > 14 && missionSelector_02 <= 15)
        {
            maxAttackTracker = 0;
        }
        if (missionSelector_02 > 17 && missionSelector_02 <= 18)
        {
            turretTracker = 0;
        }
        if (missionSelector_02 > 19 && missionSelector_02 <= 20)
        {
            boosterTracker = 0;
        }
        if (missionSelector_02 > 20 && missionSelector_02 <= 21)
        {
            specOpsTracker = 0;
        }
        if (missionSelector_02 > 26 && missionSelector_02 <= 27)
        {
            reviveCountTracker = 0;
        }
        if (missionSelector_02 > 27 && missionSelector_02 <= 28)
        {
            missileBuyTracker = 0;
        }
        if (missionSelector_02 > 28 && missionSelector_02 <= 29)
        {
            costumeBuyTracker = 0;
        }
        if (missionSelector_02 > 29 && missionSelector_02 <= 30)
        {
            swordBuyTracker = 0;
        }
    }

    /// <summary>
    /// Slot 3 version of ClearParametersM1, gated by missionSelector_03.
    /// </summary>
    public void ClearParametersM3()
    {
        pointTrackerM3 = 0;
        coinTrackerM3 = 0;
        asteroidCountTrackerM3 = 0;
        hitTrackerM3 = 0;
        diamondTrackerM3 = 0;
        falconTrackerM3 = 0;
        shootingStarHitTrackerM3 = 0;
        if (missionSelector_03 > 5 && missionSelector_03 <= 6)
        {
            cometCountTracker = 0;
        }
        if (missionSelector_03 > 7 && missionSelector_03 <= 8)
        {
            asteroidSmallTrackerM3 = 0;
            asteroidMedTrackerM3 = 0;
            asteroidLargeTrackerM3 = 0;
        }
        if (missionSelector_03 > 11 && missionSelector_03 <= 12)
        {
            gamesPlayedTracker = 0;
        }
        if (missionSelector_03 > 12 && missionSelector_03 <= 13)
        {
            shieldBoosterTracker = 0;
        }
        if (missionSelector_03 > 13 && missionSelector_03 <= 14)
        {
            attackBoosterTracker = 0;
        }
        if (missionSelector_03 > 14 && missionSelector_03 <= 15)
        {
            maxAttackTracker = 0;
        }
        if (missionSelector_03 > 17 && missionSelector_03 <= 18)
        {
            turretTracker = 0;
        }
        if (missionSelector_03 > 19 && missionSelector_03 <= 20)
        {
            boosterTracker = 0;
        }
        if (missionSelector_03 > 20 && missionSelector_03 <= 21)
        {
            specOpsTracker = 0;
        }
        if (missionSelector_03 > 26 && missionSelector_03 <= 27)
        {
            reviveCountTracker = 0;
        }
        if (missionSelector_03 > 27 && missionSelector_03 <= 28)
        {
            missileBuyTracker = 0;
        }
        if (missionSelector_03 > 28 && missionSelector_03 <= 29)
        {
            costumeBuyTracker = 0;
        }
        if (missionSelector_03 > 29 && missionSelector_03 <= 30)
        {
            swordBuyTracker = 0;
        }
    }

    /// <summary>
    /// Writes the mission state to a fixed file under Application.persistentDataPath using
    /// BinaryFormatter, replacing the file each time. It runs every 0.5 seconds from Start and
    /// right after each skip. Only selectors, difficulty, persistence flags, parameters and
    /// trackers go into MissionData; the completion, counted and reward flags are not written.
    /// </summary>
    public void Save()
    {
        BinaryFormatter bf = new BinaryFormatter();
        // Creates the save folder on first use, because File.Create throws when the directory does
        // not exist.
        DirectoryInfo dataDirectory = new DirectoryInfo(Application.persistentDataPath + "/sm_save");
        if (!dataDirectory.Exists)
        {
            dataDirectory.Create();
        }

            // File.Create truncates an existing file, so each save fully replaces the previous one
            // instead of appending to it.
            FileStream file = File.Create(Application.persistentDataPath +"/sm_save/sm_ParameterData.dat");

        // Every field copied here must be read back in Load under the same name. A field added on
        // only one side is lost on the next reload.
        MissionData data = new MissionData();

        data.missionSelector_01 = missionSelector_01;
        data.missionSelector_02 = missionSelector_02;
        data.missionSelector_03 = missionSelector_03;

        data.missionDifficulty = missionDifficulty;
        data.mission_01_Tracker = mission_01_Tracker;
        data.mission_02_Tracker = mission_02_Tracker;
        data.mission_03_Tracker = mission_03_Tracker;

        data.mission_01 = mission_01;
        data.mission_02 = mission_02;
        data.mission_03 = mission_03;

        data.persistant_M1 = persistant_M1;
        data.persistant_M2 = persistant_M2;
        data.persistant_M3 = persistant_M3;

        data.mission_01_Difficulty = mission_01_Difficulty;
        data.mission_02_Difficulty = mission_02_Difficulty;
        data.mission_03_Difficulty = mission_03_Difficulty;

        data.mission_01_easy = mission_01_easy;
        data.mission_01_medium = mission_01_medium;
        data.mission_01_hard = mission_01_hard;

        data.mission_02_easy = mission_02_easy;
        data.mission_02_medium = mission_02_medium;
        data.mission_02_hard = mission_02_hard;

        data.mission_03_easy = mission_03_easy;
        data.mission_03_medium = mission_03_medium;
        data.mission_03_hard = mission_03_hard;

        data.pointParameter_01M1 = pointParameter_01M1;
        data.pointParameter_02M1 = pointParameter_02M1;
        data.pointParameter_03M1 = pointParameter_03M1;

        data.pointParameter_01M2 = pointParameter_01M2;
        data.pointParameter_02M2 = pointParameter_02M2;
        data.pointParameter_03M2 = pointParameter_03M2;

        data.pointParameter_01M3 = pointParameter_01M3;
        data.pointParameter_02M3 = pointParameter_02M3;
        data.pointParameter_03M3 = pointParameter_03M3;

        data.coinParameterM1 = coinParameterM1;
        data.coinParameterM2 = coinParameterM2;
        data.coinParameterM3 = coinParameterM3;

        data.falconParameterM1 = falconParameterM1;
        data.falconParameterM2 = falconParameterM2;
        data.falconParameterM3 = falconParameterM3;

        data.shootingStarHitParameterM1 = shootingStarHitParameterM1;
        data.shootingStarHitParameterM2 = shootingStarHitParameterM2;
        data.shootingStarHitParameterM3 = shootingStarHitParameterM3;


        data.hitParameterM1 = hitParameterM1;
        data.hitParameterM2 = hitParameterM2;
        data.hitParameterM3 = hitParameterM3;

        data.diamondParameterM1 = diamondParameterM1;
        data.diamondParameterM2 = diamondParameterM2;
        data.diamondParameterM3 = diamondParameterM3;

        data.asteroidCountParameterM1 = asteroidCountParameterM1;
        data.asteroidCountParameterM2 = asteroidCountParameterM2;
        data.asteroidCountParameterM3 = asteroidCountParameterM3;

        data.asteroidSmallParameter = asteroidSmallParameter;
        data.asteroidMedParameter = asteroidMedParameter;
        data.asteroidLargeParameter = asteroidLargeParameter;

        data.asteroidSmallParameterM1 = asteroidSmallParameterM1;
        data.asteroidSmallParameterM2 = asteroidSmallParameterM2;
        data.asteroidSmallParameterM3 = asteroidSmallParameterM3;

        data.asteroidMedParameterM1 = asteroidMedParameterM1;
        data.asteroidMedParameterM2 = asteroidMedParameterM2;
        data.asteroidMedParameterM3 = asteroidMedParameterM3;

        data.asteroidLargeParameterM1 = asteroidLargeParameterM1;
        data.asteroidLargeParameterM2 = asteroidLargeParameterM2;
        data.asteroidLargeParameterM3 = asteroidLargeParameterM3;

        data.cometCountParameter = cometCountParameter;
        data.turretParameter = turretParameter;
        data.boosterParameter = boosterParameter;

        data.gamesPlayedParameter = gamesPlayedParameter;
        data.shieldBoosterParameter = shieldBoosterParameter;
        data.attackBoosterParameter = attackBoosterParameter;
        data.maxAttackParameter = maxAttackParameter;
        data.specOpsParameter = specOpsParameter;
        data.reviveCountParameter = reviveCountParameter;

        data.missileBuyParameter = missileBuyParameter;
        data.costumeBuyParameter = costumeBuyParameter;
        data.swordBuyParameter = swordBuyParameter;

        data.pointTrackerM1 = pointTrackerM1;
        data.pointTrackerM2 = pointTrackerM2;
        data.pointTrackerM3 = pointTrackerM3;

        data.coinTrackerM1 = coinTrackerM1;
        data.coinTrackerM2 = coinTrackerM2;
        data.coinTrackerM3 = coinTrackerM3;

        data.asteroidCountTrackerM1 = asteroidCountTrackerM1;
        data.asteroidCountTrackerM2 = asteroidCountTrackerM2;
        data.asteroidCountTrackerM3 = asteroidCountTrackerM3;

        data.hitTrackerM1 = hitTrackerM1;
        data.hitTrackerM2 = hitTrackerM2;
        data.hitTrackerM3 = hitTrackerM3;

        data.diamondTrackerM1 = diamondTrackerM1;
        data.diamondTrackerM2 = diamondTrackerM2;
        data.diamondTrackerM3 = diamondTrackerM3;

        data.falconTrackerM1 = falconTrackerM1;
        data.falconTrackerM2 = falconTrackerM2;
        data.falconTrackerM3 = falconTrackerM3;

        data.shootingStarHitTrackerM1 = shootingStarHitTrackerM1;
        data.shootingStarHitTrackerM2 = shootingStarHitTrackerM2;
        data.shootingStarHitTrackerM3 = shootingStarHitTrackerM3;

        data.asteroidSmallTracker = asteroidSmallTracker;
        data.asteroidMedTracker = asteroidMedTracker;
        data.asteroidLargeTracker = asteroidLargeTracker;

        data.asteroidSmallTrackerM1 = asteroidSmallTrackerM1;
        data.asteroidSmallTrackerM2 = asteroidSmallTrackerM2;
        data.asteroidSmallTrackerM3 = asteroidSmallTrackerM3;

        data.asteroidMedTrackerM1 = asteroidMedTrackerM1;
        data.asteroidMedTrackerM2 = asteroidMedTrackerM2;
        data.asteroidMedTrackerM3 = asteroidMedTrackerM3;

        data.asteroidLargeTrackerM1 = asteroidLargeTrackerM1;
        data.asteroidLargeTrackerM2 = asteroidLargeTrackerM2;
        data.asteroidLargeTrackerM3 = asteroidLargeTrackerM3;

        data.cometCountTracker = cometCountTracker;
        data.turretTracker = turretTracker;
        data.boosterTracker = boosterTracker;

        data.gamesPlayedTracker = gamesPlayedTracker;
        data.shieldBoosterTracker = shieldBoosterTracker;
        data.attackBoosterTracker = attackBoosterTracker;
        data.maxAttackTracker = maxAttackTracker;
        data.specOpsTracker = specOpsTracker;
        data.reviveCountTracker = reviveCountTracker;

        data.missileBuyTracker = missileBuyTracker;
        data.costumeBuyTracker = costumeBuyTracker;
        data.swordBuyTracker = swordBuyTracker;


        // Closing the stream after serializing flushes the data to disk and releases the file for
        // the next half-second save.
        bf.Serialize(file, data);
        file.Close();
    }

    /// <summary>
    /// Restores the state written by Save when the file exists. With no file, every field keeps its
    /// serialized scene value, and only the GameControl slot flags decide which slots
    /// MissionGenerator refills.
    /// </summary>
    public void Load()
    {
        if (File.Exists(Application.persistentDataPath + "/sm_save/sm_ParameterData.dat"))
        {
            BinaryFormatter bf = new BinaryFormatter();
            using FileStream file = File.Open(Application.persistentDataPath + "/sm_save/sm_ParameterData.dat", FileMode.Open);
            // The whole object is deserialized before any field is assigned, so an exception
            // during the read leaves every field unchanged.
            MissionData data = (MissionData)bf.Deserialize(file);
            file.Close();

            // The selectors and tier flags restored here decide which targets the reward pass in
            // MissionGenerator rebuilds. The parameters loaded below are recomputed by that pass,
            // while the trackers are kept unless the slot is not persistent.
            missionSelector_01 = data.missionSelector_01;
            missionSelector_02 = data.missionSelector_02;
            missionSelector_03 = data.missionSelector_03;

            missionDifficulty = data.missionDifficulty;
            mission_01_Tracker = data.mission_01_Tracker;
            mission_02_Tracker = data.mission_02_Tracker;
            mission_03_Tracker = data.mission_03_Tracker;

            mission_01 = data.mission_01;
            mission_02 = data.mission_02;
            mission_03 = data.mission_03;

            persistant_M1 = data.persistant_M1;
            persistant_M2 = data.persistant_M2;
            persistant_M3 = data.persistant_M3;

            mission_01_Difficulty = data.mission_01_Difficulty;
            mission_02_Difficulty = data.mission_02_Difficulty;
            mission_03_Difficulty = data.mission_03_Difficulty;

            mission_01_easy = data.mission_01_easy;
            mission_01_medium = data.mission_01_medium;
            mission_01_hard = data.mission_01_hard;

            mission_02_easy = data.mission_02_easy;
            mission_02_medium = data.mission_02_medium;
            mission_02_hard = data.mission_02_hard;

            mission_03_easy = data.mission_03_easy;
                mission_03_medium = data.mission_03_medium;
                mission_03_hard = data.mission_03_hard;

            pointParameter_01M1 = data.pointParameter_01M1;
            pointParameter_02M1 = data.pointParameter_02M1;
            pointParameter_03M1 = data.pointParameter_03M1;

            pointParameter_01M2 = data.pointParameter_01M2;
            pointParameter_02M2 = data.pointParameter_02M2;
            pointParameter_03M2 = data.pointParameter_03M2;

            pointParameter_01M3 = data.pointParameter_01M3;
            pointParameter_02M3 = data.pointParameter_02M3;
            pointParameter_03M3 = data.pointParameter_03M3;

            coinParameterM1 = data.coinParameterM1;
            coinParameterM2 = data.coinParameterM2;
            coinParameterM3 = data.coinParameterM3;

            falconParameterM1 = data.falconParameterM1;
            falconParameterM2 = data.falconParameterM2;
            falconParameterM3 = data.falconParameterM3;

            shootingStarHitParameterM1 = data.shootingStarHitParameterM1;
            shootingStarHitParameterM2 = data.shootingStarHitParameterM2;
            shootingStarHitParameterM3 = data.shootingStarHitParameterM3;

            hitParameterM1 = data.hitParameterM1;
            hitParameterM2 = data.hitParameterM2;
            hitParameterM3 = data.hitParameterM3;

            diamondParameterM1 = data.diamondParameterM1;
            diamondParameterM2 = data.diamondParameterM2;
            diamondParameterM3 = data.diamondParameterM3;

            asteroidCountParameterM1 = data.asteroidCountParameterM1;
            asteroidCountParameterM2 = data.asteroidCountParameterM2;
            asteroidCountParameterM3 = data.asteroidCountParameterM3;

            asteroidSmallParameter = data.asteroidSmallParameter;
            asteroidMedParameter = data.asteroidMedParameter;
            asteroidLargeParameter = data.asteroidLargeParameter;

            asteroidSmallParameterM1 = data.asteroidSmallParameterM1;
            asteroidSmallParameterM2 = data.asteroidSmallParameterM2;
            asteroidSmallParameterM3 = data.asteroidSmallParameterM3;

            asteroidMedParameterM1 = data.asteroidMedParameterM1;
            asteroidMedParameterM2 = data.asteroidMedParameterM2;
            asteroidMedParameterM3 = data.asteroidMedParameterM3;

            asteroidLargeParameterM1 = data.asteroidLargeParameterM1;
            asteroidLargeParameterM2 = data.asteroidLargeParameterM2;
            asteroidLargeParameterM3 = data.asteroidLargeParameterM3;

            cometCountParameter = data.cometCountParameter;
            turretParameter = data.turretParameter;
            boosterParameter = data.boosterParameter;

            gamesPlayedParameter = data.gamesPlayedParameter;
            shieldBoosterParameter = data.shieldBoosterParameter;
            attackBoosterParameter = data.attackBoosterParameter;
            maxAttackParameter = data.maxAttackParameter;
            specOpsParameter = data.specOpsParameter;
            reviveCountParameter = data.reviveCountParameter;

            missileBuyParameter = data.missileBuyParameter;
            costumeBuyParameter = data.costumeBuyParameter;
            swordBuyParameter = data.swordBuyParameter;

            // Restored trackers survive only until Start checks persistence. Slots that are not
            // persistent have them zeroed right after MissionGenerator runs.
            pointTrackerM1 = data.pointTrackerM1;
            pointTrackerM2 = data.pointTrackerM2;
            pointTrackerM3 = data.pointTrackerM3;

            coinTrackerM1 = data.coinTrackerM1;
            coinTrackerM2 = data.coinTrackerM2;
            coinTrackerM3 = data.coinTrackerM3;

            asteroidCountTrackerM1 = data.asteroidCountTrackerM1;
            asteroidCountTrackerM2 = data.asteroidCountTrackerM2;
            asteroidCountTrackerM3 = data.asteroidCountTrackerM3;

            hitTrackerM1 = data.hitTrackerM1;
            hitTrackerM2 = data.hitTrackerM2;
            hitTrackerM3 = data.hitTrackerM3;

            diamondTrackerM1 = data.diamondTrackerM1;
            diamondTrackerM2 = data.diamondTrackerM2;
            diamondTrackerM3 = data.diamondTrackerM3;

            falconTrackerM1 = data.falconTrackerM1;
            falconTrackerM2 = data.falconTrackerM2;
            falconTrackerM3 = data.falconTrackerM3;

            shootingStarHitTrackerM1 = data.shootingStarHitTrackerM1;
            shootingStarHitTrackerM2 = data.shootingStarHitTrackerM2;
            shootingStarHitTrackerM3 = data.shootingStarHitTrackerM3;

            asteroidSmallTracker = data.asteroidSmallTracker;
            asteroidMedTracker = data.asteroidMedTracker;
            asteroidLargeTracker = data.asteroidLargeTracker;

            asteroidSmallTrackerM1 = data.asteroidSmallTrackerM1;
            asteroidSmallTrackerM2 = data.asteroidSmallTrackerM2;
            asteroidSmallTrackerM3 = data.asteroidSmallTrackerM3;

            asteroidMedTrackerM1 = data.asteroidMedTrackerM1;
            asteroidMedTrackerM2 = data.asteroidMedTrackerM2;
            asteroidMedTrackerM3 = data.asteroidMedTrackerM3;

            asteroidLargeTrackerM1 = data.asteroidLargeTrackerM1;
            asteroidLargeTrackerM2 = data.asteroidLargeTrackerM2;
            asteroidLargeTrackerM3 = data.asteroidLargeTrackerM3;

            cometCountTracker = data.cometCountTracker;
            turretTracker = data.turretTracker;
            boosterTracker = data.boosterTracker;

            gamesPlayedTracker = data.gamesPlayedTracker;
            shieldBoosterTracker = data.shieldBoosterTracker;
            attackBoosterTracker = data.attackBoosterTracker;
            maxAttackTracker = data.maxAttackTracker;
            specOpsTracker = data.specOpsTracker;
            reviveCountTracker = data.reviveCountTracker;

            missileBuyTracker = data.missileBuyTracker;
            costumeBuyTracker = data.costumeBuyTracker;
            swordBuyTracker = data.swordBuyTracker;
        }
    }
}
