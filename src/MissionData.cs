/*
 * Holds a flat set of public float and bool fields for three mission slots, with no methods or
 * logic of its own. Fields ending in M1, M2 or M3, or numbered 01, 02 and 03, belong to one slot,
 * while those without a suffix are shared by all slots. The Parameter and Tracker fields come in
 * matching name families, so a target and a running count can sit side by side. Nothing in this
 * class compares them, limits their ranges or keeps related fields consistent. Every field starts
 * at 0 or false.
 */
using UnityEngine;
using System;
using System.Xml.Serialization;

/// <summary>
/// Marked [Serializable] so field-based serializers include its public fields. With no access
/// modifier, the class is internal to its assembly.
/// </summary>
[Serializable]
class MissionData
{
    //parameters
    //mission type - 1,2,3
    public float missionSelector_01 = 0f;
    public float missionSelector_02 = 0f;
    public float missionSelector_03 = 0f;

    //track difficulty level
    public float missionDifficulty = 0f;

    //tracker and checker of the missions
    public float mission_01_Tracker = 0f;
    public float mission_02_Tracker = 0f;
    public float mission_03_Tracker = 0f;

    //reward
    public float mission_01_Reward = 0f;
    public float mission_02_Reward = 0f;
    public float mission_03_Reward = 0f;

    //stores a bool value if a mission is running (Lifetime persistent)
    public bool mission_01 = false;
    public bool mission_02 = false;
    public bool mission_03 = false;

    //stores a bool value if a mission is running in the current scene (Scene persistent)
    public bool persistant_M1 = false;
    public bool persistant_M2 = false;
    public bool persistant_M3 = false;

    /// <summary>
    /// Each slot's difficulty is a float, and the easy/medium/hard bools below encode it a second
    /// time. Nothing here keeps the float and the three bools of a slot consistent, or stops more
    /// than one of those bools from being true.
    /// </summary>
    public float mission_01_Difficulty = 0f;
    public float mission_02_Difficulty = 0f;
    public float mission_03_Difficulty = 0f;

    //mission parameters
    public bool mission_01_easy = false;
    public bool mission_01_medium = false;
    public bool mission_01_hard = false;
    public bool mission_02_easy = false;
    public bool mission_02_medium = false;
    public bool mission_02_hard = false;
    public bool mission_03_easy = false;
    public bool mission_03_medium = false;
    public bool mission_03_hard = false;

    //mission parameters
    public float pointParameter_01M1 = 0f;
    public float pointParameter_02M1 = 0f;
    public float pointParameter_03M1 = 0f;

    public float pointParameter_01M2 = 0f;
    public float pointParameter_02M2 = 0f;
    public float pointParameter_03M2 = 0f;

    public float pointParameter_01M3 = 0f;
    public float pointParameter_02M3 = 0f;
    public float pointParameter_03M3 = 0f;

    public float coinParameterM1 = 0f;
    public float coinParameterM2 = 0f;
    public float coinParameterM3 = 0f;

    //universal tracker
    public float asteroidSmallParameter = 0f;
    public float asteroidMedParameter = 0f;
    public float asteroidLargeParameter = 0f;

    public float asteroidSmallParameterM1 = 0f;
    public float asteroidSmallParameterM2 = 0f;
    public float asteroidSmallParameterM3 = 0f;

    public float asteroidMedParameterM1 = 0f;
    public float asteroidMedParameterM2 = 0f;
    public float asteroidMedParameterM3 = 0f;

    public float asteroidLargeParameterM1 = 0f;
    public float asteroidLargeParameterM2 = 0f;
    public float asteroidLargeParameterM3 = 0f;

    public float asteroidCountParameterM1 = 0f;
    public float asteroidCountParameterM2 = 0f;
    public float asteroidCountParameterM3 = 0f;

    public float hitParameterM1 = 0f;
    public float hitParameterM2 = 0f;
    public float hitParameterM3 = 0f;

    public float diamondParameterM1 = 0f;
    public float diamondParameterM2 = 0f;
    public float diamondParameterM3 = 0f;

    public float falconParameterM1 = 0f;
    public float falconParameterM2 = 0f;
    public float falconParameterM3 = 0f;

    public float shootingStarHitParameterM1 = 0f;
    public float shootingStarHitParameterM2 = 0f;
    public float shootingStarHitParameterM3 = 0f;

    /// <summary>
    /// Comet, turret, booster and games-played values have one shared field each, unlike the
    /// per-slot families above.
    /// </summary>
    public float cometCountParameter = 0f;

    public float turretParameter = 0f;

    public float boosterParameter = 0f;

    public float gamesPlayedParameter = 0f;

    //Mine specific
    public float shieldBoosterParameter = 0f;
    public float attackBoosterParameter = 0f;
    public float maxAttackParameter = 0f;
    public float specOpsParameter = 0f;
    public float reviveCountParameter = 0f;

    //store specific
    public float missileBuyParameter = 0f;
    public float costumeBuyParameter = 0f;
    public float swordBuyParameter = 0f;

    //game tracker
    //point tracker
    public float pointTrackerM1 = 0f;
    public float pointTrackerM2 = 0f;
    public float pointTrackerM3 = 0f;

    //coin tracker
    public float coinTrackerM1 = 0f;
    public float coinTrackerM2 = 0f;
    public float coinTrackerM3 = 0f;

    //asteroid counter
    public float asteroidCountTrackerM1 = 0f;
    public float asteroidCountTrackerM2 = 0f;
    public float asteroidCountTrackerM3 = 0f;

    //hit tracker
    public float hitTrackerM1 = 0f;
    public float hitTrackerM2 = 0f;
    public float hitTrackerM3 = 0f;

    //diamond tracker
    public float diamondTrackerM1 = 0f;
    public float diamondTrackerM2 = 0f;
    public float diamondTrackerM3 = 0f;

    //falcon tracker
    public float falconTrackerM1 = 0f;
    public float falconTrackerM2 = 0f;
    public float falconTrackerM3 = 0f;

    //shooting star hit tracker
    public float shootingStarHitTrackerM1 = 0f;
    public float shootingStarHitTrackerM2 = 0f;
    public float shootingStarHitTrackerM3 = 0f;

    //asteroid size tracker
    public float asteroidSmallTracker = 0f;
    public float asteroidMedTracker = 0f;
    public float asteroidLargeTracker = 0f;

    //size tracker
    public float asteroidSmallTrackerM1 = 0f;
    public float asteroidSmallTrackerM2 = 0f;
    public float asteroidSmallTrackerM3 = 0f;

    public float asteroidMedTrackerM1 = 0f;
    public float asteroidMedTrackerM2 = 0f;
    public float asteroidMedTrackerM3 = 0f;

    public float asteroidLargeTrackerM1 = 0f;
    public float asteroidLargeTrackerM2 = 0f;
    public float asteroidLargeTrackerM3 = 0f;

    public float cometCountTracker = 0f;

    public float turretTracker = 0f;

    public float boosterTracker = 0f;

    public float gamesPlayedTracker = 0f;

    //Mine specific
    public float shieldBoosterTracker = 0f;
    public float attackBoosterTracker = 0f;
    public float maxAttackTracker = 0f;
    public float specOpsTracker = 0f;
    public float reviveCountTracker = 0f;

    //store specific
    public float missileBuyTracker = 0f;
    public float costumeBuyTracker = 0f;
    public float swordBuyTracker = 0f;
}
