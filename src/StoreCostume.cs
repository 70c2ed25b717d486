/*
 * Runs the costume store for nine costumes indexed 0 to 8, reading the shown index from
 * CostumeHandler.currentCostume. costumePricer must run after that index changes, because
 * BuyCostume and equipCostume act on the SelectedCostume, CostumePrice and CostumePurchased values
 * it leaves. Buying deducts from GameControl.control.Vault and sets that costume's ownership flag
 * through updateCostume, while equipping copies the index into GameControl.control.PlayerCostume.
 * The preview image is swapped to an equipped sprite every frame while the shown costume is the
 * one being worn.
 */
using UnityEngine;
using UnityEngine.UI;

public class StoreCostume : MonoBehaviour {

    /// <summary>
    /// Set in Awake to the instance that woke most recently, so other scripts can reach the store
    /// through StoreCostume.control.
    /// </summary>
    public static StoreCostume control;

    //Image Display
    public Image costumeImage;
    //Different costume states
    public Sprite BasicNinja;
    public Sprite SuperPunk;
    public Sprite AgentMan;
    public Sprite Spacenaut;
    public Sprite ShogunSurfer;
    public Sprite GrooveThang;
    public Sprite SirLance;
    public Sprite Nindroid;
    public Sprite SuperGuy;

    /// <summary>
    /// CostumeEquipImage shows these sprites when the previewed costume is the one being worn.
    /// </summary>
    public Sprite BasicNinja_Equipped;
    public Sprite SuperPunk_Equipped;
    public Sprite AgentMan_Equipped;
    public Sprite Spacenaut_Equipped;
    public Sprite ShogunSurfer_Equipped;
    public Sprite GrooveThang_Equipped;
    public Sprite SirLance_Equipped;
    public Sprite Nindroid_Equipped;
    public Sprite SuperGuy_Equipped;

    //Current Selected Costumes
    private float SelectedCostume;

    /// <summary>
    /// Price of the previewed costume, set by costumePricer from a fixed table; BuyCostume compares
    /// it with the vault.
    /// </summary>
    public int CostumePrice;

    public Text costumePrice;
    public Text costumeDescription;
    /// <summary>
    /// Whether the previewed costume is owned. It is set by costumePricer and updateCostume, and it
    /// gates both BuyCostume and equipCostume.
    /// </summary>
    public bool CostumePurchased;

    //Audio
    private AudioSource audio;
    public AudioClip Buy;
    public AudioClip Equip;
    public AudioClip Error;
	
	void Awake()
	{
		control = this;
	}

	/// <summary>
	/// Resets the store to the basic costume, index 0, and marks it owned so it can be equipped
	/// without buying, then prices and draws it.
	/// </summary>
	void Start () {

        SelectedCostume = 0;
        GameControl.control.Costume_00 = true;
        // The local index and the shared index are reset together, because costumePricer reloads
        // SelectedCostume from CostumeHandler.currentCostume.
        CostumeHandler.currentCostume = 0;

        costumePricer();

        CostumeEquipImage();

	}
	
	// Update is called once per frame
	void Update () {

        // Reapplied every frame, so the preview switches to the equipped sprite as soon as the
        // shown costume matches the one being worn.
        CostumeEquipImage();


    }

    /// <summary>
    /// Buys the previewed costume once. For example, with a vault of 2500 and Agent Man previewed
    /// (price 2000), the vault falls to 500 and Costume_02 becomes true; with a vault of 1500 the
    /// purchase is refused and the declined counter rises.
    /// </summary>
    public void BuyCostume()
    {

        if (CostumePurchased == false)
        {

            if (GameControl.control.Vault >= CostumePrice)
            {

                GameControl.control.Vault -= CostumePrice;
                // Set on any successful costume purchase, whichever costume was bought.
                GameControl.control.hasMissionCostume = true;
                updateCostume();

                costumeDescription.text = "Purchase Successful";

                // play a sound
                AudioSource audio = GetComponent<AudioSource>();
                audio.clip = Buy;
                audio.PlayOneShot(Buy);

            }

            else if (GameControl.control.Vault < CostumePrice)
            {

                costumeDescription.text = "Whoa there big spender, looks like you are short on cash!";

                //Add Insufficient Funds Panel
                InsufficientFunds.controller.OpenInsCoinsPanel();

                //Audio
                AudioSource audio = GetComponent<AudioSource>();
                audio.clip = Error;
                audio.PlayOneShot(Error);

                GameControl.control.DeclinedMedalTracker++;

            }

            // Runs after both the successful and the refused branch, but not when the costume was
            // already owned.
            GameControl.control.costumeMedalConditionCheck();

        }

        else if (CostumePurchased == true)
        {

            costumeDescription.text = "No need to buy it twice, it's not like you can wear two of them.";

            // play a sound
            AudioSource audio = GetComponent<AudioSource>();
            audio.clip = Error;
            audio.PlayOneShot(Error);

        }


    }

    /// <summary>
    /// Marks the costume at CostumeHandler.currentCostume as owned on GameControl.control and sets
    /// CostumePurchased, so a second BuyCostume reaches the already-owned message. Index 0 does not
    /// rewrite the price label, unlike indexes 1 to 8.
    /// </summary>
    public void updateCostume()
    {

        // SelectedCostume is a float, but the indexes are small whole numbers, so the equality
        // checks below match exactly.
        SelectedCostume = CostumeHandler.currentCostume;

        //Basic Costume
        if (SelectedCostume == 0)
        {

            GameControl.control.Costume_00 = true;
            CostumePurchased = true;

        }

        //Super Punk
        else if (SelectedCostume == 1)
        {

            GameControl.control.Costume_01 = true;
            CostumePurchased = true;
            costumePrice.text = "OWNED";

        }

        //Agent Man
        else if (SelectedCostume == 2)
        {

            GameControl.control.Costume_02 = true;
            CostumePurchased = true;
            costumePrice.text = "OWNED";

        }

        //Spacenaut
        else if (SelectedCostume == 3)
        {

            GameControl.control.Costume_03 = true;
            CostumePurchased = true;
            costumePrice.text = "OWNED";

        }

        //Shogun Surfer
        else if (SelectedCostume == 4)
        {

            GameControl.control.Costume_04 = true;
            CostumePurchased = true;
            costumePrice.text = "OWNED";

        }

        //Groove Thang
        else if (SelectedCostume == 5)
        {

            GameControl.control.Costume_05 = true;
            CostumePurchased = true;
            costumePrice.text = "OWNED";

        }

        //Sir Lance
        else if (SelectedCostume == 6)
        {

            GameControl.control.Costume_06 = true;
            CostumePurchased = true;
            costumePrice.text = "OWNED";

        }

        //Nindroid
        else if (SelectedCostume == 7)
        {

            GameControl.control.Costume_07 = true;
            CostumePurchased = true;
            costumePrice.text = "OWNED";

        }

        //Super Guy
        else if (SelectedCostume == 8)
        {

            GameControl.control.Costume_08 = true;
            CostumePurchased = true;
            costumePrice.text = "OWNED";

        }

    }

    /// <summary>
    /// Looks up the price for the current index, from 0 for the basic costume up to 100000 for
    /// index 8, and sets CostumePurchased from that costume's ownership flag. The label is set to
    /// OWNED only on the owned path; for an unowned costume the label text is not touched.
    /// </summary>
    public void costumePricer()
    {

        SelectedCostume = CostumeHandler.currentCostume;

        //Basic Costume
        if (SelectedCostume == 0)
        {

            // The basic costume costs nothing and is treated as owned regardless of Costume_00.
            CostumePrice = 0;
            CostumePurchased = true;
            costumePrice.text = "OWNED";

        }

        //Super Punk
        else if (SelectedCostume == 1)
        {

            CostumePrice = 1000;
            if (GameControl.control.Costume_01 == true)
            {

                CostumePurchased = true;
                costumePrice.text = "OWNED";

            }

            else
                CostumePurchased = false;

        }

        //Agent Man
        else if (SelectedCostume == 2)
        {

            CostumePrice = 2000;
            if (GameControl.control.Costume_02 == true)
            {

                CostumePurchased = true;
                costumePrice.text = "OWNED";

            }

            else
                CostumePurchased = false;

        }

        //Spacenaut
        else if (SelectedCostume == 3)
        {

            CostumePrice = 5000;
            if (GameControl.control.Costume_03 == true)
            {

                CostumePurchased = true;
                costumePrice.text = "OWNED";

            }

            else
                CostumePurchased = false;

        }

        //Shogun Surfer
        else if (SelectedCostume == 4)
        {

            CostumePrice = 10000;
            if (GameControl.control.Costume_04 == true)
            {

                CostumePurchased = true;
                costumePrice.text = "OWNED";

            }

            else
                CostumePurchased = false;

        }

        //Groove Thang
        else if (SelectedCostume == 5)
        {

            CostumePrice = 15000;
            if (GameControl.control.Costume_05 == true)
            {

                CostumePurchased = true;
                costumePrice.text = "OWNED";

            }

            else
                CostumePurchased = false;

        }

        //Sir Lance
        else if (SelectedCostume == 6)
        {

            CostumePrice = 25000;
            if (GameControl.control.Costume_06 == true)
            {

                CostumePurchased = true;
                costumePrice.text = "OWNED";

            }

            else
                CostumePurchased = false;

        }

        //Nindroid
        else if (SelectedCostume == 7)
        {

            CostumePrice = 50000;
            if (GameControl.control.Costume_07 == true)
            {

                CostumePurchased = true;
                costumePrice.text = "OWNED";

            }

            else
                CostumePurchased = false;

        }

        //Super Guy
        else if (SelectedCostume == 8)
        {

            CostumePrice = 100000;
            if (GameControl.control.Costume_08 == true)
            {

                CostumePurchased = true;
                costumePrice.text = "OWNED";

            }

            else
                CostumePurchased = false;

        }


    }

    //Updates the Sprite Image based on Costume
    public void CostumeEquipImage()
    {

        //Basic Costume
        if (GameControl.control.PlayerCostume == 0 && SelectedCostume == 0)
        {

            // The nine checks are independent, and at most one can match, because PlayerCostume
            // and SelectedCostume must both equal the same index. When none matches, the image
            // keeps its current sprite.
            costumeImage.sprite = BasicNinja_Equipped;

        }

        //Super Punk
        if (GameControl.control.PlayerCostume == 1 && SelectedCostume == 1)
        {

            costumeImage.sprite = SuperPunk_Equipped;

        }

        //Agent Man
        if (GameControl.control.PlayerCostume == 2 && SelectedCostume == 2)
        {

            costumeImage.sprite = AgentMan_Equipped;

        }

        //Spacenaut
        if (GameControl.control.PlayerCostume == 3 && SelectedCostume == 3)
        {

            costumeImage.sprite = Spacenaut_Equipped;

        }

        //Shogun
        if (GameControl.control.PlayerCostume == 4 && SelectedCostume == 4)
        {

            costumeImage.sprite = ShogunSurfer_Equipped;

        }

        //Groove Thang
        if (GameControl.control.PlayerCostume == 5 && SelectedCostume == 5)
        {

            costumeImage.sprite = GrooveThang_Equipped;

        }

        //Sir Lance
        if (GameControl.control.PlayerCostume == 6 && SelectedCostume == 6)
        {

            costumeImage.sprite = SirLance_Equipped;

        }

        //Nindroid
        if (GameControl.control.PlayerCostume == 7 && SelectedCostume == 7)
        {

            costumeImage.sprite = Nindroid_Equipped;

        }

        //Super Guy
        if (GameControl.control.PlayerCostume == 8 && SelectedCostume == 8)
        {

            costumeImage.sprite = SuperGuy_Equipped;

        }

    }

    /// <summary>
    /// Wears the previewed costume if it is owned by copying SelectedCostume into PlayerCostume.
    /// CostumeEquipImage then sees the two values as equal, so the preview turns to the equipped
    /// sprite right away rather than on the next frame.
    /// </summary>
    public void equipCostume()
    {

        if (CostumePurchased == true)
        {

            //Update Player Costume
            GameControl.control.PlayerCostume = SelectedCostume;
            //Update Text
            costumeDescription.text = "Style updated.";

            // play a sound
            AudioSource audio = GetComponent<AudioSource>();
            audio.clip = Equip;
            audio.PlayOneShot(Equip);

            CostumeEquipImage();

        }

        else if (CostumePurchased == false)
        {

            //Update Text
            costumeDescription.text = "You don't own this costume.";

            // play a sound
            AudioSource audio = GetComponent<AudioSource>();
            audio.clip = Error;
            audio.PlayOneShot(Error);

        }

    }
}
