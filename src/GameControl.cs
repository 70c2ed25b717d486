/*
 * Keeps the player's progress and the game's shared state in one object that lives from the first
 * scene on. Awake makes the first instance the shared control, keeps it across scene loads and
 * destroys any later copy, then loads the saved PlayerData. Save writes every field that PlayerData
 * shares with this class to persistentDataPath every half second, as MissionHandler saves its
 * MissionData; a missing file means a new player.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;

/// <summary>
/// The shared instance holds saved progress and per-run state; other scripts reach it through
/// control.
/// </summary>
public class GameControl : MonoBehaviour {

	/// <summary>
	/// Set by the first instance's Awake; any script that reads it before then gets null.
	/// </summary>
	public static GameControl control;

	//Saved in PlayerData under the same names
	public float Vault, EtheriumVault, CurrentMissile, CurrentSword, PlayerCostume, HighScore, persistentPoints;
	/// <summary>
	/// Save and Load copy only fields that PlayerData also declares under the same name, so a field
	/// added here without a PlayerData counterpart is not persisted.
	/// </summary>
	public int loginReminderSessionTracker;
	public bool MoveOption_02, TapAttack, facebookFirstLogin, dailyAlertLimiter, coinPhaser, installedFB;
	/// <summary>
	/// Ownership flags for missiles; each Missile_NN_Counted flag records that
	/// MissileMedalConditionChecker has already counted that missile, so a purchase is counted
	/// once.
	/// </summary>
	public bool Missile_00, Missile_01, Missile_02, Missile_03, Missile_04, Missile_05, Missile_06, Missile_07, Missile_08, Missile_09, Missile_10, Missile_11;
	public bool Missile_01_Counted, Missile_02_Counted, Missile_03_Counted, Missile_04_Counted, Missile_05_Counted, Missile_06_Counted, Missile_07_Counted, Missile_08_Counted, Missile_09_Counted, Missile_10_Counted, Missile_11_Counted;
	public bool Missile_99;
	/// <summary>
	/// Costume ownership with the same counted-once pairing, used by costumeMedalConditionCheck.
	/// </summary>
	public bool Costume_00, Costume_01, Costume_02, Costume_03, Costume_04, Costume_05, Costume_06, Costume_07, Costume_08, Costume_09, Costume_10, Costume_11;
	public bool Costume_01_Counted, Costume_02_Counted, Costume_03_Counted, Costume_04_Counted, Costume_05_Counted, Costume_06_Counted, Costume_07_Counted, Costume_08_Counted, Costume_09_Counted, Costume_10_Counted, Costume_11_Counted;
	public bool Costume_8374;
	/// <summary>
	/// Swords have no Counted flags, and TotalSwords is not changed anywhere in this class.
	/// </summary>
	public bool Sword_00, Sword_01, Sword_02, Sword_03, Sword_04, Sword_05, Sword_06, Sword_07, Sword_08, Sword_09, Sword_10, Sword_11;
	public bool S_Booster, A_Booster, M_Booster, SS_Booster, L_Booster;
	public float S_BoosterCount, A_BoosterCount, M_BoosterCount, SS_BoosterCount, L_BoosterCount;
	public bool Tutorial, muteMusic, muteSFX;
	public int soundtrackNumber;
	public bool countedTrack01, countedTrack02, countedTrack03;
	public bool MissionRewardM1, MissionRewardM2, MissionRewardM3;
	public float mission_01_Reward, mission_02_Reward, mission_03_Reward;
	public bool mission_01, mission_02, mission_03;
	public bool firstRun;
	public bool level01_star01, level01_star02, level01_star03;
	public bool level02_star01, level02_star02, level02_star03;
	public bool level03_star01, level03_star02, level03_star03;
	public bool level04_star01, level04_star02, level04_star03;
	public bool level05_star01, level05_star02, level05_star03;
	public bool comicStrip_Intro, comicStrip_01, comicStrip_02, comicStrip_03, comicStrip_04, comicStrip_05;
	public bool level_02, level_03, level_04, level_05;
	public bool level_06;
	public bool bonus_01, bonus_02, bonus_03, bonus_04, bonus_05;
	/// <summary>
	/// Medal progress counters, stored as floats and increased by one at a time, such as
	/// MissileMedalTracker through MissileCounted.
	/// </summary>
	public float UFOMedalTracker, PotatoMedalTracker, BoosterMedalTracker, MissionMedalTracker, TenKMedalTracker, CoinMedalTracker, SANMedalTracker, MANMedalTracker, LANMedalTracker, CometMedalTracker, SurfMedalTracker, MissileMedalTracker, GrooveMedalTracker, CostumeMedalTracker, LifeMedalTracker, HMissionMedalTracker, MMissionMedalTracker, EMissionMedalTracker, TwentyKMedalTracker, ScroogeMedalTracker, SAEMedalTracker, MAEMedalTracker, LAEMedalTracker, LongHaulMedalTracker, RetailerMedalTracker, ArmoryMedalTracker, UltimateMedalTracker, BombMedalTracker, MineMedalTracker, CloseMedalTracker, FailMedalTracker, StarMedalTracker, NukeMedalTracker, GemMedalTracker, DeclinedMedalTracker, ColdCometMedalTracker, PocketHoleMedalTracker, RockletMedalTracker, HanMedalTracker, MusicMedalTracker, RubixMedalTracker, ZombieMedalTracker, PauseMedalTracker, TankMedalTracker;
	public bool UFOMedalPlayed, PotatoMedalPlayed, BoosterMedalPlayed, MissionMedalPlayed, TenKMedalPlayed, CoinMedalPlayed, SANMedalPlayed, MANMedalPlayed, LANMedalPlayed, CometMedalPlayed, SurfMedalPlayed, MissileMedalPlayed, GrooveMedalPlayed, CostumeMedalPlayed, LifeMedalPlayed, HMissionMedalPlayed, MMissionMedalPlayed, EMissionMedalPlayed, TwentyKMedalPlayed, ScroogeMedalPlayed, SAEMedalPlayed, MAEMedalPlayed, LAEMedalPlayed, LongHaulMedalPlayed, RetailerMedalPlayed, ArmoryMedalPlayed, UltimateMedalPlayed, BombMedalPlayed, MineMedalPlayed, CloseMedalPlayed, FailMedalPlayed, StarMedalPlayed, NukeMedalPlayed, GemMedalPlayed, DeclinedMedalPlayed, ColdCometMedalPlayed, PocketHoleMedalPlayed, RockletMedalPlayed, HanMedalPlayed, MusicMedalPlayed, RubixMedalPlayed, ZombieMedalPlayed, PauseMedalPlayed, TankMedalPlayed;
	public float TotalCostumes, TotalMissiles, TotalSwords;

	//Runtime state, not saved
	public float missionSelector, totalBonus, speedModifier, Score, bonusMultiplier, coinValueHolder, diamondCount, star2Count;
	/// <summary>
	/// MissionHold sets inSurvival to false and inLevel to true.
	/// </summary>
	public bool inSurvival, inLevel, spaceStation, scrapYard, bossFight;
	public bool easyMissionActive, mediumMissionActive, hardMissionActive, activeMission;
	public bool level10_star01, level10_star02, level10_star03;
	public bool Pause1, Pause2, Pause3, Pause4, Pause5, Pause6, Pause7, Pause8, Pause9;
	public bool hasMissionCostume, hasMissionSword, hasMissionMissile;
	public bool HighScoreConditionSet;

	void Awake ()
	{
		// The first instance is kept across scene loads and loads the save. Load runs only here,
		// so returning to a scene never reloads the file over progress held in memory.
		if (control == null)
		{
			DontDestroyOnLoad (gameObject);
			control = this;
			Load ();
		}
		else if (control != this)
		{
			// A later copy destroys its whole GameObject, including any other components on it.
			Destroy (gameObject);
		}
	}

	void Start ()
	{
		// Saves right away and then every half second for as long as this object lives.
		InvokeRepeating ("Save", 0f, 0.5f);
	}

	public void Save ()
	{
		BinaryFormatter bf = new BinaryFormatter ();
		// File.Create replaces the previous file, so each save holds only the current values.
		FileStream file = File.Create (Application.persistentDataPath + "/playerInfo.dat");

		PlayerData data = new PlayerData ();
		// Fields are matched by name only; a same-named field of an incompatible type makes
		// SetValue throw and stops the save.
		foreach (FieldInfo field in typeof(PlayerData).GetFields ())
		{
			// A PlayerData field with no public GameControl counterpart is written with its
			// default value.
			FieldInfo mine = typeof(GameControl).GetField (field.Name);
			if (mine != null)
			{
				field.SetValue (data, mine.GetValue (this));
			}
		}

		bf.Serialize (file, data);
		file.Close ();
	}

	public void Load ()
	{
		// With no save file, every field keeps its initial value, which is the new-player state.
		if (File.Exists (Application.persistentDataPath + "/playerInfo.dat"))
		{
			BinaryFormatter bf = new BinaryFormatter ();
			using FileStream file = File.Open (Application.persistentDataPath + "/playerInfo.dat", FileMode.Open);
			// The file must contain a serialized PlayerData, or the cast throws.
			PlayerData data = (PlayerData)bf.Deserialize (file);
			file.Close ();

			foreach (FieldInfo field in typeof(PlayerData).GetFields ())
			{
				FieldInfo mine = typeof(GameControl).GetField (field.Name);
				// GameControl fields with no PlayerData counterpart keep their current values.
				if (mine != null)
				{
					mine.SetValue (this, field.GetValue (data));
				}
			}
		}
	}

	//Called in a story level's Awake: the survival missions are held before any Start reads them,
	//so the level's run neither fails, feeds nor regenerates them.
	public void MissionHold ()
	{
		inSurvival = false;
		inLevel = true;
	}

	//Counts each missile bought since the last check once (Missile_00 comes free) for the missile medals.
	public void MissileMedalConditionChecker ()
	{
		// The Counted flag is set before counting, so a second call adds nothing. Example: owning
		// 01 and 03 on the first call adds 2 to each total; calling again adds 0.
		if (Missile_01 && !Missile_01_Counted) { Missile_01_Counted = true; MissileCounted (); }
		if (Missile_02 && !Missile_02_Counted) { Missile_02_Counted = true; MissileCounted (); }
		if (Missile_03 && !Missile_03_Counted) { Missile_03_Counted = true; MissileCounted (); }
		if (Missile_04 && !Missile_04_Counted) { Missile_04_Counted = true; MissileCounted (); }
		if (Missile_05 && !Missile_05_Counted) { Missile_05_Counted = true; MissileCounted (); }
		if (Missile_06 && !Missile_06_Counted) { Missile_06_Counted = true; MissileCounted (); }
		if (Missile_07 && !Missile_07_Counted) { Missile_07_Counted = true; MissileCounted (); }
		if (Missile_08 && !Missile_08_Counted) { Missile_08_Counted = true; MissileCounted (); }
		if (Missile_09 && !Missile_09_Counted) { Missile_09_Counted = true; MissileCounted (); }
		if (Missile_10 && !Missile_10_Counted) { Missile_10_Counted = true; MissileCounted (); }
		if (Missile_11 && !Missile_11_Counted) { Missile_11_Counted = true; MissileCounted (); }
	}

	void MissileCounted ()
	{
		// TotalMissiles, MissileMedalTracker and ArmoryMedalTracker always rise together, one per
		// newly counted missile.
		TotalMissiles++;
		MissileMedalTracker++;
		ArmoryMedalTracker++;
	}

	//Counts each costume bought since the last check once (Costume_00 comes free) for the costume medals.
	public void costumeMedalConditionCheck ()
	{
		// Example: after Costume_05 is bought, the next call adds 1 to TotalCostumes,
		// CostumeMedalTracker and RetailerMedalTracker, and later calls add nothing for it.
		if (Costume_01 && !Costume_01_Counted) { Costume_01_Counted = true; CostumeCounted (); }
		if (Costume_02 && !Costume_02_Counted) { Costume_02_Counted = true; CostumeCounted (); }
		if (Costume_03 && !Costume_03_Counted) { Costume_03_Counted = true; CostumeCounted (); }
		if (Costume_04 && !Costume_04_Counted) { Costume_04_Counted = true; CostumeCounted (); }
		if (Costume_05 && !Costume_05_Counted) { Costume_05_Counted = true; CostumeCounted (); }
		if (Costume_06 && !Costume_06_Counted) { Costume_06_Counted = true; CostumeCounted (); }
		if (Costume_07 && !Costume_07_Counted) { Costume_07_Counted = true; CostumeCounted (); }
		if (Costume_08 && !Costume_08_Counted) { Costume_08_Counted = true; CostumeCounted (); }
		if (Costume_09 && !Costume_09_Counted) { Costume_09_Counted = true; CostumeCounted (); }
		if (Costume_10 && !Costume_10_Counted) { Costume_10_Counted = true; CostumeCounted (); }
		if (Costume_11 && !Costume_11_Counted) { Costume_11_Counted = true; CostumeCounted (); }
	}

	void CostumeCounted ()
	{
		// The three costume counters always rise together, one per newly counted costume.
		TotalCostumes++;
		CostumeMedalTracker++;
		RetailerMedalTracker++;
	}
}
