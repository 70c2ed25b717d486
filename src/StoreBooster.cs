/*
 * Drives a store screen for five one-use boosters numbered 1 to 5. A selection index picks the
 * description and price, buying spends coins from GameControl.control.Vault and raises a
 * per-booster stock count, and equipping sets a per-booster flag on the same shared
 * GameControl.control object. SelectBooster must run before BuyBooster or euipBooster, because
 * both read the SelectedBooster and BoosterPrice values it leaves behind. After each change the
 * count labels and the five slot images are redrawn from GameControl.control, so the screen
 * reflects that shared state rather than anything kept here.
 */
using UnityEngine;
using UnityEngine.UI;

public class StoreBooster : MonoBehaviour {

    /// <summary>
    /// Index of the booster the player picked, 1 to 5. It starts at 0, which matches no branch in
    /// the methods below, until SelectBooster is called.
    /// </summary>
    private int SelectedBooster;
    /// <summary>
    /// Cost of the selected booster, overwritten by BoosterText on each selection; BuyBooster
    /// compares it with the vault and deducts it.
    /// </summary>
    public int BoosterPrice;

    //Description Text
    public Text descriptionBooster;

    //Count Text
    public Text SB_C; //Shield Booster
    public Text AB_C; //Attack Booster
    public Text MB_C; //Money Booster
    public Text SSB_C; //Sheild Save Booster
    public Text LB_C; //Life Booster

    //Price Text
    public Text MB_Price;

    //Current Graphic
    public Image SBooster;
    public Image ABooster;
    public Image MBooster;
    public Image SSBooster;
    public Image LBooster;
    /// <summary>
    /// The three sprites BoosterImage chooses between for each slot image: not equipped,
    /// highlighted as the current selection, and equipped.
    /// </summary>
    public Sprite unequipped;
    public Sprite selected;
    public Sprite equipped;


    //Boolean Check
    public bool BoosterPurchased = false;

    //Static Boosters for Retrieval
    public static bool MoneyBooster;
    public static bool ShieldBooster;
    public static bool SwordBooster;
    public static bool StarBooster;
    public static bool LifeBooster;

    //Audio
    private AudioSource audio;
    public AudioClip Buy;
    public AudioClip Equip;
    public AudioClip Error;

	/// <summary>
	/// Fills the stock counts, the money booster price label and the slot images when the screen
	/// opens. SelectedBooster is still 0 here, so every slot that is not equipped shows the
	/// unequipped sprite.
	/// </summary>
	void Start () {

        BoosterCountText();

        // The money booster label follows coinPhaser: 1,000 when it is false and 5,000 when true,
        // matching the price BoosterText sets for booster 3.
        if (GameControl.control.coinPhaser == false)
            MB_Price.text = "1,000";
        else if (GameControl.control.coinPhaser == true)
            MB_Price.text = "5,000";

        BoosterImage();

	}
	
	// Update is called once per frame
	void Update () {


	}

    /// <summary>
    /// Entry point for picking a booster, for example from a slot button; it stores the index and
    /// lets BoosterText set the description, price and highlight.
    /// </summary>
    public void SelectBooster(int boosterNumber)
    {

        SelectedBooster = boosterNumber;

        //Update based on position
        BoosterText();

    }

    /// <summary>
    /// Copies the five stock counts from GameControl.control into their labels; concatenating with
    /// an empty string turns each number into text.
    /// </summary>
    public void BoosterCountText()
    {

        SB_C.text = "" + GameControl.control.S_BoosterCount;
        AB_C.text = "" + GameControl.control.A_BoosterCount;
        MB_C.text = "" + GameControl.control.M_BoosterCount;
        SSB_C.text = "" + GameControl.control.SS_BoosterCount;
        LB_C.text = "" + GameControl.control.L_BoosterCount;

    }

    /// <summary>
    /// Maps SelectedBooster to its description and price: 1 costs 100, 2 costs 250, 3 costs 1000 or
    /// 5000 depending on coinPhaser, 4 costs 1500 and 5 costs 2500. Any other index changes
    /// nothing, so BoosterPrice keeps its previous value.
    /// </summary>
    public void BoosterText()
    {

        if (SelectedBooster == 1)
        {
            descriptionBooster.text = "Starts you off with a maximum shield. One time use. (Stacks with some missiles).";
            BoosterPrice = 100;
            BoosterImage();
        }

        else if (SelectedBooster == 2)
        {
            descriptionBooster.text = "Starts you off with maximum attack power. All the better to cut stuff with. One time use.";
            BoosterPrice = 250;
            BoosterImage();
        }

        else if (SelectedBooster == 3)
        {
            descriptionBooster.text = "Starts you off with 2X Coin multiplier. One time use. (Stacks with some missiles).";
            // Same coinPhaser rule as the price label in Start, so the shown price and the charged
            // price agree.
            if (GameControl.control.coinPhaser == false)
                BoosterPrice = 1000;
            else if (GameControl.control.coinPhaser == true)
                BoosterPrice = 5000;
            BoosterImage();
        }

        else if (SelectedBooster == 4)
        {
            descriptionBooster.text = "Inverts the effect of shooting stars. (They give you money instead).";
            BoosterPrice = 1500;
            BoosterImage();
        }

        else if (SelectedBooster == 5)
        {
            descriptionBooster.text = "Revives you once in a game. Does not immediately activate.";
            BoosterPrice = 2500;
            BoosterImage();
        }

    }

    /// <summary>
    /// Charges BoosterPrice and adds one to the selected booster's stock. For example, with a vault
    /// of 300 and booster 2 selected (price 250), the vault drops to 50 and A_BoosterCount rises by
    /// one; with a vault of 200 the purchase is refused instead.
    /// </summary>
    public void BuyBooster()
    {

        if (GameControl.control.Vault >= BoosterPrice)
        {

            // The comparison above keeps the vault at zero or above for the non-negative prices
            // BoosterText sets.
            GameControl.control.Vault -= BoosterPrice;

            //Update booster boolean
            updateBooster();

            //Update text
            descriptionBooster.text = "Purchase Successful";

            // play a sound
            AudioSource audio = GetComponent<AudioSource>();
            audio.clip = Buy;
            audio.PlayOneShot(Buy);

            //AWARD
            if (SelectedBooster == 1)
            {

                // The award follows SelectedBooster, the same index that set the price, so the
                // stock that rises matches what was charged.
                GameControl.control.S_BoosterCount++;

            }

            else if (SelectedBooster == 2)
            {

                GameControl.control.A_BoosterCount++;

            }

            else if (SelectedBooster == 3)
            {

                GameControl.control.M_BoosterCount++;

            }

            else if (SelectedBooster == 4)
            {

                GameControl.control.SS_BoosterCount++;

            }

            else if (SelectedBooster == 5)
            {

                GameControl.control.L_BoosterCount++;

            }

            // Refresh the labels so the new count shows at once.
            BoosterCountText();

        }

        else if (GameControl.control.Vault < BoosterPrice)
        {

            descriptionBooster.text = "Whoa there big spender, looks like you are short on cash!";

            //Add Insufficient Funds Panel
            InsufficientFunds.controller.OpenInsCoinsPanel();

            //Audio
            AudioSource audio = GetComponent<AudioSource>();
            audio.clip = Error;
            audio.PlayOneShot(Error);

            // Every refused purchase adds one to this shared counter, whichever booster was
            // selected.
            GameControl.control.DeclinedMedalTracker++;

        }


    }
    /// <summary>
    /// Marks the selected booster as equipped for the next run, provided at least one is in stock
    /// and it is not already equipped. The stock count is left unchanged here; only the equipped
    /// flag on GameControl.control is set. Booster 5 cannot be equipped from this screen, and
    /// indexes outside 1 to 5 do nothing.
    /// </summary>
    public void euipBooster()
    {

        if (SelectedBooster == 1)
        {

            // An already equipped booster is reported first, so its flag is not set again and the
            // medal counter is not raised a second time.
            if (GameControl.control.S_Booster == true)
                descriptionBooster.text = "You already have this booster equipped.";

            else if (GameControl.control.S_BoosterCount != 0)
            {

                GameControl.control.S_Booster = true;
                descriptionBooster.text = "Booster equipped! It's effects will appear in your next run.";
                // Counts successful equips only; the already-equipped and out-of-stock paths leave
                // this counter alone.
                GameControl.control.BoosterMedalTracker++;
                // Redraws so this slot switches to the equipped sprite once the selection moves
                // elsewhere; see BoosterImage for the case where it is still selected.
                BoosterImage();

                // play a sound
                AudioSource audio = GetComponent<AudioSource>();
                audio.clip = Buy;
                // PlayOneShot plays the clip passed to it, so Equip is the sound heard here.
                audio.PlayOneShot(Equip);

                BoosterCountText();

            }

            else if (GameControl.control.S_BoosterCount == 0)
            {
                descriptionBooster.text = "Looks like you don't have any of these boosters to equip.";

                // play a sound
                AudioSource audio = GetComponent<AudioSource>();
                audio.clip = Error;
                audio.PlayOneShot(Error);
            }

        }

        else if (SelectedBooster == 2)
        {

            if (GameControl.control.A_Booster == true)
                descriptionBooster.text = "You already have this booster equipped.";

            else if (GameControl.control.A_BoosterCount != 0)
            {

                GameControl.control.A_Booster = true;
                descriptionBooster.text = "Booster equipped! It's effects will appear in your next run.";
                GameControl.control.BoosterMedalTracker++;
                BoosterImage();

                // play a sound
                AudioSource audio = GetComponent<AudioSource>();
                audio.clip = Buy;
                audio.PlayOneShot(Equip);

                BoosterCountText();

            }

            else if (GameControl.control.A_BoosterCount == 0)
            {
                descriptionBooster.text = "Looks like you don't have any of these boosters to equip.";

                // play a sound
                AudioSource audio = GetComponent<AudioSource>();
                audio.clip = Error;
                audio.PlayOneShot(Error);
            }

        }

        else if (SelectedBooster == 3)
        {

            if (GameControl.control.M_Booster == true)
                descriptionBooster.text = "You already have this booster equipped.";

            else if (GameControl.control.M_BoosterCount != 0)
            {

                GameControl.control.M_Booster = true;
                descriptionBooster.text = "Booster equipped! It's effects will appear in your next run.";
                GameControl.control.BoosterMedalTracker++;
                BoosterImage();

                // play a sound
                AudioSource audio = GetComponent<AudioSource>();
                audio.clip = Buy;
                audio.PlayOneShot(Equip);

                BoosterCountText();

            }

            else if (GameControl.control.M_BoosterCount == 0)
            {
                descriptionBooster.text = "Looks like you don't have any of these boosters to equip.";

                // play a sound
                AudioSource audio = GetComponent<AudioSource>();
                audio.clip = Error;
                audio.PlayOneShot(Error);
            }

        }

        else if (SelectedBooster == 4)
        {

            if (GameControl.control.SS_Booster == true)
                descriptionBooster.text = "You already have this booster equipped.";

            else if (GameControl.control.SS_BoosterCount != 0)
            {

                GameControl.control.SS_Booster = true;
                descriptionBooster.text = "Booster equipped! It's effects will appear in your next run.";
                GameControl.control.BoosterMedalTracker++;
                BoosterImage();

                // play a sound
                AudioSource audio = GetComponent<AudioSource>();
                audio.clip = Buy;
                audio.PlayOneShot(Equip);

                BoosterCountText();

            }

            else if (GameControl.control.SS_BoosterCount == 0)
            {
                descriptionBooster.text = "Looks like you don't have any of these boosters to equip.";

                // play a sound
                AudioSource audio = GetComponent<AudioSource>();
                audio.clip = Error;
                audio.PlayOneShot(Error);
            }

        }

        else if (SelectedBooster == 5)
        {
            // Booster 5 skips the stock and flag checks entirely and answers with an error every
            // time.
            descriptionBooster.text = "You can't equip this here. You'll have to use it during a run.";

            // play a sound
            AudioSource audio = GetComponent<AudioSource>();
            audio.clip = Error;
            audio.PlayOneShot(Error);

        }

    }

    /// <summary>
    /// Sets each of the five slot images from two facts: whether that booster is equipped and
    /// whether it is the current selection. Equipped and not selected shows the equipped sprite,
    /// not equipped and selected shows the selected sprite, and neither shows the unequipped
    /// sprite. When a booster is both equipped and selected, no branch matches and its image keeps
    /// whatever sprite it already had; for example, with S_Booster true and SelectedBooster 1,
    /// SBooster is left as it was.
    /// </summary>
    public void BoosterImage()
    {

        //Shield booster
        if (GameControl.control.S_Booster == true && SelectedBooster != 1)
            SBooster.sprite = equipped;

        else if (GameControl.control.S_Booster == false && SelectedBooster == 1)
            SBooster.sprite = selected;

        else if (GameControl.control.S_Booster == false && SelectedBooster != 1)
            SBooster.sprite = unequipped;

        //Attack booster
        if (GameControl.control.A_Booster == true && SelectedBooster != 2)
            ABooster.sprite = equipped;

        else if (GameControl.control.A_Booster == false && SelectedBooster == 2)
            ABooster.sprite = selected;

        else if (GameControl.control.A_Booster == false && SelectedBooster != 2)
            ABooster.sprite = unequipped;

        //Money booster
        if (GameControl.control.M_Booster == true && SelectedBooster != 3)
            MBooster.sprite = equipped;

        else if (GameControl.control.M_Booster == false && SelectedBooster == 3)
            MBooster.sprite = selected;

        else if (GameControl.control.M_Booster == false && SelectedBooster != 3)
            MBooster.sprite = unequipped;

        //Shield save booster
        if (GameControl.control.SS_Booster == true && SelectedBooster != 4)
            SSBooster.sprite = equipped;

        else if (GameControl.control.SS_Booster == false && SelectedBooster == 4)
            SSBooster.sprite = selected;

        else if (GameControl.control.SS_Booster == false && SelectedBooster != 4)
            SSBooster.sprite = unequipped;

        //Life booster
        if (GameControl.control.L_Booster == true && SelectedBooster != 5)
            LBooster.sprite = equipped;

        else if (GameControl.control.L_Booster == false && SelectedBooster == 5)
            LBooster.sprite = selected;

        else if (GameControl.control.L_Booster == false && SelectedBooster != 5)
            LBooster.sprite = unequipped;

    }

    /// <summary>
    /// Raises BoosterPurchased for any selection from 1 to 5 and never clears it, so after one
    /// successful purchase the flag stays true for the life of this component.
    /// </summary>
    public void updateBooster()
    {
        //Shield Booster
        if (SelectedBooster == 1)
            BoosterPurchased = true;

        //Attack Booster
        else if (SelectedBooster == 2)
            BoosterPurchased = true;

        //Money Booster
        else if (SelectedBooster == 3)
            BoosterPurchased = true;

        //Shield Save Booster
        else if (SelectedBooster == 4)
            BoosterPurchased = true;

        //Life Booster
        else if (SelectedBooster == 5)
            BoosterPurchased = true;

    }


}
