/*
 * Holds the medal unlock thresholds and the current medal flags in one persistent instance,
 * reached through the static medalControl. Awake keeps the first instance across scene loads and
 * destroys any later copy. Start then writes the fixed thresholds, replacing whatever the
 * inspector held. MedalOverlay reads each threshold, compares it with a GameControl tracker and
 * writes the result back into the matching bool here.
 */
using UnityEngine;
using UnityEngine.UI;

public class MedalsControl : MonoBehaviour
{
    /// <summary>
    /// Set by the first instance to wake. Later instances destroy their GameObject rather than
    /// replace this reference.
    /// </summary>
    public static MedalsControl medalControl;
    /// <summary>
    /// One threshold per medal, each compared inclusively against its tracker, so a tracker equal
    /// to the value unlocks the medal.
    /// </summary>
    public float UFOMedalMaster;
    public float PotatoMedalMaster;
    public float BoosterMedalMaster;
    public float MissionMedalMaster;
    public float TenKMedalMaster;
    public float CoinMedalMaster;
    public float SANMedalMaster;
    public float MANMedalMaster;
    public float LANMedalMaster;
    public float CometMedalMaster;
    public float SurfMedalMaster;
    public float MissileMedalMaster;
    public float GrooveMedalMaster;
    public float CostumeMedalMaster;
    public float LifeMedalMaster;
    public float HMissionMedalMaster;
    public float MMissionMedalMaster;
    public float EMissionMedalMaster;
    public float TwentyKMedalMaster;
    public float ScroogeMedalMaster;
    public float SAEMedalMaster;
    public float MAEMedalMaster;
    public float LAEMedalMaster;
    public float LongHaulMedalMaster;
    public float RetailerMedalMaster;
    public float ArmoryMedalMaster;
    public float UltimateMedalMaster;
    public float BombMedalMaster;
    public float MineMedalMaster;
    public float CloseMedalMaster;
    public float FailMedalMaster;
    public float StarMedalMaster;
    public float NukeMedalMaster;
    public float GemMedalMaster;
    public float DeclinedMedalMaster;
    public float ColdCometMedalMaster;
    public float PocketHoleMedalsMaster;
    public float RockletMedalMaster;
    public float HanMedalMaster;
    public float MusicMedalMaster;
    public float RubixMedalMaster;
    public float ZombieMedalMaster;
    public float PauseMedalMaster;
    public float TankMedalMaster;

    /// <summary>
    /// Current unlock state per medal. MedalOverlay rewrites these on every check, so a value set
    /// by hand is overwritten within half a second while that check is running.
    /// </summary>
    public bool UFOMedal;
    public bool PotatoMedal;
    public bool BoosterMedal;
    public bool MissionMedal;
    public bool TenKMedal;
    public bool CoinMedal;
    public bool SANMedal;
    public bool MANMedal;
    public bool LANMedal;
    public bool CometMedal;
    public bool SurfMedal;
    public bool MissileMedal;
    public bool GrooveMedal;
    public bool CostumeMedal;
    public bool LifeMedal;
    public bool HMissionMedal;
    public bool MMissionMedal;
    public bool EMissionMedal;
    public bool TwentyKMedal;
    public bool ScroogeMedal;
    public bool SAEMedal;
    public bool MAEMedal;
    public bool LAEMedal;
    public bool LongHaulMedal;
    public bool RetailerMedal;
    public bool ArmoryMedal;
    public bool UltimateMedal;
    public bool BombMedal;
    public bool MineMedal;
    public bool CloseMedal;
    public bool FailMedal;
    public bool StarMedal;
    public bool NukeMedal;
    public bool GemMedal;
    public bool DeclinedMedal;
    public bool ColdCometMedal;
    public bool PocketHoleMedal;
    public bool RockletMedal;
    public bool HanMedal;
    public bool MusicMedal;
    public bool RubixMedal;
    public bool ZombieMedal;
    public bool PauseMedal;
    public bool TankMedal;


    private void Awake()
    {
        if (medalControl == null)
        {
            // Keeps the whole GameObject, including any other components on it, alive across scene
            // loads.
            DontDestroyOnLoad(gameObject);
            medalControl = this;
        }
        else if (medalControl != this)
        {
            // Destroys the entire duplicate GameObject, not only this component, so any other
            // components on a duplicate's object are destroyed with it.
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// Start runs once per object, and this instance persists, so the thresholds are written once.
    /// Any values typed into the inspector for these fields are replaced here.
    /// </summary>
    private void Start()
    {
        UFOMedalMaster = 20f;
        PotatoMedalMaster = 1f;
        BoosterMedalMaster = 1f;
        MissionMedalMaster = 1f;
        TenKMedalMaster = 10000f;
        CoinMedalMaster = 100000f;
        SANMedalMaster = 1000f;
        MANMedalMaster = 750f;
        LANMedalMaster = 500f;
        CometMedalMaster = 100f;
        SurfMedalMaster = 1f;
        MissileMedalMaster = 1f;
        GrooveMedalMaster = 1f;
        CostumeMedalMaster = 1f;
        LifeMedalMaster = 1f;
        HMissionMedalMaster = 25f;
        MMissionMedalMaster = 25f;
        EMissionMedalMaster = 25f;
        TwentyKMedalMaster = 20000f;
        ScroogeMedalMaster = 1000000f;
        SAEMedalMaster = 10000f;
        MAEMedalMaster = 7500f;
        LAEMedalMaster = 5000f;
        LongHaulMedalMaster = 1000000f;
        RetailerMedalMaster = 8f;
        ArmoryMedalMaster = 11f;
        // There are 43 other medals, and each adds 1 to UltimateMedalTracker on its first unlock.
        // Starting from a tracker of 0, 42 first unlocks are enough, so Ultimate can be reached
        // without every other medal.
        UltimateMedalMaster = 42f;
        BombMedalMaster = 10f;
        MineMedalMaster = 100f;
        CloseMedalMaster = 1f;
        FailMedalMaster = 1f;
        StarMedalMaster = 20f;
        NukeMedalMaster = 5f;
        GemMedalMaster = 25f;
        DeclinedMedalMaster = 1f;
        ColdCometMedalMaster = 50f;
        // MedalOverlay reads this exact name, so renaming it means changing that comparison too.
        PocketHoleMedalsMaster = 100000f;
        RockletMedalMaster = 50f;
        HanMedalMaster = 1f;
        MusicMedalMaster = 3f;
        RubixMedalMaster = 50f;
        ZombieMedalMaster = 1f;
        PauseMedalMaster = 1f;
        TankMedalMaster = 1f;
    }
}
