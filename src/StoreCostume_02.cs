/*
 * Runs a costume store screen: a costume id held in SelectedCostume decides which of the thirteen
 * button and price-label pairs is highlighted, which price and promo state apply, and what the
 * shared description line says. Ownership flags, the worn costume and the coin balance all live in
 * GameControl.control, and this class reads and writes them there directly. SelectCostume,
 * BuyCostume and equipCostume are the entry points; each ends by repainting through
 * CostumeVisuals. SelectCostume also calls costumePricer, so CostumePrice, Promo and
 * CostumePurchased match the new selection before a buy or equip reads them. Ids 0 through 11 and
 * 8374 have branches; any other id leaves price, promo and ownership as they were and paints every
 * slot as unselected.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Needs an AudioSource on the same GameObject, because every sound path fetches one with
/// GetComponent&lt;AudioSource&gt;() and plays a clip through it.
/// </summary>
public class StoreCostume_02 : MonoBehaviour {

	/// <summary>
	/// Assigned in Awake, so until that Awake runs the static field is null for any script that
	/// reads it.
	/// </summary>
	public static StoreCostume_02 controller; //create an instance of this controller to easily get variable values elsewhere in the project

	/// <summary>
	/// One Image per costume slot, whose sprite CostumeVisuals swaps among the three sprites below;
	/// the suffix is the costume id that slot stands for, including 8374.
	/// </summary>
	public Image costumeButton_00;
	public Image costumeButton_01;
	public Image costumeButton_02;
	public Image costumeButton_03;
	public Image costumeButton_04;
	public Image costumeButton_05;
	public Image costumeButton_06;
	public Image costumeButton_07;
	public Image costumeButton_08;
	public Image costumeButton_09;
	public Image costumeButton_10;
	public Image costumeButton_11;
	public Image costumeButton_8374;

	/// <summary>
	/// buttonSelected marks the slot being viewed, buttonEquipped the slot matching GameControl's
	/// PlayerCostume, and buttonDeselected every other slot; equipped wins when a slot is both
	/// viewed and worn.
	/// </summary>
	public Sprite buttonDeselected;
	public Sprite buttonSelected;
	public Sprite buttonEquipped;

	/// <summary>
	/// Held as a float and compared against whole-number ids, so it matches a branch only when it
	/// holds an exact integer value; equipCostume copies it straight into PlayerCostume.
	/// </summary>
	public float SelectedCostume; //the costume we are currently viewing in the UI
	/// <summary>
	/// Written only by costumePricer for ids 0 to 11; the 8374 branch leaves whatever the previous
	/// selection set.
	/// </summary>
	public int CostumePrice; //how much it is
	/// <summary>
	/// Per-slot labels that show a price, OWNED or EQUIPPED; the price strings are typed by hand in
	/// CostumeVisuals and match the numbers in costumePricer.
	/// </summary>
	public Text costumePrice_00;
	public Text costumePrice_01;
	public Text costumePrice_02;
	public Text costumePrice_03;
	public Text costumePrice_04;
	public Text costumePrice_05;
	public Text costumePrice_06;
	public Text costumePrice_07;
	public Text costumePrice_08;
	public Text costumePrice_09;
	public Text costumePrice_10;
	public Text costumePrice_11;
	/// <summary>
	/// One shared line for the selected costume's flavour text and for the feedback messages from
	/// buying and equipping, so whichever method writes last is what shows.
	/// </summary>
	public Text costumeDescription;
	public Text costumePrice_8374;

	/// <summary>
	/// Cached for the current selection by costumePricer and updateCostume; BuyCostume and
	/// equipCostume read this instead of the GameControl flags, so it must be refreshed after every
	/// change of SelectedCostume.
	/// </summary>
	public bool CostumePurchased; //do we own this costume
	public bool Promo; //is this a promo costume?

	AudioSource audio;
	/// <summary>
	/// Played one-shot: Buy on a successful purchase, Equip on equipping, Select on each selection,
	/// and Error on every refused action.
	/// </summary>
	public AudioClip Buy;
	public AudioClip Equip;
	public AudioClip Error;
	public AudioClip Select;

	/// <summary>
	/// Awake runs before any Start in the scene, so the static controller is set and the first
	/// selection points at the costume already worn before Start prices and paints it;
	/// GameControl.control must already exist here.
	/// </summary>
	void Awake() 
	{
		controller = this; //this allows us to use the script as an instance on our other objects in the scene
		SelectedCostume = GameControl.control.PlayerCostume; //make the starting selection the current costume
	}

	// Use this for initialization
	void Start () 
	{
		// Written before the pricing pass so the starter costume counts as owned in every later
		// check.
		GameControl.control.Costume_00 = true; //the first costume is always unlocked
		CostumePurchased = false; //they don't own this costume
		// costumePricer replaces the false set above for any id it knows, reading the flags from
		// GameControl.
		costumePricer(); //let's set its price
		CostumeVisuals(); //display costume buttons and descriptions
		// SelectedCostume still holds the worn costume from Awake, so this sets that costume's
		// GameControl flag (for 8374 only CostumePurchased is set) and repaints the buttons a
		// second time.
		updateCostume (); //re-look at all the costumes the player owns
		// Set after the pricing pass, so Promo reads false even when the worn costume is 8374,
		// until a later costumePricer call sets it again.
		Promo = false; //this is not a promo costume
	}

	
	/// <summary>
	/// Buys whatever costumePricer last priced, so SelectCostume must have run for the current
	/// selection. Example: Vault 1200 with costume 1 selected at 1000 passes the test, leaves Vault
	/// at 200, sets Costume_01 through updateCostume and shows Purchase Successful. A balance
	/// exactly equal to the price also succeeds because the test is &gt;=.
	/// </summary>
	public void BuyCostume()
	{
		//if they don't already have it, and it isn't a promo
		if(!CostumePurchased && !Promo)
		{
			//if they have enough money to buy it
			if(GameControl.control.Vault >= CostumePrice)
			{
				GameControl.control.Vault -= CostumePrice; //take the money
				GameControl.control.hasMissionCostume = true; //they needed this to get a medal or two
				// updateCostume sets the GameControl flag for the selected id and repaints,
				// turning the slot label from its price to OWNED; its repaint writes the flavour
				// text, so the success message must come after it.
				updateCostume(); 
				costumeDescription.text = "Purchase Successful";
				
				// Looked up fresh on each call; PlayOneShot plays the clip passed to it, whatever
				// was assigned to clip on the line before.
				AudioSource audio = GetComponent<AudioSource>();
				audio.clip = Buy;
				audio.PlayOneShot(Buy);
			}
			//if they don't have enough money to buy it
			else 
			{
				costumeDescription.text = "Whoa there big spender, looks like you are short on cash!"; //lets notify them
				InsufficientFunds.controller.OpenInsCoinsPanel(); //open the panel allowing them to choose an ad for missing coins
				AudioSource audio = GetComponent<AudioSource>();
				audio.clip = Error;
				audio.PlayOneShot(Error);
				GameControl.control.DeclinedMedalTracker++; //lets track how many times they want something, but don't get it
			}
			// Runs after both the purchase and the shortfall path, but not on the already-owned or
			// promo paths below, so it follows each change to Vault or DeclinedMedalTracker made
			// above.
			GameControl.control.costumeMedalConditionCheck(); //see where we're at
		}
		//if they already own it
		else if (CostumePurchased && !Promo)
		{
			// Reached when the cached CostumePurchased is true; no coins move and no medal check
			// runs.
			costumeDescription.text = "No need to buy it twice, it's not like you can wear two of them.";
			AudioSource audio = GetComponent<AudioSource>();
			audio.clip = Error;
			audio.PlayOneShot(Error);
		}
		else if (Promo)
		{
			// An owned promo costume lands here too, because both earlier branches require !Promo.
			costumeDescription.text = "Whoops! Looks like this is a promo costume, sorry. Luckily, it doesn't count towards the costume medal.";
			AudioSource audio = GetComponent<AudioSource>();
			audio.clip = Error;
			audio.PlayOneShot(Error);
		}
	}

	//marks the selected costume as owned and refreshes the display
	public void updateCostume()
	{
		// Each id is tested with a separate if rather than else-if, but at most one can match a
		// single value; an id with no branch only triggers the repaint at the end.
		if(SelectedCostume == 0)
		{
			GameControl.control.Costume_00 = true;
			CostumePurchased = true;
		}
		if(SelectedCostume == 1)
		{
			GameControl.control.Costume_01 = true;
			CostumePurchased = true;
		}
		if(SelectedCostume == 2)
		{
			GameControl.control.Costume_02 = true;
			CostumePurchased = true;
		}
		if(SelectedCostume == 3)
		{
			GameControl.control.Costume_03 = true;
			CostumePurchased = true;
		}
		if(SelectedCostume == 4)
		{
			GameControl.control.Costume_04 = true;
			CostumePurchased = true;
		}
		if(SelectedCostume == 5)
		{
			GameControl.control.Costume_05 = true;
			CostumePurchased = true;
		}
		if(SelectedCostume == 6)
		{
			GameControl.control.Costume_06 = true;
			CostumePurchased = true;
		}
		if(SelectedCostume == 7)
		{
			GameControl.control.Costume_07 = true;
			CostumePurchased = true;
		}
		if(SelectedCostume == 8)
		{
			GameControl.control.Costume_08 = true;
			CostumePurchased = true;
		}
		if(SelectedCostume == 9)
		{
			GameControl.control.Costume_09 = true;
			CostumePurchased = true;
		}
		if(SelectedCostume == 10)
		{
			GameControl.control.Costume_10 = true;
			CostumePurchased = true;
		}
		if(SelectedCostume == 11)
		{
			GameControl.control.Costume_11 = true;
			CostumePurchased = true;
		}
		// No GameControl flag is written for 8374 here, so only the cached CostumePurchased
		// changes.
		if(SelectedCostume == 8374)
		{
			CostumePurchased = true;
		}

		// Needed so the slot label switches from its price to OWNED; it also rewrites
		// costumeDescription with the flavour text.
		CostumeVisuals(); //visually update as needed
	}



	//this function allows us to select a costume from an int we pass it as an argument
	public void SelectCostume(int costumeNumber)
	{
		// The int widens exactly into the float field, so an id passed from a UI button matches
		// the branch values.
		SelectedCostume = costumeNumber; //make that the selection
		// CostumeVisuals reads only GameControl and SelectedCostume, so it can run before
		// costumePricer; the pricer must still run before any buy or equip, since those read
		// CostumePrice, Promo and CostumePurchased.
		CostumeVisuals(); //update images
		costumePricer(); //price it right
		AudioSource audio = GetComponent<AudioSource>();
		audio.clip = Select;
		audio.PlayOneShot(Select);
	}

	//sets the price, promo state and ownership of the selected costume
	public void costumePricer()
	{
		//the first costume is always free, and is unlocked
		if(SelectedCostume == 0)
		{
			// Costume 0 is treated as owned without reading Costume_00, so equipCostume accepts it
			// whenever it is selected.
			CostumePrice = 0;
			Promo = false;
			CostumePurchased = true;
		}
		if(SelectedCostume == 1)
		{
			// Each paid id sets its price and copies its GameControl flag into CostumePurchased;
			// the number here must agree with the label text in CostumeVisuals, e.g. 1000 here and
			// "1,000" there.
			CostumePrice = 1000;
			Promo = false;
			if(GameControl.control.Costume_01)
			{
				CostumePurchased = true;
			}
			else{CostumePurchased = false;}
		}
		if(SelectedCostume == 2)
		{
			CostumePrice = 2000;
			Promo = false;
			if(GameControl.control.Costume_02)
			{
				CostumePurchased = true;
			}
			else{CostumePurchased = false;}
		}
		if(SelectedCostume == 3)
		{
			CostumePrice = 5000;
			Promo = false;
			if(GameControl.control.Costume_03)
			{
				CostumePurchased = true;
			}
			else{CostumePurchased = false;}
		}
		if(SelectedCostume == 4)
		{
			CostumePrice = 10000;
			Promo = false;
			if(GameControl.control.Costume_04)
			{
				CostumePurchased = true;
			}
			else{CostumePurchased = false;}
		}
		if(SelectedCostume == 5)
		{
			CostumePrice = 15000;
			Promo = false;
			if(GameControl.control.Costume_05)
			{
				CostumePurchased = true;
			}
			else{CostumePurchased = false;}
		}
		if(SelectedCostume == 6)
		{
			CostumePrice = 25000;
			Promo = false;
			if(GameControl.control.Costume_06)
			{
				CostumePurchased = true;
			}
			else{CostumePurchased = false;}
		}
		if(SelectedCostume == 7)
		{
			CostumePrice = 50000;
			Promo = false;
			if(GameControl.control.Costume_07)
			{
				CostumePurchased = true;
			}
			else{CostumePurchased = false;}
		}
		if(SelectedCostume == 8)
		{
			CostumePrice = 100000;
			Promo = false;
			if(GameControl.control.Costume_08)
			{
				CostumePurchased = true;
			}
			else{CostumePurchased = false;}
		}
		if(SelectedCostume == 9)
		{
			CostumePrice = 150000;
			Promo = false;
			if(GameControl.control.Costume_09)
			{
				CostumePurchased = true;
			}
			else{CostumePurchased = false;}
		}
		if(SelectedCostume == 10)
		{
			// Costume 10 costs 50,000 against 150,000 for costume 9, so prices do not rise with
			// the id.
			CostumePrice = 50000;
			Promo = false;
			if(GameControl.control.Costume_10)
			{
				CostumePurchased = true;
			}
			else{CostumePurchased = false;}
		}
		if(SelectedCostume == 11)
		{
			CostumePrice = 75000;
			Promo = false;
			if(GameControl.control.Costume_11)
			{
				CostumePurchased = true;
			}
			else{CostumePurchased = false;}
		}
		// No CostumePrice is set for 8374, so the previous selection's price stays; BuyCostume
		// does not reach its Vault test while Promo is true.
		if(SelectedCostume == 8374)
		{
			Promo = true; //this is a promo one
			if(GameControl.control.Costume_8374) //but maybe you have it
			{
				CostumePurchased = true;
			}
			else{CostumePurchased = false;} //but in case you don't, it is displayed correctly
		}
	}

	/// <summary>
	/// Repaints all thirteen slots on every call, which is what clears the highlight from the
	/// previously viewed button; each slot repeats one block with its own id, label and price. A
	/// viewed slot gets buttonSelected and the description, then buttonEquipped and EQUIPPED if it
	/// is worn; an unviewed slot gets buttonEquipped when worn and buttonDeselected otherwise.
	/// Example: viewing 3 while wearing 1 paints slot 3 selected with "5,000" or OWNED, and slot 1
	/// equipped with EQUIPPED once Costume_01 is set.
	/// </summary>
	public void CostumeVisuals()
	{
		//this is the first item
		if(SelectedCostume == 0)
		{
			costumeDescription.text = "A Ninja who rides missiles. Shouldn't you know this by now?";
			// Replaced a few lines down when this slot is also the worn one, so the equipped state
			// wins.
			costumeButton_00.sprite = buttonSelected;
			//if this is not our current equipped costume we do this
			if(GameControl.control.PlayerCostume != 0)
			{
				if(GameControl.control.Costume_00) //if we've bought it already, then it is owned
				{
					costumePrice_00.text = "OWNED";
				}
				else if (!GameControl.control.Costume_00) //if we haven't bought it, it is free to buy
				{
					costumePrice_00.text = "FREE";
				}
			}
			//if it is our current equipped costume we do this
			if(GameControl.control.PlayerCostume == 0) 
			{
				costumeButton_00.sprite = buttonEquipped;
				costumePrice_00.text = "EQUIPPED";
			}
		}
		else if(SelectedCostume != 0) //if this isn't the costume we are looking at, display generically
		{
			//if this costume isn't equipped, display it as such
			if(GameControl.control.PlayerCostume != 0)
			{
				costumeButton_00.sprite = buttonDeselected;
			}
			else //otherwise
			{
				costumeButton_00.sprite = buttonEquipped;
			}

			//now indicate whether the player owns it or not
			if(!GameControl.control.Costume_00) //if it is not bought
			{
				costumePrice_00.text = "FREE";
			}
			//if it is bought and not equipped, indicate that next to it
			else if(GameControl.control.Costume_00 && GameControl.control.PlayerCostume != 0)
			{
				costumePrice_00.text = "OWNED";
			}
			//if it is equipped, display EQUIPPED next to it
			else if (GameControl.control.PlayerCostume == 0)
			{
				costumePrice_00.text = "EQUIPPED";
			}
		}


		// Costume 1 repeats the costume 0 block; only the description, the label price and the
		// flag differ, and the blocks through 11 and 8374 follow the same pattern.
		if(SelectedCostume == 1)
		{
			costumeDescription.text = "Metal head with an attitude. Nice guy though.";
			costumeButton_01.sprite = buttonSelected;
			if(GameControl.control.PlayerCostume != 1)
			{
				if(GameControl.control.Costume_01)
				{
					costumePrice_01.text = "OWNED";
				}
				else if (!GameControl.control.Costume_01)
				{
					costumePrice_01.text = "1,000";
				}
			}
			if(GameControl.control.PlayerCostume == 1)
			{
				costumeButton_01.sprite = buttonEquipped;
				costumePrice_01.text = "EQUIPPED";
			}
		}
		else if(SelectedCostume != 1)
		{
			if(GameControl.control.PlayerCostume != 1)
			{
				costumeButton_01.sprite = buttonDeselected;
			}
			else
			{
				costumeButton_01.sprite = buttonEquipped;
			}
			if(!GameControl.control.Costume_01)
			{
				costumePrice_01.text = "1,000";
			}
			else if(GameControl.control.Costume_01 && GameControl.control.PlayerCostume != 1)
			{
				costumePrice_01.text = "OWNED";
			}
			else if (GameControl.control.PlayerCostume == 1)
			{
				costumePrice_01.text = "EQUIPPED";
			}
		}

		if(SelectedCostume == 2)
		{
			costumeDescription.text = "Prefers the fuel for his missiles shaken, not stirred.";
			costumeButton_02.sprite = buttonSelected;
			if(GameControl.control.PlayerCostume != 2)
			{
				if(GameControl.control.Costume_02)
				{
					costumePrice_02.text = "OWNED";
				}
				else if (!GameControl.control.Costume_02)
				{
					costumePrice_02.text = "2,000";
				}
			}
			if(GameControl.control.PlayerCostume == 2)
			{
				costumeButton_02.sprite = buttonEquipped;
				costumePrice_02.text = "EQUIPPED";
			}
		}
		else if(SelectedCostume != 2)
		{
			if(GameControl.control.PlayerCostume != 2)
			{
				costumeButton_02.sprite = buttonDeselected;
			}
			else
			{
				costumeButton_02.sprite = buttonEquipped;
			}
			if(!GameControl.control.Costume_02)
			{
				costumePrice_02.text = "2,000";
			}
			else if(GameControl.control.Costume_02 && GameControl.control.PlayerCostume != 2)
			{
				costumePrice_02.text = "OWNED";
			}
			else if (GameControl.control.PlayerCostume == 2)
			{
				costumePrice_02.text = "EQUIPPED";
			}
		}

		if(SelectedCostume == 3)
		{
			costumeDescription.text = "Given your current circumstances, this is the only costume that actually makes sense.";
			costumeButton_03.sprite = buttonSelected;
			if(GameControl.control.PlayerCostume != 3)
			{
				if(GameControl.control.Costume_03)
				{
					costumePrice_03.text = "OWNED";
				}
				else if (!GameControl.control.Costume_03)
				{
					costumePrice_03.text = "5,000";
				}
			}
			if(GameControl.control.PlayerCostume == 3)
			{
				costumeButton_03.sprite = buttonEquipped;
				costumePrice_03.text = "EQUIPPED";
			}
		}
		else if(SelectedCostume != 3)
		{
			if(GameControl.control.PlayerCostume != 3)
			{
				costumeButton_03.sprite = buttonDeselected;
			}
			else
			{
				costumeButton_03.sprite = buttonEquipped;
			}
			if(!GameControl.control.Costume_03)
			{
				costumePrice_03.text = "5,000";
			}
			else if(GameControl.control.Costume_03 && GameControl.control.PlayerCostume != 3)
			{
				costumePrice_03.text = "OWNED";
			}
			else if (GameControl.control.PlayerCostume == 3)
			{
				costumePrice_03.text = "EQUIPPED";
			}
		}

		if(SelectedCostume == 4)
		{
			costumeDescription.text = "The way of the samurai is strong with this ninja...wait what?";
			costumeButton_04.sprite = buttonSelected;
			if(GameControl.control.PlayerCostume != 4)
			{
				if(GameControl.control.Costume_04)
				{
					costumePrice_04.text = "OWNED";
				}
				else if (!GameControl.control.Costume_04)
				{
					costumePrice_04.text = "10,000";
				}
			}
			if(GameControl.control.PlayerCostume == 4)
			{
				costumeButton_04.sprite = buttonEquipped;
				costumePrice_04.text = "EQUIPPED";
			}
		}
		else if(SelectedCostume != 4)
		{
			if(GameControl.control.PlayerCostume != 4)
			{
				costumeButton_04.sprite = buttonDeselected;
			}
			else
			{
				costumeButton_04.sprite = buttonEquipped;
			}
			if(!GameControl.control.Costume_04)
			{
				costumePrice_04.text = "10,000";
			}
			else if(GameControl.control.Costume_04 && GameControl.control.PlayerCostume != 4)
			{
				costumePrice_04.text = "OWNED";
			}
			else if (GameControl.control.PlayerCostume == 4)
			{
				costumePrice_04.text = "EQUIPPED";
			}
		}

		if(SelectedCostume == 5)
		{
			costumeDescription.text = "That fro though yo.";
			costumeButton_05.sprite = buttonSelected;
			if(GameControl.control.PlayerCostume != 5)
			{
				if(GameControl.control.Costume_05)
				{
					costumePrice_05.text = "OWNED";
				}
				else if (!GameControl.control.Costume_05)
				{
					costumePrice_05.text = "15,000";
				}
			}
			if(GameControl.control.PlayerCostume == 5)
			{
				costumeButton_05.sprite = buttonEquipped;
				costumePrice_05.text = "EQUIPPED";
			}
		}
		else if(SelectedCostume != 5)
		{
			if(GameControl.control.PlayerCostume != 5)
			{
				costumeButton_05.sprite = buttonDeselected;
			}
			else
			{
				costumeButton_05.sprite = buttonEquipped;
			}
			if(!GameControl.control.Costume_05)
			{
				costumePrice_05.text = "15,000";
			}
			else if(GameControl.control.Costume_05 && GameControl.control.PlayerCostume != 5)
			{
				costumePrice_05.text = "OWNED";
			}
			else if (GameControl.control.PlayerCostume == 5)
			{
				costumePrice_05.text = "EQUIPPED";
			}
		}

		if(SelectedCostume == 6)
		{
			costumeDescription.text = "One of the ninjas of the round table. No? That wasn't a thing?";
			costumeButton_06.sprite = buttonSelected;
			if(GameControl.control.PlayerCostume != 6)
			{
				if(GameControl.control.Costume_06)
				{
					costumePrice_06.text = "OWNED";
				}
				else if (!GameControl.control.Costume_06)
				{
					costumePrice_06.text = "25,000";
				}
			}
			if(GameControl.control.PlayerCostume == 6)
			{
				costumeButton_06.sprite = buttonEquipped;
				costumePrice_06.text = "EQUIPPED";
			}
		}
		else if(SelectedCostume != 6)
		{
			if(GameControl.control.PlayerCostume != 6)
			{
				costumeButton_06.sprite = buttonDeselected;
			}
			else
			{
				costumeButton_06.sprite = buttonEquipped;
			}
			if(!GameControl.control.Costume_06)
			{
				costumePrice_06.text = "25,000";
			}
			else if(GameControl.control.Costume_06 && GameControl.control.PlayerCostume != 6)
			{
				costumePrice_06.text = "OWNED";
			}
			else if (GameControl.control.PlayerCostume == 6)
			{
				costumePrice_06.text = "EQUIPPED";
			}
		}

		// Costume 7 and costume 10 both show 50,000, matching the values in costumePricer.
		if(SelectedCostume == 7)
		{
			costumeDescription.text = "Not to be confused with the I-Ninja.";
			costumeButton_07.sprite = buttonSelected;
			if(GameControl.control.PlayerCostume != 7)
			{
				if(GameControl.control.Costume_07)
				{
					costumePrice_07.text = "OWNED";
				}
				else if (!GameControl.control.Costume_07)
				{
					costumePrice_07.text = "50,000";
				}
			}
			if(GameControl.control.PlayerCostume == 7)
			{
				costumeButton_07.sprite = buttonEquipped;
				costumePrice_07.text = "EQUIPPED";
			}
		}
		else if(SelectedCostume != 7)
		{
			if(GameControl.control.PlayerCostume != 7)
			{
				costumeButton_07.sprite = buttonDeselected;
			}
			else
			{
				costumeButton_07.sprite = buttonEquipped;
			}
			if(!GameControl.control.Costume_07)
			{
				costumePrice_07.text = "50,000";
			}
			else if(GameControl.control.Costume_07 && GameControl.control.PlayerCostume != 7)
			{
				costumePrice_07.text = "OWNED";
			}
			else if (GameControl.control.PlayerCostume == 7)
			{
				costumePrice_07.text = "EQUIPPED";
			}
		}

		if(SelectedCostume == 8)
		{
			costumeDescription.text = "Conveniently, space rocks have no effect on him.";
			costumeButton_08.sprite = buttonSelected;
			if(GameControl.control.PlayerCostume != 8)
			{
				if(GameControl.control.Costume_08)
				{
					costumePrice_08.text = "OWNED";
				}
				else if (!GameControl.control.Costume_08)
				{
					costumePrice_08.text = "100,000";
				}
			}
			if(GameControl.control.PlayerCostume == 8)
			{
				costumeButton_08.sprite = buttonEquipped;
				costumePrice_08.text = "EQUIPPED";
			}
		}
		else if(SelectedCostume != 8)
		{
			if(GameControl.control.PlayerCostume != 8)
			{
				costumeButton_08.sprite = buttonDeselected;
			}
			else
			{
				costumeButton_08.sprite = buttonEquipped;
			}
			if(!GameControl.control.Costume_08)
			{
				costumePrice_08.text = "100,000";
			}
			else if(GameControl.control.Costume_08 && GameControl.control.PlayerCostume != 8)
			{
				costumePrice_08.text = "OWNED";
			}
			else if (GameControl.control.PlayerCostume == 8)
			{
				costumePrice_08.text = "EQUIPPED";
			}
		}

		if(SelectedCostume == 9)
		{
			costumeDescription.text = "Loves to spend his evenings scaring passengers on star cruisers. He has a cousin that's friendly though.";
			costumeButton_09.sprite = buttonSelected;
			if(GameControl.control.PlayerCostume != 9)
			{
				if(GameControl.control.Costume_09)
				{
					costumePrice_09.text = "OWNED";
				}
				else if (!GameControl.control.Costume_09)
				{
					costumePrice_09.text = "150,000";
				}
			}
			if(GameControl.control.PlayerCostume == 9)
			{
				costumeButton_09.sprite = buttonEquipped;
				costumePrice_09.text = "EQUIPPED";
			}
		}
		else if(SelectedCostume != 9)
		{
			if(GameControl.control.PlayerCostume != 9)
			{
				costumeButton_09.sprite = buttonDeselected;
			}
			else
			{
				costumeButton_09.sprite = buttonEquipped;
			}
			if(!GameControl.control.Costume_09)
			{
				costumePrice_09.text = "150,000";
			}
			else if(GameControl.control.Costume_09 && GameControl.control.PlayerCostume != 9)
			{
				costumePrice_09.text = "OWNED";
			}
			else if (GameControl.control.PlayerCostume == 9)
			{
				costumePrice_09.text = "EQUIPPED";
			}
		}

		if(SelectedCostume == 10)
		{
			costumeDescription.text = "It's a tough living hewing trees, and even harder in space. This is mostly due to a lack of trees.";
			costumeButton_10.sprite = buttonSelected;
			if(GameControl.control.PlayerCostume != 10)
			{
				if(GameControl.control.Costume_10)
				{
					costumePrice_10.text = "OWNED";
				}
				else if (!GameControl.control.Costume_10)
				{
					costumePrice_10.text = "50,000";
				}
			}
			if(GameControl.control.PlayerCostume == 10)
			{
				costumeButton_10.sprite = buttonEquipped;
				costumePrice_10.text = "EQUIPPED";
			}
		}
		else if(SelectedCostume != 10)
		{
			if(GameControl.control.PlayerCostume != 10)
			{
				costumeButton_10.sprite = buttonDeselected;
			}
			else
			{
				costumeButton_10.sprite = buttonEquipped;
			}
			if(!GameControl.control.Costume_10)
			{
				costumePrice_10.text = "50,000";
			}
			else if(GameControl.control.Costume_10 && GameControl.control.PlayerCostume != 10)
			{
				costumePrice_10.text = "OWNED";
			}
			else if (GameControl.control.PlayerCostume == 10)
			{
				costumePrice_10.text = "EQUIPPED";
			}
		}

		if(SelectedCostume == 11)
		{
			costumeDescription.text = "Amazingly, even as a zombie, Steve retains his ability to expertly ride missiles. Though, it's not very clear how...";
			costumeButton_11.sprite = buttonSelected;
			if(GameControl.control.PlayerCostume != 11)
			{
				if(GameControl.control.Costume_11)
				{
					costumePrice_11.text = "OWNED";
				}
				else if (!GameControl.control.Costume_11)
				{
					costumePrice_11.text = "75,000";
				}
			}
			if(GameControl.control.PlayerCostume == 11)
			{
				costumeButton_11.sprite = buttonEquipped;
				costumePrice_11.text = "EQUIPPED";
			}
		}
		else if(SelectedCostume != 11)
		{
			if(GameControl.control.PlayerCostume != 11)
			{
				costumeButton_11.sprite = buttonDeselected;
			}
			else
			{
				costumeButton_11.sprite = buttonEquipped;
			}
			if(!GameControl.control.Costume_11)
			{
				costumePrice_11.text = "75,000";
			}
			else if(GameControl.control.Costume_11 && GameControl.control.PlayerCostume != 11)
			{
				costumePrice_11.text = "OWNED";
			}
			else if (GameControl.control.PlayerCostume == 11)
			{
				costumePrice_11.text = "EQUIPPED";
			}
		}

		// While Costume_8374 is false this slot shows "10,000", although costumePricer sets no
		// price for it and BuyCostume turns promo costumes away.
		if(SelectedCostume == 8374)
		{
			costumeDescription.text = "Limited edition costume. If you have it, it means you were a part of the public beta. Awesome! (We may offer it again later, if you don't).";
			costumeButton_8374.sprite = buttonSelected;
			if(GameControl.control.PlayerCostume != 8374)
			{
				if(GameControl.control.Costume_8374)
				{
					costumePrice_8374.text = "OWNED";
				}
				else if (!GameControl.control.Costume_8374)
				{
					costumePrice_8374.text = "10,000";
				}
			}
			if(GameControl.control.PlayerCostume == 8374)
			{
				costumeButton_8374.sprite = buttonEquipped;
				costumePrice_8374.text = "EQUIPPED";
			}
		}
		else if(SelectedCostume != 8374)
		{
			if(GameControl.control.PlayerCostume != 8374)
			{
				costumeButton_8374.sprite = buttonDeselected;
			}
			else
			{
				costumeButton_8374.sprite = buttonEquipped;
			}
			if(!GameControl.control.Costume_8374)
			{
				costumePrice_8374.text = "10,000";
			}
			else if(GameControl.control.Costume_8374 && GameControl.control.PlayerCostume != 8374)
			{
				costumePrice_8374.text = "OWNED";
			}
			else if (GameControl.control.PlayerCostume == 8374)
			{
				costumePrice_8374.text = "EQUIPPED";
			}
		}
	}

	//this checks to see if we own a costume, and if so, equips it for us to use
	public void equipCostume()
	{
		//only do this they own it, otherwise we need to get them to buy it
		if (CostumePurchased)
		{
			// Copies the float selection into GameControl, so the worn id becomes whatever was
			// last selected; CostumePurchased must be current for that selection, which
			// SelectCostume and a successful BuyCostume keep true.
			GameControl.control.PlayerCostume = SelectedCostume;

			AudioSource audio = GetComponent<AudioSource>();
			audio.clip = Equip;
			audio.PlayOneShot(Equip);

			// The repaint writes the flavour description, so the confirmation has to be set after
			// it or it would be replaced.
			CostumeVisuals();
			costumeDescription.text = "Style updated.";
		}
		else if (!CostumePurchased)
		{
			// Nothing in GameControl changes on this path; only the message and the Error sound.
			costumeDescription.text = "You don't own this costume.";
			AudioSource audio = GetComponent<AudioSource>();
			audio.clip = Error;
			audio.PlayOneShot(Error);
		}
	}


}
