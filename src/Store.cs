/*
 * Runs a shop screen that sells and equips missiles, boosters and costumes and sells missions. All
 * lasting state lives in GameControl.control: the Vault balance, ownership flags, equipped items,
 * booster counts and mission flags. A button first picks an item through SelectMissile,
 * SelectBooster, costumePricer or a mission activator, which stores the private selection, the
 * price field and the owned flag. The Buy and Equip methods then act on that stored selection, so
 * they must follow a pick. Awake hides the three mission panels, Start copies booster state into
 * labels and static flags and paints the missile sprites, and Update keeps the booster count
 * labels current.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


/// <summary>
/// Every public field below is meant to be wired or set in the inspector, though Start overwrites
/// the three mission prices.
/// </summary>
[System.Serializable]

public class Store : MonoBehaviour 
{
	public static Store control;
	//Costume Image
	public Image costumeImage;
	
	//Mission Images
	public Image MissionBackground;
	public Image MissionBriefingBackground;
	
	/// <summary>
	/// Swapped into MissionBackground by the activators and into MissionBriefingBackground by
	/// MissionBuy, one display and one brief per difficulty.
	/// </summary>
	public Sprite EasyMissionDisplay;
	public Sprite MediumMissionDisplay;
	public Sprite HardMissionDisplay;
	
	public Sprite EasyMissionBrief;
	public Sprite MediumMissionBrief;
	public Sprite HardMissionBrief;
	
	//Missile Images
	public Image BasicMissile;
	/// <summary>
	/// UI images for the twelve missile slots. MissileText and MissileImageEquip use this index
	/// order: 0 BasicMissile, 1 CruiserMissile, 2 SpeedDemon, 3 Murf, 4 BlueDefender, 5 Concussor,
	/// 6 SteamPiper, 7 Throwback, 8 BogieHunter, 9 LifeRider, 10 Magnetron, 11 GoldDigger. Index 9
	/// is therefore not the tenth field listed here.
	/// </summary>
	public Image CruiserMissile;
	public Image SpeedDemon;
	public Image Murf;
	public Image BlueDefender;
	public Image Concussor;
	public Image SteamPiper;
	public Image Throwback;
	public Image BogieHunter;
	public Image Magnetron;
	public Image GoldDigger;
	public Image LifeRider;
	
	/// <summary>
	/// Each missile has three sprites. UnEquipped is for a slot that is neither worn nor picked,
	/// Equipped for the slot matching GameControl.control.CurrentMissile, and Selected for the slot
	/// last passed to SelectMissile.
	/// </summary>
	public Sprite BasicMissile_UnEquipped;
	public Sprite CruiserMissile_UnEquipped;
	public Sprite SpeedDemon_UnEquipped;
	public Sprite Murf_UnEquipped;
	public Sprite BlueDefender_UnEquipped;
	public Sprite Concussor_UnEquipped;
	public Sprite SteamPiper_UnEquipped;
	public Sprite Throwback_UnEquipped;
	public Sprite BogieHunter_UnEquipped;
	public Sprite Magnetron_UnEquipped;
	public Sprite GoldDigger_UnEquipped;
	public Sprite LifeRider_UnEquipped;
	
	public Sprite BasicMissile_Equipped;
	public Sprite CruiserMissile_Equipped;
	public Sprite SpeedDemon_Equipped;
	public Sprite Murf_Equipped;
	public Sprite BlueDefender_Equipped;
	public Sprite Concussor_Equipped;
	public Sprite SteamPiper_Equipped;
	public Sprite Throwback_Equipped;
	public Sprite BogieHunter_Equipped;
	public Sprite Magnetron_Equipped;
	public Sprite GoldDigger_Equipped;
	public Sprite LifeRider_Equipped;
	
	public Sprite BasicMissile_Selected;
	public Sprite CruiserMissile_Selected;
	public Sprite SpeedDemon_Selected;
	public Sprite Murf_Selected;
	public Sprite BlueDefender_Selected;
	public Sprite Concussor_Selected;
	public Sprite SteamPiper_Selected;
	public Sprite Throwback_Selected;
	public Sprite BogieHunter_Selected;
	public Sprite Magnetron_Selected;
	public Sprite GoldDigger_Selected;
	public Sprite LifeRider_Selected;
	
	//UI Panels
	public GameObject MissionPanel;
	/// <summary>
	/// These panels are toggled only through SetActive in the MissionWindow, MissionBriefing and
	/// MissionError helpers, and Awake hides all three.
	/// </summary>
	public GameObject MissionBriefPanel;
	public GameObject MissionErrorPanel;
	
	/// <summary>
	/// Selection state written by SelectMissile, SelectBooster, costumePricer and updateCostume.
	/// The Buy and Equip methods read it instead of taking arguments. SelectedCostume is a float
	/// but is compared with whole numbers 0 to 8.
	/// </summary>
	private int SelectedMissile;
	private int SelectedBooster;
	private float SelectedCostume;
	
	/// <summary>
	/// Price of the current pick, replaced by MissileText, BoosterText and costumePricer each time
	/// something is picked. Until then, the inspector value stands.
	/// </summary>
	public int MissilePrice;
	public int BoosterPrice;
	public int CostumePrice;
	

	
	/// <summary>
	/// Start sets the three mission prices to 50, 100 and 500, replacing inspector values.
	/// MissionSkip sets missionSkipPrice to 10, 25 or 50 on each call.
	/// </summary>
	public int easyMissionPrice;
	public int mediumMissionPrice;
	public int hardMissionPrice;
	public int missionSkipPrice;
	
	//Costume Sprites
	public Sprite BasicNinja;
	public Sprite SuperPunk;
	public Sprite AgentMan;
	public Sprite Spacenaut;
	public Sprite ShogunSurfer;
	public Sprite GrooveThang;
	public Sprite SirLance;
	public Sprite Nindroid;
	public Sprite SuperGuy;

	
	
	public Text description;
	public Text descriptionBooster;
	public Text costumePrice;
	public Text costumeDescription;
	/// <summary>
	/// OwnedText writes OWNED or EQUIPPED into m1 to m11 by missile index. The label of a missile
	/// that is not owned keeps whatever text it already had.
	/// </summary>
	public Text m0;
	public Text m1; 
	public Text m2;
	public Text m3;
	public Text m4;
	public Text m5;
	public Text m6;
	public Text m7;
	public Text m8;
	public Text m9;
	public Text m10;
	public Text m11;
	/// <summary>
	/// Count labels for the five booster kinds. Start and, every frame, Update fill them from
	/// GameControl.control's BoosterCount fields.
	/// </summary>
	public Text SB_C;
	
    public Text AB_C;
    public Text MB_C;
	public Text SSB_C;
	public Text LB_C;
	
	public Text MissionDetails;
	public Text SkipPrice;

	/// <summary>
	/// Ownership of the missile or costume picked last, recomputed on each pick. Purchased starts
	/// false and SelectedMissile starts at 0 until SelectMissile runs.
	/// </summary>
	public bool Purchased = false;
	public bool BoosterPurchased;
	public bool CostumePurchased;
	
	/// <summary>
	/// Static copies of GameControl.control's five booster-equipped flags, taken once in Start.
	/// euipBooster writes GameControl's flags and not these, so these keep the values from when the
	/// store started.
	/// </summary>
	public static bool MoneyBooster;
	public static bool ShieldBooster;
	public static bool SwordBooster;
	public static bool StarBooster;
	public static bool LifeBooster;
	
	private AudioSource audio;
	/// <summary>
	/// Played through the AudioSource on this GameObject, which every sound-playing method fetches
	/// with GetComponent at call time and plays with PlayOneShot.
	/// </summary>
	public AudioClip Buy;
	public AudioClip Equip;
	public AudioClip Error;

    /// <summary>
    /// Hides the mission, briefing and error panels before Start, so the store opens with none of
    /// them showing, whatever their state in the scene.
    /// </summary>
    void Awake()
    {
        
        MissionHide();
        BriefHide();
        ErrorHide();
    }

	void Start()
	{
		// OwnedText runs first so the status labels match saved ownership before anything else
		// here changes.
		OwnedText();
		// A snapshot of the equipped-booster flags; later changes through euipBooster do not reach
		// these statics.
		ShieldBooster = GameControl.control.S_Booster;
		SwordBooster = GameControl.control.A_Booster;
		MoneyBooster = GameControl.control.M_Booster;
		StarBooster = GameControl.control.SS_Booster;
		LifeBooster = GameControl.control.L_Booster;

        // Same text that Update writes each frame. Writing it here fills the labels before the
        // first frame renders. Concatenating with an empty string turns each count into its
        // decimal text.
        SB_C.text = "" + GameControl.control.S_BoosterCount;
        AB_C.text = "" + GameControl.control.A_BoosterCount;
        MB_C.text = "" + GameControl.control.M_BoosterCount;
		SSB_C.text = "" + GameControl.control.SS_BoosterCount;
		LB_C.text = "" + GameControl.control.L_BoosterCount;
		
		// SelectedCostume resets to 0 and costume 0 is marked owned on every start, making it the
		// one costume always available to buy-free equipping.
		SelectedCostume = 0;
		GameControl.control.Costume_00 = true;
		easyMissionPrice = 50;
        mediumMissionPrice = 100;
        hardMissionPrice = 500;
		// Paints Equipped on the slot matching CurrentMissile and UnEquipped on the other eleven.
		MissileImageEquip();
    }

    /// <summary>
    /// Rewrites all five count labels every frame, so counts changed by BuyBooster or anywhere else
    /// appear without an explicit refresh call.
    /// </summary>
    void Update()
    {

        SB_C.text = "" + GameControl.control.S_BoosterCount;
        AB_C.text = "" + GameControl.control.A_BoosterCount;
        MB_C.text = "" + GameControl.control.M_BoosterCount;
		SSB_C.text = "" + GameControl.control.SS_BoosterCount;
		LB_C.text = "" + GameControl.control.L_BoosterCount;
    }
	
	/// <summary>
	/// Sets the status label for missiles 1 to 11. It writes EQUIPPED when the missile is owned and
	/// CurrentMissile equals its index, OWNED when it is owned but not equipped, and nothing when
	/// it is not owned. For example, owning missiles 2 and 5 with CurrentMissile 5 gives m2 OWNED
	/// and m5 EQUIPPED. Missile 0 gets no label here.
	/// </summary>
	void OwnedText()
	{
		// Missile 0 is granted on every call, so the basic missile is always owned once the store
		// has started.
		GameControl.control.Missile_00 = true;
		
		if(GameControl.control.Missile_01 && GameControl.control.CurrentMissile != 1)
		{
			m1.text = "OWNED";
		}
		else if(GameControl.control.Missile_01 && GameControl.control.CurrentMissile == 1)
		{
			m1.text = "EQUIPPED";
		}
		
		if(GameControl.control.Missile_02 && GameControl.control.CurrentMissile != 2)
		{
			m2.text = "OWNED";
		}
		else if(GameControl.control.Missile_02 && GameControl.control.CurrentMissile == 2)
		{
			m2.text = "EQUIPPED";
		}
		
		if(GameControl.control.Missile_03 && GameControl.control.CurrentMissile != 3)
		{
			m3.text = "OWNED";
		}
		else if(GameControl.control.Missile_03 && GameControl.control.CurrentMissile == 3)
		{
			m3.text = "EQUIPPED";
		}
		
		if(GameControl.control.Missile_04 && GameControl.control.CurrentMissile != 4)
		{
			m4.text = "OWNED";
		}
		else if(GameControl.control.Missile_04 && GameControl.control.CurrentMissile == 4)
		{
			m4.text = "EQUIPPED";
		}
		
		if(GameControl.control.Missile_05 && GameControl.control.CurrentMissile != 5)
		{
			m5.text = "OWNED";
		}
		else if(GameControl.control.Missile_05 && GameControl.control.CurrentMissile == 5)
		{
			m5.text = "EQUIPPED";
		}
		
		if(GameControl.control.Missile_06 && GameControl.control.CurrentMissile != 6)
		{
			m6.text = "OWNED";
		}
		else if(GameControl.control.Missile_06 && GameControl.control.CurrentMissile == 6)
		{
			m6.text = "EQUIPPED";
		}
		
		if(GameControl.control.Missile_07 && GameControl.control.CurrentMissile != 7)
		{
			m7.text = "OWNED";
		}
		else if(GameControl.control.Missile_07 && GameControl.control.CurrentMissile == 7)
		{
			m7.text = "EQUIPPED";
		}
		
		if(GameControl.control.Missile_08 && GameControl.control.CurrentMissile != 8)
		{
			m8.text = "OWNED";
		}
		else if(GameControl.control.Missile_08 && GameControl.control.CurrentMissile == 8)
		{
			m8.text = "EQUIPPED";
		}
		
		if(GameControl.control.Missile_09 && GameControl.control.CurrentMissile != 9)
		{
			m9.text = "OWNED";
		}
		else if(GameControl.control.Missile_09 && GameControl.control.CurrentMissile == 9)
		{
			m9.text = "EQUIPPED";
		}
		
		if(GameControl.control.Missile_10 && GameControl.control.CurrentMissile != 10)
		{
			m10.text = "OWNED";
		}
		else if(GameControl.control.Missile_10 && GameControl.control.CurrentMissile == 10)
		{
			m10.text = "EQUIPPED";
		}
		
		if(GameControl.control.Missile_11 && GameControl.control.CurrentMissile != 11)
		{
			m11.text = "OWNED";
		}
		else if(GameControl.control.Missile_11 && GameControl.control.CurrentMissile == 11)
		{
			m11.text = "EQUIPPED";
		}
		
		
	}
	
	/// <summary>
	/// Entry point for a missile button. It stores the index, then MissileText refreshes the
	/// description, price, Purchased flag and slot sprites.
	/// </summary>
	public void SelectMissile(int missileNumber)
	{
		SelectedMissile = missileNumber;
		MissileText();
	}
	
	/// <summary>
	/// Walks all twelve indices. For the picked one it writes description and price, copies that
	/// missile's ownership flag into Purchased, and shows the Selected sprite. Every other slot
	/// goes to UnEquipped unless it is the equipped missile, whose sprite is left as it was.
	/// Example: CurrentMissile 3 and a pick of 5 leaves Murf untouched, sets Concussor to Selected
	/// and the other ten to UnEquipped. An index outside 0 to 11 changes no text, price or flag.
	/// </summary>
	void MissileText()
	{
		if(SelectedMissile == 0)
		{
			description.text = "The Basic Missile you start with. How did you get on it in the first place?";
			MissilePrice = 0;
			// Exactly one of these two checks runs, so Purchased always ends equal to Missile_00.
			// Each branch below follows the same pattern for its own flag.
			if(GameControl.control.Missile_00 == true)
			{
				Purchased = true;
			}
			
			if(GameControl.control.Missile_00 == false)
			{
				Purchased = false;
			}
			BasicMissile.sprite = BasicMissile_Selected;
		}
		else if (GameControl.control.CurrentMissile != 0)
		{
			BasicMissile.sprite = BasicMissile_UnEquipped;
		}
		
		if(SelectedMissile == 1)
		{
			description.text = "Just looks cooler, no additional abilities. ('tswhy it's so cheap)";
			MissilePrice = 1000;
			if(GameControl.control.Missile_01 == true)
			{
				Purchased = true;
			}
			
			if(GameControl.control.Missile_01 == false)
			{
				Purchased = false;
			}
			CruiserMissile.sprite = CruiserMissile_Selected;
		}
		else if (GameControl.control.CurrentMissile != 1)
		{
			CruiserMissile.sprite = CruiserMissile_UnEquipped;
		}
		
		if(SelectedMissile == 2)
		{
			description.text = "Improves movement speed for better maneuverability, which means less hitting stuff!";
			MissilePrice = 3000;
			if(GameControl.control.Missile_02 == true)
			{
				Purchased = true;
			}
			
			if(GameControl.control.Missile_02 == false)
			{
				Purchased = false;
			}
			SpeedDemon.sprite = SpeedDemon_Selected;
		}
		else if (GameControl.control.CurrentMissile != 2)
		{
			SpeedDemon.sprite = SpeedDemon_UnEquipped;
		}
		
		if(SelectedMissile == 3)
		{
			description.text = "Deflects those dirty, no good, money stealing shooting stars. It's MURF, or maybe something else!";
			MissilePrice = 5000;
			if(GameControl.control.Missile_03 == true)
			{
				Purchased = true;
			}
			
			if(GameControl.control.Missile_03 == false)
			{
				Purchased = false;
			}
			Murf.sprite = Murf_Selected;
		}
		else if (GameControl.control.CurrentMissile != 3)
		{
			Murf.sprite = Murf_UnEquipped;
		}
		
		if(SelectedMissile == 4)
		{
			description.text = "Starts you off with a shield. (Why didn't you have one to begin with, you're in space?)";
			MissilePrice = 7500;
			if(GameControl.control.Missile_04 == true)
			{
				Purchased = true;
			}
			
			if(GameControl.control.Missile_04 == false)
			{
				Purchased = false;
			}
			BlueDefender.sprite = BlueDefender_Selected;
		}
		else if (GameControl.control.CurrentMissile != 4)
		{
			BlueDefender.sprite = BlueDefender_UnEquipped;
		}
		
		if(SelectedMissile == 5)
		{
			description.text = "Creates a concussive blast around you when you attack...It's also nuclear.";
			MissilePrice = 8000;
			if(GameControl.control.Missile_05 == true)
			{
				Purchased = true;
			}
			
			if(GameControl.control.Missile_05 == false)
			{
				Purchased = false;
			}
			Concussor.sprite = Concussor_Selected;
		}
		else if (GameControl.control.CurrentMissile != 5)
		{
			Concussor.sprite = Concussor_UnEquipped;
		}
		
		if(SelectedMissile == 6)
		{
			description.text = "Allows for a second shield made of iron. At least we think it's iron.";
			MissilePrice = 10000;
			if(GameControl.control.Missile_06 == true)
			{
				Purchased = true;
			}
			
			if(GameControl.control.Missile_06 == false)
			{
				Purchased = false;
			}
			SteamPiper.sprite = SteamPiper_Selected;
		}
		else if (GameControl.control.CurrentMissile != 6)
		{
			SteamPiper.sprite = SteamPiper_UnEquipped;
		}
		
		if(SelectedMissile == 7)
		{
			description.text = "Has a chance to spawn a money feild instead of mines. What, you want more?";
			MissilePrice = 12500;
			if(GameControl.control.Missile_07 == true)
			{
				Purchased = true;
			}
			
			if(GameControl.control.Missile_07 == false)
			{
				Purchased = false;
			}
			Throwback.sprite = Throwback_Selected;
		}
		else if (GameControl.control.CurrentMissile != 7)
		{
			Throwback.sprite = Throwback_UnEquipped;
		}
		
		if(SelectedMissile == 8)
		{
			description.text = "Shoots lasers whenever you attack, and the lasers scale with attack power. Also, lasers.";
			MissilePrice = 20000;
			if(GameControl.control.Missile_08 == true)
			{
			Purchased = true;
			}
			
			if(GameControl.control.Missile_08 == false)
			{
				Purchased = false;
			}
			BogieHunter.sprite = BogieHunter_Selected;
		}
		else if (GameControl.control.CurrentMissile != 8)
		{
			BogieHunter.sprite = BogieHunter_UnEquipped;
		}
		
		// Index 9 maps to LifeRider and its 30000 price, matching the order MissileImageEquip
		// uses.
		if(SelectedMissile == 9)
		{
			description.text = "Gives you a second chance if you 'splode. Quite useful really.";
			MissilePrice = 30000;
			if(GameControl.control.Missile_09 == true)
			{
				Purchased = true;
			}
			
			if(GameControl.control.Missile_09 == false)
			{
				Purchased = false;
			}
			LifeRider.sprite = LifeRider_Selected;
		}
		else if (GameControl.control.CurrentMissile != 9)
		{
			LifeRider.sprite = LifeRider_UnEquipped;
		}
		
		if(SelectedMissile == 10)
		{
			description.text = "Uses powerful magnets to pull coins towards you, even though gold isn't 'magnetic' per se. Pshh physics.";
			MissilePrice = 35000;
			if(GameControl.control.Missile_10 == true)
			{
				Purchased = true;
			}
			
			if(GameControl.control.Missile_10 == false)
			{
				Purchased = false;
			}
			Magnetron.sprite = Magnetron_Selected;
		}
		else if (GameControl.control.CurrentMissile != 10)
		{
			Magnetron.sprite = Magnetron_UnEquipped;
		}
		
		if(SelectedMissile == 11)
		{
			description.text = "Made of solid gold, needlessly ornate, and makes coins worth double. Yes this stacks.";
			MissilePrice = 60000;
			if(GameControl.control.Missile_11 == true)
			{
				Purchased = true;
			}
			
			if(GameControl.control.Missile_11 == false)
			{
				Purchased = false;
			}
			GoldDigger.sprite = GoldDigger_Selected;
		}
		else if (GameControl.control.CurrentMissile != 11)
		{
			GoldDigger.sprite = GoldDigger_UnEquipped;
		}		
	}
	
	/// <summary>
	/// Acts on the missile last picked. If it is not owned and the Vault covers MissilePrice, the
	/// price is deducted, ownership is recorded, the labels refresh and the buy sound plays. If the
	/// Vault falls short, it stays untouched, the insufficient-funds controller is called and
	/// DeclinedMedalTracker rises by one. Example: a Vault of 4000 buying SpeedDemon at 3000 leaves
	/// 1000.
	/// </summary>
	public void BuyMissile()
	{
		if(!Purchased)
		{
			if(GameControl.control.Vault >= MissilePrice)
			{	
				// Deducting and then calling updateMissile changes the balance and the ownership
				// flag in the same call. OwnedText then shows OWNED for the new missile, since
				// buying does not equip it.
				GameControl.control.Vault -= MissilePrice;
				updateMissile();
				OwnedText();
				description.text = "Purchase Successful";
				// Set on every successful missile purchase, whichever missile was bought.
				GameControl.control.hasMissionMissile = true;
				// A local AudioSource is fetched from this GameObject here and in every other
				// method that plays a sound.
				AudioSource audio = GetComponent<AudioSource>();
				audio.clip = Buy;
				audio.PlayOneShot(Buy);
			}
			else
			{
				description.text = "Whoa there big spender, looks like you are short on cash!";
				InsufficientFunds.controller.OpenInsCoinsPanel();
				AudioSource audio = GetComponent<AudioSource>();
				audio.clip = Error;
				audio.PlayOneShot(Error);

                GameControl.control.DeclinedMedalTracker++;
			}
            // Runs after both the success and the short-of-cash outcomes, but not when the missile
            // was already owned.
            GameControl.control.MissileMedalConditionChecker();
		}
		else if(Purchased)
		{
			// Already owned: no money moves and no medal check runs.
			description.text = "No need to buy it twice, it's not like you can ride two of them.";
      		AudioSource audio = GetComponent<AudioSource>();
			audio.clip = Error;
			audio.PlayOneShot(Error);

		}
	}
	
	/// <summary>
	/// Marks the missile at SelectedMissile as owned in GameControl and sets Purchased, so a second
	/// BuyMissile on the same pick is refused. An index outside 0 to 11 changes nothing.
	/// </summary>
	public void updateMissile()
	{
		if (SelectedMissile == 0)
		{
			GameControl.control.Missile_00 = true;
			Purchased = true;
		}
		else if (SelectedMissile == 1)
		{
			GameControl.control.Missile_01 = true;
			Purchased = true;
		}
		else if (SelectedMissile == 2)
		{
			GameControl.control.Missile_02 = true;
			Purchased = true;
		}
		else if (SelectedMissile == 3)
		{
			GameControl.control.Missile_03 = true;
			Purchased = true;
		}
		else if (SelectedMissile == 4)
		{
			GameControl.control.Missile_04 = true;
			Purchased = true;
		}
		else if (SelectedMissile == 5)
		{
			GameControl.control.Missile_05 = true;
			Purchased = true;
		}
		else if (SelectedMissile == 6)
		{
			GameControl.control.Missile_06 = true;
			Purchased = true;
		}
		else if (SelectedMissile == 7)
		{
			GameControl.control.Missile_07 = true;
			Purchased = true;
		}
		else if (SelectedMissile == 8)
		{
			GameControl.control.Missile_08 = true;
			Purchased = true;
		}
		else if (SelectedMissile == 9)
		{
			GameControl.control.Missile_09 = true;
			Purchased = true;
		}
		else if (SelectedMissile == 10)
		{
			GameControl.control.Missile_10 = true;
			Purchased = true;
		}
		else if (SelectedMissile == 11)
		{
			GameControl.control.Missile_11 = true;
			Purchased = true;
		}
	}
	
	/// <summary>
	/// Requires Purchased from the last pick. On success it stores the index as CurrentMissile,
	/// then repaints every slot and status label, so the missile equipped before drops back to
	/// UnEquipped and OWNED.
	/// </summary>
	public void EquipMissile()
	{
		if(Purchased)
		{
			GameControl.control.CurrentMissile = SelectedMissile;
			description.text = "Equipped";
			MissileImageEquip();
			OwnedText();
			AudioSource audio = GetComponent<AudioSource>();
			audio.clip = Equip;
			audio.PlayOneShot(Equip);
		}
		else if(!Purchased)
		{
			description.text = "You don't own this missile.";
			AudioSource audio = GetComponent<AudioSource>();
			audio.clip = Error;
			audio.PlayOneShot(Error);
		}
	}
	
	/// <summary>
	/// Unlike MissileText, this overwrites every slot: Equipped for the index equal to
	/// CurrentMissile and UnEquipped for the rest, which also clears any Selected highlight. A
	/// CurrentMissile outside 0 to 11 leaves all twelve UnEquipped.
	/// </summary>
	public void MissileImageEquip()
	{
		if (GameControl.control.CurrentMissile == 0)
		{
			BasicMissile.sprite = BasicMissile_Equipped;
		}
		else
		{
			BasicMissile.sprite = BasicMissile_UnEquipped;
		}
		
		if (GameControl.control.CurrentMissile == 1)
		{
			CruiserMissile.sprite = CruiserMissile_Equipped;
		}
		else
		{
			CruiserMissile.sprite = CruiserMissile_UnEquipped;
		}
		
		if (GameControl.control.CurrentMissile == 2)
		{
			SpeedDemon.sprite = SpeedDemon_Equipped;
		}
		else
		{
			SpeedDemon.sprite = SpeedDemon_UnEquipped;
		}
		
		if (GameControl.control.CurrentMissile == 3)
		{
			Murf.sprite = Murf_Equipped;
		}
		else
		{
			Murf.sprite = Murf_UnEquipped;
		}
		
		if (GameControl.control.CurrentMissile == 4)
		{
			BlueDefender.sprite = BlueDefender_Equipped;
		}
		else
		{
			BlueDefender.sprite = BlueDefender_UnEquipped;
		}
		
		if (GameControl.control.CurrentMissile == 5)
		{
			Concussor.sprite = Concussor_Equipped;
		}
		else
		{
			Concussor.sprite = Concussor_UnEquipped;
		}
		
		if (GameControl.control.CurrentMissile == 6)
		{
			SteamPiper.sprite = SteamPiper_Equipped;
		}
		else
		{
			SteamPiper.sprite = SteamPiper_UnEquipped;
		}
		
		if (GameControl.control.CurrentMissile == 7)
		{
			Throwback.sprite = Throwback_Equipped;
		}
		else
		{
			Throwback.sprite = Throwback_UnEquipped;
		}
		
		if (GameControl.control.CurrentMissile == 8)
		{
			BogieHunter.sprite = BogieHunter_Equipped;
		}
		else
		{
			BogieHunter.sprite = BogieHunter_UnEquipped;
		}
		
		if (GameControl.control.CurrentMissile == 9)
		{
			LifeRider.sprite = LifeRider_Equipped;
		}
		else
		{
			LifeRider.sprite = LifeRider_UnEquipped;
		}
		
		if (GameControl.control.CurrentMissile == 10)
		{
			Magnetron.sprite = Magnetron_Equipped;
		}
		else
		{
			Magnetron.sprite = Magnetron_UnEquipped;
		}
		
		if (GameControl.control.CurrentMissile == 11)
		{
			GoldDigger.sprite = GoldDigger_Equipped;
		}
		else
		{
			GoldDigger.sprite = GoldDigger_UnEquipped;
		}
		

	}
	
	/// <summary>
	/// Stores the booster index and updates its description and price. An index of 0 or above 5
	/// leaves both as they were.
	/// </summary>
	public void SelectBooster(int boosterNumber)
	{
		SelectedBooster = boosterNumber;
		BoosterText();
	}
	
	/// <summary>
	/// Prices by index: 1 shield 1000, 2 attack 1500, 3 coin multiplier 1000, 4 shooting-star
	/// inversion 2500, 5 revive 3500. The same indices map to the S_, A_, M_, SS_ and L_ fields in
	/// GameControl.
	/// </summary>
	public void BoosterText()
	{
		if(SelectedBooster == 1)
		{
			descriptionBooster.text = "Starts you off with a maximum shield. One time use. (Stacks with some missiles).";
			BoosterPrice = 1000;
		}
		else if (SelectedBooster == 2)
		{
			descriptionBooster.text = "Starts you off with maximum attack power. All the better to cut stuff with. One time use.";
			BoosterPrice = 1500;
		}
		else if (SelectedBooster == 3)
		{
			descriptionBooster.text = "Starts you off with 2X Coin multiplier. One time use. (Stacks with some missiles).";
			BoosterPrice = 1000;
		}
		else if (SelectedBooster == 4)
		{
			descriptionBooster.text = "Inverts the effect of shooting stars. (They give you money instead).";
			BoosterPrice = 2500;
		}
		else if (SelectedBooster == 5)
		{
			descriptionBooster.text = "Revives you once in a game. Does not immediately activate.";
			BoosterPrice = 3500;
		}
	}
	
	/// <summary>
	/// Boosters have no owned check, so each successful purchase deducts BoosterPrice and adds one
	/// to the matching count. Example: a Vault of 3000 buying two attack boosters at 1500 each
	/// leaves 0 and raises A_BoosterCount by 2. A third attempt is declined and raises
	/// DeclinedMedalTracker.
	/// </summary>
	public void BuyBooster()
	{
		if(GameControl.control.Vault >= BoosterPrice)
		{	
			GameControl.control.Vault -= BoosterPrice;
			updateBooster();
			OwnedText();
			descriptionBooster.text = "Purchase Successful";
			AudioSource audio = GetComponent<AudioSource>();
			audio.clip = Buy;
			audio.PlayOneShot(Buy);
			
			// The count rises after the deduction and the sound, and Update shows the new number
			// on the next frame.
			if (SelectedBooster == 1)
			{
				GameControl.control.S_BoosterCount ++;
			}
			else if (SelectedBooster == 2)
			{
				GameControl.control.A_BoosterCount ++;
			}
			else if (SelectedBooster == 3)
			{
				GameControl.control.M_BoosterCount ++;
			}
			else if (SelectedBooster == 4)
			{
				GameControl.control.SS_BoosterCount ++;
			}
			else if (SelectedBooster == 5)
			{
				GameControl.control.L_BoosterCount ++;
			}
			
		}
		else
		{
			// A shortfall leaves the Vault and the counts unchanged. Unlike BuyMissile, this opens
			// no insufficient-funds panel and runs no medal check.
			descriptionBooster.text = "Whoa there big spender, looks like you are short on cash!";
			AudioSource audio = GetComponent<AudioSource>();
			audio.clip = Error;
			audio.PlayOneShot(Error);

            GameControl.control.DeclinedMedalTracker++;
		}
	}
	
	/// <summary>
	/// For boosters 1 to 4, sets GameControl's equipped flag when it is not already set and the
	/// count is non-zero, and adds one to BoosterMedalTracker. The count is not reduced here. An
	/// already equipped booster only gets a message, with no sound. A zero count gets a message and
	/// the error sound.
	/// </summary>
	public void euipBooster()
	{
		if (SelectedBooster == 1)
		{
			if(GameControl.control.S_Booster)
			{
				descriptionBooster.text = "You already have this booster equipped.";
			}
			else if (GameControl.control.S_BoosterCount != 0)
			{
				GameControl.control.S_Booster = true;
				descriptionBooster.text = "Booster equipped! It's effects will appear in your next run.";
                GameControl.control.BoosterMedalTracker += 1;
            }
			else if (GameControl.control.S_BoosterCount == 0)
			{
				descriptionBooster.text = "Looks like you don't have any of these boosters to equip.";
				
				AudioSource audio = GetComponent<AudioSource>();
				audio.clip = Error;
				audio.PlayOneShot(Error);
			}
		}
		else if (SelectedBooster == 2)
		{
			if(GameControl.control.A_Booster)
			{
				descriptionBooster.text = "You already have this booster equipped.";
			}
			else if (GameControl.control.A_BoosterCount != 0)
			{
				GameControl.control.A_Booster = true;
				descriptionBooster.text = "Booster equipped! It's effects will appear in your next run.";
				GameControl.control.BoosterMedalTracker += 1;
            }
			else if (GameControl.control.A_BoosterCount == 0)
			{
				descriptionBooster.text = "Looks like you don't have any of these boosters to equip.";
				
				AudioSource audio = GetComponent<AudioSource>();
				audio.clip = Error;
				audio.PlayOneShot(Error);
			}
		}
		else if (SelectedBooster == 3)
		{
			if(GameControl.control.M_Booster)
			{
				descriptionBooster.text = "You already have this booster equipped.";
			}
			else if (GameControl.control.M_BoosterCount != 0)
			{
				GameControl.control.M_Booster = true;
				descriptionBooster.text = "Booster equipped! It's effects will appear in your next run.";
				GameControl.control.BoosterMedalTracker += 1;
            }
			else if (GameControl.control.M_BoosterCount == 0)
			{
				descriptionBooster.text = "Looks like you don't have any of these boosters to equip.";
				
				AudioSource audio = GetComponent<AudioSource>();
				audio.clip = Error;
				audio.PlayOneShot(Error);
			}
		}
		else if (SelectedBooster == 4)
		{
			if(GameControl.control.SS_Booster)
			{
				descriptionBooster.text = "You already have this booster equipped.";
			}
			else if (GameControl.control.SS_BoosterCount != 0)
			{
				GameControl.control.SS_Booster = true;
				descriptionBooster.text = "Booster equipped! It's effects will appear in your next run.";
				GameControl.control.BoosterMedalTracker += 1;
            }
			else if (GameControl.control.SS_BoosterCount == 0)
			{
				descriptionBooster.text = "Looks like you don't have any of these boosters to equip.";
				
				AudioSource audio = GetComponent<AudioSource>();
				audio.clip = Error;
				audio.PlayOneShot(Error);
			}
		}
		else if (SelectedBooster == 5)
		{
				// The revive booster at index 5 always gets the error response here, whatever its
				// count, so this class never sets its equipped flag.
				descriptionBooster.text = "You can't equip this here. You'll have to use it during a run.";
				
				AudioSource audio = GetComponent<AudioSource>();
				audio.clip = Error;
				audio.PlayOneShot(Error);
		}
	}
	
	/// <summary>
	/// Each index from 1 to 5 sets BoosterPurchased to true in the same way. Any other index leaves
	/// it unchanged.
	/// </summary>
	public void updateBooster()
	{
		if (SelectedBooster == 1)
		{
			BoosterPurchased = true;
		}
		else if (SelectedBooster == 2)
		{
			BoosterPurchased = true;
		}
		else if (SelectedBooster == 3)
		{
			BoosterPurchased = true;
		}
		else if (SelectedBooster == 4)
		{
			BoosterPurchased = true;
		}
		else if (SelectedBooster == 5)
		{
			BoosterPurchased = true;
		}
	}
	
	/// <summary>
	/// Relies on costumePricer having run for the current costume, since CostumePrice and
	/// CostumePurchased come from it. Success deducts the price and records ownership through
	/// updateCostume. A shortfall raises DeclinedMedalTracker. costumeMedalConditionCheck runs
	/// after either outcome, but not when the costume is already owned.
	/// </summary>
	public void BuyCostume()
	{
		if(!CostumePurchased)
		{
			if(GameControl.control.Vault >= CostumePrice)
			{	
				GameControl.control.Vault -= CostumePrice;
				updateCostume();
				costumeDescription.text = "Purchase Successful";
				AudioSource audio = GetComponent<AudioSource>();
				audio.clip = Buy;
				audio.PlayOneShot(Buy);
				
				
			}
			else
			{
				costumeDescription.text = "Whoa there big spender, looks like you are short on cash!";
				AudioSource audio = GetComponent<AudioSource>();
				audio.clip = Error;
				audio.PlayOneShot(Error);

                GameControl.control.DeclinedMedalTracker++;
            }
            GameControl.control.costumeMedalConditionCheck();
        }
		else if(CostumePurchased)
		{
			costumeDescription.text = "No need to buy it twice, it's not like you can wear two of them.";
      		AudioSource audio = GetComponent<AudioSource>();
			audio.clip = Error;
			audio.PlayOneShot(Error);

		}
	}
	
		/// <summary>
		/// Re-reads CostumeHandler.currentCostume instead of relying on the stored SelectedCostume,
		/// then sets the matching Costume_00 to Costume_08 flag and CostumePurchased. A value other
		/// than 0 to 8 marks nothing.
		/// </summary>
		public void updateCostume()
	{
		SelectedCostume = CostumeHandler.currentCostume;
		if (SelectedCostume == 0)
		{
			GameControl.control.Costume_00 = true;
			CostumePurchased = true;
		}
		else if (SelectedCostume == 1)
		{
			GameControl.control.Costume_01 = true;
			CostumePurchased = true;
		}
		else if (SelectedCostume == 2)
		{
			GameControl.control.Costume_02 = true;
			CostumePurchased = true;
		}
		else if (SelectedCostume == 3)
		{
			GameControl.control.Costume_03 = true;
			CostumePurchased = true;
		}
		else if (SelectedCostume == 4)
		{
			GameControl.control.Costume_04 = true;
			CostumePurchased = true;
		}
		
		else if (SelectedCostume == 5)
		{
			GameControl.control.Costume_05 = true;
			CostumePurchased = true;
		}
		
		else if (SelectedCostume == 6)
		{
			GameControl.control.Costume_06 = true;
			CostumePurchased = true;
		}
		
		else if (SelectedCostume == 7)
		{
			GameControl.control.Costume_07 = true;
			CostumePurchased = true;
		}
		
		else if (SelectedCostume == 8)
		{
			GameControl.control.Costume_08 = true;
			CostumePurchased = true;
		}
	}
	
	/// <summary>
	/// Reads CostumeHandler.currentCostume into SelectedCostume, then sets CostumePrice and copies
	/// the saved ownership flag into CostumePurchased. Prices by index: 0 free, 1 1500, 2 2000, 3
	/// 3000, 4 3500, 5 6000, 6 6500, 7 12000, 8 30000. Example: an unowned costume 4 gives
	/// CostumePrice 3500 and CostumePurchased false.
	/// </summary>
	public void costumePricer()
	{
		SelectedCostume = CostumeHandler.currentCostume;
		if (SelectedCostume == 0)
			{
				CostumePrice = 0;
				if(GameControl.control.Costume_00 == true)
				{
					CostumePurchased = true;
				}
				else
				{
					CostumePurchased = false;
				}
			}
		else if (SelectedCostume == 1)
			{
				CostumePrice = 1500;
				if(GameControl.control.Costume_01 == true)
				{
					CostumePurchased = true;
				}
				else
				{
					CostumePurchased = false;
				}
			}
		else if (SelectedCostume == 2)
			{
				CostumePrice = 2000;
				if(GameControl.control.Costume_02 == true)
				{
					CostumePurchased = true;
				}
				else
				{
					CostumePurchased = false;
				}
			}
		else if (SelectedCostume == 3)
			{
				CostumePrice = 3000;
				if(GameControl.control.Costume_03 == true)
				{
					CostumePurchased = true;
				}
				else
				{
					CostumePurchased = false;
				}
			}
		else if (SelectedCostume == 4)
			{
				CostumePrice = 3500;
				if(GameControl.control.Costume_04 == true)
				{
					CostumePurchased = true;
				}
				else
				{
					CostumePurchased = false;
				}
			}
		else if (SelectedCostume == 5)
			{
				CostumePrice = 6000;
				if(GameControl.control.Costume_05 == true)
				{
					CostumePurchased = true;
				}
				else
				{
					CostumePurchased = false;
				}
			}
		else if (SelectedCostume == 6)
			{
				CostumePrice = 6500;
				if(GameControl.control.Costume_06 == true)
				{
					CostumePurchased = true;
				}
				else
				{
					CostumePurchased = false;
				}
			}
		else if (SelectedCostume == 7)
			{
				CostumePrice = 12000;
				if(GameControl.control.Costume_07 == true)
				{
					CostumePurchased = true;
				}
				else
				{
					CostumePurchased = false;
				}
			}
		else if (SelectedCostume == 8)
			{
				CostumePrice = 30000;
				if(GameControl.control.Costume_08 == true)
				{
					CostumePurchased = true;
				}
				else
				{
					CostumePurchased = false;
				}
			}
	}
	
	/// <summary>
	/// Uses SelectedCostume and CostumePurchased as last set by costumePricer or updateCostume, and
	/// does not re-read CostumeHandler. The costume equipped is therefore the one last priced or
	/// bought, and PlayerCostume receives the float value.
	/// </summary>
	public void equipCostume()
	{

		if(CostumePurchased)
		{
			GameControl.control.PlayerCostume = SelectedCostume;
			costumeDescription.text = "Style updated.";
			AudioSource audio = GetComponent<AudioSource>();
			audio.clip = Equip;
			audio.PlayOneShot(Equip);
		}
		else if(!CostumePurchased)
		{
			costumeDescription.text = "You don't own this costume.";
			AudioSource audio = GetComponent<AudioSource>();
			audio.clip = Error;
			audio.PlayOneShot(Error);
		}
		
	}
	
	/// <summary>
	/// Only sets a difficulty flag while no mission is active. The other activators do not clear
	/// this flag, so MissionDeActivator must run before switching difficulty. Otherwise MissionBuy
	/// sees several flags and takes easy first, then medium, then hard.
	/// </summary>
	public void easyMissionActivator()
	{
		if (!GameControl.control.activeMission)
		{
			GameControl.control.easyMissionActive = true;
			MissionBackground.sprite = EasyMissionDisplay;
		
		}
		else
		{
			AudioSource audio = GetComponent<AudioSource>();
			audio.clip = Error;
			audio.PlayOneShot(Error);
			// A mission is already running: the error panel opens and no flag changes.
			MissionError(true);
		}
	}
	
	public void mediumMissionActivator()
	{
		if (!GameControl.control.activeMission)
		{
			GameControl.control.mediumMissionActive = true;
			MissionBackground.sprite = MediumMissionDisplay;
		}
		else
		{
			AudioSource audio = GetComponent<AudioSource>();
			audio.clip = Error;
			audio.PlayOneShot(Error);
			MissionError(true);
		}
			
	}
	
	public void hardMissionActivator()
	{
		if (!GameControl.control.activeMission)
		{
			GameControl.control.hardMissionActive = true;
			MissionBackground.sprite = HardMissionDisplay;
		}
		else
		{
			AudioSource audio = GetComponent<AudioSource>();
			audio.clip = Error;
			audio.PlayOneShot(Error);
			MissionError(true);
		}
	}
	
	/// <summary>
	/// Clears all three difficulty flags without touching activeMission, so a mission that was
	/// already bought stays active.
	/// </summary>
	public void MissionDeActivator()
	{
		GameControl.control.easyMissionActive = false;
		GameControl.control.mediumMissionActive = false;
		GameControl.control.hardMissionActive = false;		
	}
	
	/// <summary>
	/// Charges the price of the first set flag, checked easy, then medium, then hard. It then marks
	/// a mission active, shows that briefing and the mission panel, has
	/// SpecOpsHandler.MissionControl generate the mission, and sets the skip price label. Example:
	/// an easy flag and a Vault of 120 leave 70. With enough money but a mission already active,
	/// nothing changes. A shortfall only raises DeclinedMedalTracker, with no sound.
	/// </summary>
	public void MissionBuy()
	{
		if(GameControl.control.easyMissionActive)
		{
			if(GameControl.control.Vault >= easyMissionPrice && !GameControl.control.activeMission)
			{
				GameControl.control.Vault -= easyMissionPrice;
				// activeMission is set before generation, so from here on the activators and
				// MissionDisplay refuse further missions.
				GameControl.control.activeMission = true;
				MissionBriefingBackground.sprite = EasyMissionBrief;
				MissionWindow(true);
				SpecOpsHandler.MissionControl.easyMissionGenerator();
				MissionSkipPriceText();
			}
			else if (GameControl.control.Vault < easyMissionPrice)
			{
				GameControl.control.DeclinedMedalTracker += 1;
			}
		}
		else if(GameControl.control.mediumMissionActive)
		{
			if(GameControl.control.Vault >= mediumMissionPrice && !GameControl.control.activeMission)
			{
				GameControl.control.Vault -= mediumMissionPrice;
				GameControl.control.activeMission = true;
				MissionBriefingBackground.sprite = MediumMissionBrief;
				MissionWindow(true);
				SpecOpsHandler.MissionControl.mediumMissionGenerator();
				MissionSkipPriceText();
			}
			else if (GameControl.control.Vault < mediumMissionPrice)
			{
				GameControl.control.DeclinedMedalTracker += 1;
			}
		}
		else if(GameControl.control.hardMissionActive)
		{
			if(GameControl.control.Vault >= hardMissionPrice && !GameControl.control.activeMission)
			{
				GameControl.control.Vault -= hardMissionPrice;
				GameControl.control.activeMission = true;
				MissionBriefingBackground.sprite = HardMissionBrief;
				MissionWindow(true);
				SpecOpsHandler.MissionControl.hardMissionGenerator();
				MissionSkipPriceText();
			}
			else if (GameControl.control.Vault < hardMissionPrice)
			{
				GameControl.control.DeclinedMedalTracker += 1;
			}
		}
		else
		{
			// No difficulty flag is set: the mission panel is hidden and the error sound plays.
			MissionWindow(false);			
			AudioSource audio = GetComponent<AudioSource>();
			audio.clip = Error;
			audio.PlayOneShot(Error);
		}
		
	}
	
	void MissionWindow(bool state)
	{
		MissionPanel.SetActive(state);
	}
	
	
	/// <summary>
	/// Opens the mission panel only while no mission is active. With one active, the call does
	/// nothing.
	/// </summary>
	public void MissionDisplay()
	{
		if (!GameControl.control.activeMission)
		{
			MissionWindow(true);
		}
	}
	
	public void MissionHide()
	{
		MissionWindow(false);
	}
	
	void MissionBriefing(bool state)
	{
		MissionBriefPanel.SetActive(state);
	}
	
	public void BriefDisplay()
	{
		MissionBriefing(true);
	}
	
	public void BriefHide()
	{
		MissionBriefing(false);
	}
	
	void MissionError(bool state)
	{
		MissionErrorPanel.SetActive(state);
	}
	
	public void ErrorDisplay()
	{
		MissionError(true);
	}
	
	public void ErrorHide()
	{
		MissionError(false);
	}
	
	/// <summary>
	/// Writes the skip price label for the first set flag, in the same easy, medium, hard order as
	/// MissionBuy. With no flag set, the label is left as it was.
	/// </summary>
	void MissionSkipPriceText()
	{
		if(GameControl.control.easyMissionActive)
		{
			SkipPrice.text = "10?";
		}
		else if(GameControl.control.mediumMissionActive)
		{
			SkipPrice.text = "25?";
		}
		else if(GameControl.control.hardMissionActive)
		{
			SkipPrice.text = "50?";
		}
	}
	
	/// <summary>
	/// Charges 10, 25 or 50 by difficulty, moves missionSelector forward, asks
	/// SpecOpsHandler.MissionControl to regenerate that difficulty's mission, then rewrites
	/// MissionDetails. A short Vault plays the error sound and changes nothing else.
	/// </summary>
	public void MissionSkip()
	{
		
		if(GameControl.control.easyMissionActive)
		{
			missionSkipPrice = 10;
			SkipPrice.text = "10?";
			if(GameControl.control.Vault >= missionSkipPrice)
			{
				GameControl.control.Vault -=  missionSkipPrice;
				// Random.Range with integer bounds excludes the upper bound, so it adds 1 to 7,
				// and any result above 3 resets to 1. Example: a selector of 1 plus 2 gives 3,
				// while 1 plus 5 gives 6, which becomes 1. The selector never ends above 3.
				GameControl.control.missionSelector += Random.Range(1,8);
				if(GameControl.control.missionSelector > 3)
				{
					GameControl.control.missionSelector = 1;
				}
				
				SpecOpsHandler.MissionControl.easyMissionSkipGenerator();
				AudioSource audio = GetComponent<AudioSource>();
				audio.clip = Buy;
				audio.PlayOneShot(Buy);
				MissionText();
			}
			else if (GameControl.control.Vault < missionSkipPrice)
			{
				AudioSource audio = GetComponent<AudioSource>();
				audio.clip = Error;
				audio.PlayOneShot(Error);
			}
		}
		
		else if(GameControl.control.mediumMissionActive)
		{
			missionSkipPrice = 25;
			SkipPrice.text = "25?";
			
			if(GameControl.control.Vault >= missionSkipPrice)
			{
				GameControl.control.Vault -=  missionSkipPrice;
				GameControl.control.missionSelector += Random.Range(1,8);
				if(GameControl.control.missionSelector > 3)
				{
					GameControl.control.missionSelector = 1;
				}
				
				SpecOpsHandler.MissionControl.mediumMissionSkipGenerator();
				AudioSource audio = GetComponent<AudioSource>();
				audio.clip = Buy;
				audio.PlayOneShot(Buy);
				MissionText();
			}
			else if (GameControl.control.Vault < missionSkipPrice)
			{
				AudioSource audio = GetComponent<AudioSource>();
				audio.clip = Error;
				audio.PlayOneShot(Error);
			}
		}
		
		// Hard repeats the same steps with a price of 50 and the hard skip generator.
		if(GameControl.control.hardMissionActive)
		{
			missionSkipPrice = 50;
			SkipPrice.text = "50?";
			
			if(GameControl.control.Vault >= missionSkipPrice)
			{
				GameControl.control.Vault -=  missionSkipPrice;
				GameControl.control.missionSelector += Random.Range(1,8);
				if(GameControl.control.missionSelector > 3)
				{
					GameControl.control.missionSelector = 1;
				}
				
				SpecOpsHandler.MissionControl.hardMissionSkipGenerator();
				AudioSource audio = GetComponent<AudioSource>();
				audio.clip = Buy;
				audio.PlayOneShot(Buy);
				MissionText();
			}
			else if (GameControl.control.Vault < missionSkipPrice)
			{
				AudioSource audio = GetComponent<AudioSource>();
				audio.clip = Error;
				audio.PlayOneShot(Error);
			}
		}
		
		
	}
	
	/// <summary>
	/// Picks the description for the current difficulty from missionSelector in bands of width one.
	/// At least 0.1 and up to 1 gives the first text, above 1 up to 2 the second, and so on to
	/// above 16 up to 17. Example: a selector of 2 on medium shows the coin-free 1250-point goal. A
	/// selector below 0.1 or above 17 leaves MissionDetails unchanged.
	/// </summary>
	public void MissionText()
	{
		if (GameControl.control.easyMissionActive)
		{	
			
			// After MissionSkip only the first three bands can match, because it caps the selector
			// at 3.
			if (GameControl.control.missionSelector >= 0.1 && GameControl.control.missionSelector <= 1)
			{MissionDetails.text = "Score 1500 points in a single run, without using a revive booster";}
			
			else if (GameControl.control.missionSelector > 1 && GameControl.control.missionSelector <= 2)
			{MissionDetails.text = "Score 500 points without collecting any coins";}
			
			else if (GameControl.control.missionSelector > 2 && GameControl.control.missionSelector <= 3)
			{MissionDetails.text = "Score 750 points without slashing any asteroids";}
			
			else if (GameControl.control.missionSelector > 3 && GameControl.control.missionSelector <= 4)
			{MissionDetails.text = "Get hit (by anything) 2 times in a single run. Hint: shields help";}
			
			else if (GameControl.control.missionSelector > 4 && GameControl.control.missionSelector <= 5)
			{MissionDetails.text = "Miss at least 2 diamonds in a single run. You can pick them up afterwards.";}
			
			else if (GameControl.control.missionSelector > 5 && GameControl.control.missionSelector <= 6)
			{MissionDetails.text = "Destroy at least 10 starship turrets. Obviously without dying.";}
			
			else if (GameControl.control.missionSelector > 6 && GameControl.control.missionSelector <= 7)
			{MissionDetails.text = "Collect 3 Etherium ore in a single run. It's the flying purple stuff.";}
			
			else if (GameControl.control.missionSelector > 7 && GameControl.control.missionSelector <= 8)
			{MissionDetails.text = "Find at least 1 of the mysterious space potatoes in a single run.";}
			
			else if (GameControl.control.missionSelector > 8 && GameControl.control.missionSelector <= 9)
			{MissionDetails.text = "Aliens are invading...space? Destroy 10 UFOs in a single run";}
			
			else if (GameControl.control.missionSelector > 9 && GameControl.control.missionSelector <= 10)
			{MissionDetails.text = "End a run (that means 'sploding) between 1500 and 2000 points.";}
			
			else if (GameControl.control.missionSelector > 10 && GameControl.control.missionSelector <= 11)
			{MissionDetails.text = "Don't collect any boosters for the first 1250 points.";}
			
			else if (GameControl.control.missionSelector > 11 && GameControl.control.missionSelector <= 12)
			{MissionDetails.text = "Destroy 25 small asteroids in a single run. You don't even need attack upgrades.";}
			
			else if (GameControl.control.missionSelector > 12 && GameControl.control.missionSelector <= 13)
			{MissionDetails.text = "Graze 3 falcons in the hangar in a single run. Don't hit them though, that's a bad idea.";}
			
			else if (GameControl.control.missionSelector > 13 && GameControl.control.missionSelector <= 14)
			{MissionDetails.text = "Don't attack (at all) between 1000 and 1350 points.";}
			
			else if (GameControl.control.missionSelector > 14 && GameControl.control.missionSelector <= 15)
			{MissionDetails.text = "Get hit (survival is optional) between 1500 and 2000 points.";}
			
			else if (GameControl.control.missionSelector > 15 && GameControl.control.missionSelector <= 16)
			{MissionDetails.text = "Run into 2 of those money stealing shooting stars.";}
			
			else if (GameControl.control.missionSelector > 16 && GameControl.control.missionSelector <= 17)
			{MissionDetails.text = "Finish a run with at least 500 coins.";}
		}
		
		else if (GameControl.control.mediumMissionActive)
		{	
			
			// Medium uses the same seventeen bands and goal types as easy, with larger targets.
			if (GameControl.control.missionSelector >= 0.1 && GameControl.control.missionSelector <= 1)
			{MissionDetails.text = "Score 3500 points in one run, without using a revive booster.";}
			
			else if (GameControl.control.missionSelector > 1 && GameControl.control.missionSelector <= 2)
			{MissionDetails.text = "Score 1250 points without collecting any coins";}
			
			else if (GameControl.control.missionSelector > 2 && GameControl.control.missionSelector <= 3)
			{MissionDetails.text = "Score 1500 points without slashing any asteroids";}
			
			else if (GameControl.control.missionSelector > 3 && GameControl.control.missionSelector <= 4)
			{MissionDetails.text = "Get hit (by anything) 5 times in a single run. Hint: shields help";}
			
			else if (GameControl.control.missionSelector > 4 && GameControl.control.missionSelector <= 5)
			{MissionDetails.text = "Miss at least 3 diamonds in a single run. You can pick them up afterwards.";}
			
			else if (GameControl.control.missionSelector > 5 && GameControl.control.missionSelector <= 6)
			{MissionDetails.text = "Destroy at least 20 starship turrets. Obviously without dying.";}
			
			else if (GameControl.control.missionSelector > 6 && GameControl.control.missionSelector <= 7)
			{MissionDetails.text = "Collect 5 Etherium ore in a single run. It's the flying purple stuff.";}
			
			else if (GameControl.control.missionSelector > 7 && GameControl.control.missionSelector <= 8)
			{MissionDetails.text = "Find at least 2 of the mysterious space potatoes in a single run.";}
			
			else if (GameControl.control.missionSelector > 8 && GameControl.control.missionSelector <= 9)
			{MissionDetails.text = "Aliens are invading...space? Destroy 25 UFOs in a single run";}
			
			else if (GameControl.control.missionSelector > 9 && GameControl.control.missionSelector <= 10)
			{MissionDetails.text = "End a run (that means 'sploding) between 3500 and 3750 points.";}
			
			else if (GameControl.control.missionSelector > 10 && GameControl.control.missionSelector <= 11)
			{MissionDetails.text = "Don't collect any boosters for the first 2750 points.";}
			
			else if (GameControl.control.missionSelector > 11 && GameControl.control.missionSelector <= 12)
			{MissionDetails.text = "Destroy 30 medium asteroids in a single run. You'll need 1 attack upgrade.";}
			
			else if (GameControl.control.missionSelector > 12 && GameControl.control.missionSelector <= 13)
			{MissionDetails.text = "Graze 6 falcons in the hangar in a single run. Don't hit them though, that's a bad idea.";}
			
			else if (GameControl.control.missionSelector > 13 && GameControl.control.missionSelector <= 14)
			{MissionDetails.text = "Don't attack (at all) between 1000 and 2000 points.";}
			
			else if (GameControl.control.missionSelector > 14 && GameControl.control.missionSelector <= 15)
			{MissionDetails.text = "Get hit (survival is optional) between 2200 and 2500 points.";}
			
			else if (GameControl.control.missionSelector > 15 && GameControl.control.missionSelector <= 16)
			{MissionDetails.text = "Run into 4 of those money stealing shooting stars.";}
			
			else if (GameControl.control.missionSelector > 16 && GameControl.control.missionSelector <= 17)
			{MissionDetails.text = "Finish a run with at least 1500 coins.";}
		}
		else if (GameControl.control.hardMissionActive)
		{	
			
			// Hard repeats the seventeen bands with the largest targets of the three difficulties.
			if (GameControl.control.missionSelector >= 0.1 && GameControl.control.missionSelector <= 1)
			{MissionDetails.text = "Score 7500 points in one run, without using a revive booster.";}
			
			else if (GameControl.control.missionSelector > 1 && GameControl.control.missionSelector <= 2)
			{MissionDetails.text = "Score 3000 points without collecting any coins";}
			
			else if (GameControl.control.missionSelector > 2 && GameControl.control.missionSelector <= 3)
			{MissionDetails.text = "Score 5000 points without slashing any asteroids";}
			
			else if (GameControl.control.missionSelector > 3 && GameControl.control.missionSelector <= 4)
			{MissionDetails.text = "Get hit (by anything) 10 times in a single run. Hint: shields help";}
			
			else if (GameControl.control.missionSelector > 4 && GameControl.control.missionSelector <= 5)
			{MissionDetails.text = "Miss at least 5 diamonds in a single run. You can pick them up afterwards.";}
			
			else if (GameControl.control.missionSelector > 5 && GameControl.control.missionSelector <= 6)
			{MissionDetails.text = "Destroy at least 30 starship turrets. Obviously without dying.";}
			
			else if (GameControl.control.missionSelector > 6 && GameControl.control.missionSelector <= 7)
			{MissionDetails.text = "Collect 10 Etherium ore in a single run. It's the flying purple stuff.";}
			
			else if (GameControl.control.missionSelector > 7 && GameControl.control.missionSelector <= 8)
			{MissionDetails.text = "Find at least 3 of the mysterious space potatoes in a single run.";}
			
			else if (GameControl.control.missionSelector > 8 && GameControl.control.missionSelector <= 9)
			{MissionDetails.text = "Aliens are invading...space? Destroy 50 UFOs in a single run";}
			
			else if (GameControl.control.missionSelector > 9 && GameControl.control.missionSelector <= 10)
			{MissionDetails.text = "End a run (that means 'sploding) between 5500 and 5750 points.";}
			
			else if (GameControl.control.missionSelector > 10 && GameControl.control.missionSelector <= 11)
			{MissionDetails.text = "Don't collect any boosters for the first 4000 points.";}
			
			else if (GameControl.control.missionSelector > 11 && GameControl.control.missionSelector <= 12)
			{MissionDetails.text = "Destroy 40 Large asteroids in a single run. You'll need 1 attack upgrade.";}
			
			else if (GameControl.control.missionSelector > 12 && GameControl.control.missionSelector <= 13)
			{MissionDetails.text = "Graze 10 falcons in the hangar in a single run. Don't hit them though, that's a bad idea.";}
			
			else if (GameControl.control.missionSelector > 13 && GameControl.control.missionSelector <= 14)
			{MissionDetails.text = "Don't attack (at all) between 1000 and 4000 points.";}
			
			else if (GameControl.control.missionSelector > 14 && GameControl.control.missionSelector <= 15)
			{MissionDetails.text = "Get hit (survival is optional) between 4200 and 4350 points.";}
			
			else if (GameControl.control.missionSelector > 15 && GameControl.control.missionSelector <= 16)
			{MissionDetails.text = "Run into 6 of those money stealing shooting stars.";}
			
			else if (GameControl.control.missionSelector > 16 && GameControl.control.missionSelector <= 17)
			{MissionDetails.text = "Finish a run with at least 3500 coins.";}
		}
		
		
	}

}	
