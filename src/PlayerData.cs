/*
 * Gathers the player's saved progress into one flat object of bool, int and float fields:
 * currencies, equipped selections, ownership flags for missiles, costumes and swords, level, star
 * and comic strip flags, medal state and settings. It has no constructor or methods, so a new
 * instance starts with every bool false and every number zero until its fields are filled in.
 * Several names match members of GameControl.control used elsewhere here, such as Vault,
 * CoinMedalTracker, ScroogeMedalTracker, CurrentMissile and coinPhaser. Any serializer that
 * matches fields by name will not carry a value across a field rename.
 */
using System;
using UnityEngine;

// This is a little data transportation class. It collects information that's scattered around
// the game into a neat package. To that end, it must be marked serializable. And ALL the fields
// must also be serializable - so this class mostly consists of primitive variable types.

[System.Serializable]

class PlayerData {

	/// <summary>
	/// Vault, the trackers and the selections are floats, which hold whole numbers exactly only up
	/// to 16,777,216; past that, small additions can be rounded away. CurrentMissile holds a
	/// missile number as a float, and HomingTargeter compares the same-named game control value
	/// with 99.
	/// </summary>
	public float Vault, EtheriumVault, CurrentMissile, CurrentSword, PlayerCostume, HighScore, persistentPoints, viewCount, viewCountA1_Coins, viewCountA2_Etherium, viewCountA3_CoinMultiplier, viewCountA4_Boosters;
	/// <summary>
	/// The date is kept as three separate ints, which keeps every field primitive.
	/// </summary>
	public int dayTracker, monthTracker, yearTracker, loginReminderSessionTracker;
	public bool MoveOption_01, MoveOption_02, TapAttack, facebookFirstShare, facebookFirstLogin, dailyAlertLimiter, firstPlayReviveReward, coinPhaser, hasAdFree, dailyReward, dateSet, installedFB;

	/// <summary>
	/// Missiles form two numbered series, 00 to 12 and 99 to 104, and every flag has a _Counted
	/// partner except Missile_12.
	/// </summary>
	public bool Missile_00, Missile_01, Missile_02, Missile_03, Missile_04, Missile_05, Missile_06, Missile_07, Missile_08, Missile_09, Missile_10, Missile_11, Missile_12;
	public bool Missile_00_Counted, Missile_01_Counted, Missile_02_Counted, Missile_03_Counted, Missile_04_Counted, Missile_05_Counted, Missile_06_Counted, Missile_07_Counted, Missile_08_Counted, Missile_09_Counted, Missile_10_Counted, Missile_11_Counted;
	public bool Missile_99, Missile_100, Missile_101, Missile_102, Missile_103, Missile_104;
	public bool Missile_99_Counted, Missile_100_Counted, Missile_101_Counted, Missile_102_Counted, Missile_103_Counted, Missile_104_Counted;
	public bool Missile_102_CanPurchase;

	/// <summary>
	/// Costumes run 00 to 11, each with a _Counted partner, while Costume_8374 stands outside that
	/// series and has none.
	/// </summary>
	public bool Costume_00, Costume_01, Costume_02, Costume_03, Costume_04, Costume_05, Costume_06, Costume_07, Costume_08, Costume_09, Costume_10, Costume_11;
	public bool Costume_00_Counted, Costume_01_Counted, Costume_02_Counted, Costume_03_Counted, Costume_04_Counted, Costume_05_Counted, Costume_06_Counted, Costume_07_Counted, Costume_08_Counted, Costume_09_Counted, Costume_10_Counted, Costume_11_Counted;
	public bool Costume_8374;

	/// <summary>
	/// Swords mirror the first missile series, with flags 00 to 12 and _Counted partners 00 to 11.
	/// </summary>
	public bool Sword_00, Sword_01, Sword_02, Sword_03, Sword_04, Sword_05, Sword_06, Sword_07, Sword_08, Sword_09, Sword_10, Sword_11, Sword_12;
	public bool Sword_00_Counted, Sword_01_Counted, Sword_02_Counted, Sword_03_Counted, Sword_04_Counted, Sword_05_Counted, Sword_06_Counted, Sword_07_Counted, Sword_08_Counted, Sword_09_Counted, Sword_10_Counted, Sword_11_Counted;

	/// <summary>
	/// Boosters pair by prefix with the float counts on the next line, for example S_Booster with
	/// S_BoosterCount.
	/// </summary>
	public bool	S_Booster, A_Booster, M_Booster, SS_Booster, L_Booster;
	public float	S_BoosterCount, A_BoosterCount, M_BoosterCount, SS_BoosterCount, L_BoosterCount;
	public int soundtrackNumber, deleter;
	public bool bonus,Tutorial,ReviveAd, muteMusic, muteSFX, countedTrack01,countedTrack02,countedTrack03, AdFree;

	/// <summary>
	/// Each of the three missions has a reward flag, a float reward amount and a mission flag,
	/// paired by number.
	/// </summary>
	public bool MissionRewardM1, MissionRewardM2, MissionRewardM3;
	public float mission_01_Reward, mission_02_Reward, mission_03_Reward;
	public bool mission_01, mission_02, mission_03;
	public bool firstRun;

	/// <summary>
	/// Star flags exist only for levels one to five, three per level, while the level flags below
	/// run to level_25.
	/// </summary>
	public bool level01_star01, level01_star02, level01_star03;
	public bool level02_star01, level02_star02, level02_star03;
	public bool level03_star01, level03_star02, level03_star03;
	public bool level04_star01, level04_star02, level04_star03;
	public bool level05_star01, level05_star02, level05_star03;
	/// <summary>
	/// Season one has an intro strip plus five numbered strips, and every later season has five
	/// strips and five levels, numbered on from the season before.
	/// </summary>
	public bool comicStrip_Intro, comicStrip_01,comicStrip_02,comicStrip_03,comicStrip_04,comicStrip_05; // SEASON 1
	public bool level_01, level_02, level_03, level_04, level_05;

	public bool comicStrip_06,comicStrip_07,comicStrip_08,comicStrip_09,comicStrip_10; // SEASON 2
	public bool level_06, level_07, level_08, level_09, level_10;

	public bool comicStrip_11,comicStrip_12,comicStrip_13,comicStrip_14,comicStrip_15; // SEASON 3
	public bool level_11, level_12, level_13, level_14, level_15;

	public bool comicStrip_16,comicStrip_17,comicStrip_18,comicStrip_19,comicStrip_20;   // SEASON 4
	public bool level_16, level_17, level_18, level_19, level_20;

	public bool comicStrip_21,comicStrip_22,comicStrip_23,comicStrip_24,comicStrip_25; // SEASON 5
	public bool level_21, level_22, level_23, level_24, level_25;

	public bool season_01;
	public bool season_02;
	public bool season_03;
	public bool season_04;
	public bool season_05;
	public bool S1_Star3;
	public bool S2_Star3;
	public bool S3_Star3;
	public bool S4_Star3;
	public bool S5_Star3;
	public bool bonus_01,bonus_02, bonus_03,  bonus_04, bonus_05;

	public bool hasNewStart;
	public bool hasNewStore;
	public bool hasNewStory;
	public bool hasNewSurvival;
	public bool hasNewOptions;
	public bool hasNewExtras;
	public bool hasNewMissiles;
	public bool hasNewBoosters;
	public bool hasNewCostumes;
	public bool hasNewMissions;
	public bool hasNewMoney;
	public bool hasNewSwords;
	public bool hasNewMedals;
	public bool hasNewCredits;
	public bool hasNewGallery;
	public bool hasnewS1,hasnewS2,hasnewS3,hasnewS4,hasnewS5;
	public bool hasnewL1,hasnewL2,hasnewL3,hasnewL4,hasnewL5;

	/// <summary>
	/// There are 44 medals, each spread across three lists in the same order: a hasNew flag here, a
	/// MedalTracker float and a MedalPlayed bool below. Short forms differ between lists, as in
	/// hasNewHMM, HMissionMedalTracker and HMissionMedalPlayed, so match entries by position.
	/// </summary>
	public bool hasNewUFOM,hasNewPotatoM,hasNewBoosterM,hasNewMissionM,hasNewTenKM,hasNewCoinM,hasNewSANM,hasNewMANM,hasNewLANM,hasNewCometM,hasNewSurfM,hasNewMissileM,hasNewGrooveM,hasNewCostumeM,hasNewLifeM,hasNewHMM,hasNewMMM,hasNewEMM,hasNewTwentyKM,hasNewScroogeM,hasNewSAEM,hasNewMAEM,hasNewLAEM,hasNewLongM,hasNewRetailM,hasNewArmoryM, hasNewUltimateM, hasNewBombM,hasNewMineM,hasNewCloseM,hasNewFailM, hasNewStarM, hasNewNukeM, hasNewGemM, hasNewDeclineM, hasNewColdM, hasNewPocketM, hasNewRockletM, hasNewHanM, hasNewMusicM, hasNewRubixM, hasNewZombieM, hasNewPauseM, hasNewTankM;

	/// <summary>
	/// IAP_Handler raises the same-named CoinMedalTracker and ScroogeMedalTracker on the game
	/// control by each purchase amount.
	/// </summary>
	public float UFOMedalTracker, PotatoMedalTracker, BoosterMedalTracker, MissionMedalTracker, TenKMedalTracker, CoinMedalTracker, SANMedalTracker, MANMedalTracker, LANMedalTracker, CometMedalTracker, SurfMedalTracker, MissileMedalTracker, GrooveMedalTracker, CostumeMedalTracker, LifeMedalTracker,
		HMissionMedalTracker, MMissionMedalTracker, EMissionMedalTracker, TwentyKMedalTracker, ScroogeMedalTracker, SAEMedalTracker, MAEMedalTracker, LAEMedalTracker, LongHaulMedalTracker, RetailerMedalTracker, ArmoryMedalTracker, UltimateMedalTracker, BombMedalTracker, MineMedalTracker, CloseMedalTracker, FailMedalTracker, StarMedalTracker, NukeMedalTracker, GemMedalTracker, DeclinedMedalTracker, ColdCometMedalTracker, PocketHoleMedalTracker, RockletMedalTracker, HanMedalTracker, MusicMedalTracker, RubixMedalTracker, ZombieMedalTracker, PauseMedalTracker, TankMedalTracker;
	public bool MusicMedalCounted_01, MusicMedalCounted_02, MusicMedalCounted_03, MusicMedalCounted_04, MusicMedalCounted_05, MusicMedalCounted_06, MusicMedalCounted_07;

	public bool UFOMedalPlayed, PotatoMedalPlayed, BoosterMedalPlayed, MissionMedalPlayed, TenKMedalPlayed, CoinMedalPlayed,SANMedalPlayed,MANMedalPlayed,LANMedalPlayed,CometMedalPlayed,SurfMedalPlayed,MissileMedalPlayed,GrooveMedalPlayed,
		CostumeMedalPlayed,LifeMedalPlayed,HMissionMedalPlayed,MMissionMedalPlayed,EMissionMedalPlayed,TwentyKMedalPlayed,ScroogeMedalPlayed,SAEMedalPlayed,MAEMedalPlayed,LAEMedalPlayed,LongHaulMedalPlayed,
		RetailerMedalPlayed, ArmoryMedalPlayed, UltimateMedalPlayed, BombMedalPlayed, MineMedalPlayed, CloseMedalPlayed, FailMedalPlayed, StarMedalPlayed, NukeMedalPlayed, GemMedalPlayed, DeclinedMedalPlayed,
		ColdCometMedalPlayed, PocketHoleMedalPlayed, RockletMedalPlayed, HanMedalPlayed, MusicMedalPlayed, RubixMedalPlayed, ZombieMedalPlayed, PauseMedalPlayed, TankMedalPlayed;
	
	/// <summary>
	/// These totals are stored values and are not derived here from the ownership flags.
	/// </summary>
	public float TotalCostumes, TotalMissiles, TotalSwords;
	
}
