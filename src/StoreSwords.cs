/*
 * Runs a sword shop screen: the player picks one of twelve sword slots, sees its description and
 * price, buys it from the GameControl vault, and equips one they own. SelectSword stores the
 * chosen index and calls SwordText, which sets the description, SwordPrice and Purchased for that
 * index and repaints every slot sprite. BuySword and EquipSword then act on that stored index,
 * price and flag, so a selection has to come first for them to mean anything. Ownership lives in
 * the GameControl Sword_00 to Sword_11 flags and the equipped sword in CurrentSword. OwnedText and
 * SwordImageEquip redraw the labels and slot sprites from those values after each change, and most
 * outcomes also set the description text and play a clip.
 */
using UnityEngine;
using UnityEngine.UI;

public class StoreSwords : MonoBehaviour
{
    //sprites 0-11 are/will be the swords to select from
    public Image BasicKatana;
    /// <summary>
    /// ExCaliber is index 1, and the list continues in order to TextureError at 11, matching the
    /// GameControl Sword_01 to Sword_11 flags and the CurrentSword values used throughout.
    /// </summary>
    public Image ExCaliber;
    public Image RockSplitter;
    public Image SwashBuckler;
    public Image StickyBlade;
    public Image SewCool;
    public Image AxeYou;
    public Image DiscoBall;
    public Image DoubleTrouble;
    public Image Cutmore;
    public Image GrinderSaw;
    public Image TextureError;

    //selection sprites to highlight
    public Sprite selected;
    /// <summary>
    /// Each slot shows one of three sprites: selected while SwordText has it as the chosen slot,
    /// otherwise equipped when its index equals GameControl CurrentSword, and unequipped for the
    /// rest.
    /// </summary>
    public Sprite unequipped;
    public Sprite equipped;
    /// <summary>
    /// Index of the slot last passed to SelectSword, which BuySword, updateSword and EquipSword act
    /// on. Any int is accepted, and a value outside 0 to 11 matches no slot anywhere below.
    /// </summary>
    int SelectedSword = 0; //basic katana is default, and so 0 in my scheme
    /// <summary>
    /// Set only by SwordText and compared against GameControl Vault in BuySword; it stays 0 until a
    /// sword is selected.
    /// </summary>
    public int SwordPrice = 0; //again, default price is free for the basic katana



    /// <summary>
    /// Shared message line: SwordText writes the selected sword's description into it, and BuySword
    /// and EquipSword overwrite it with the outcome of each action.
    /// </summary>
    public Text description;

    //this is a list of our swordoPedia texts
    public Text s0; // basic
    /// <summary>
    /// The s0 to s11 labels are written only by OwnedText and only for owned swords, so the label
    /// of a sword not owned keeps whatever text it already holds.
    /// </summary>
    public Text s1; // ex caliber
    public Text s2; // rock splitter
    public Text s3; // swashbuckler
    public Text s4; // sticky blade
    public Text s5; // sew cool
    public Text s6; // axe you
    public Text s7; // disco ball
    public Text s8; // double trouble
    public Text s9; // cutmore
    public Text s10; // grinder saw
    public Text s11; // texture error



    //Booleans to check for sword purchases
    public bool Purchased = false;
    /// <summary>
    /// Purchased mirrors the ownership flag of the selected sword as last read by SwordText or set
    /// by updateSword. While Promo is true and Purchased is false, BuySword does nothing at all: no
    /// charge, no message and no sound.
    /// </summary>
    public bool Promo = false;


    //Sound Effects
    private AudioSource audio;

    /// <summary>
    /// Clips passed to PlayOneShot for a purchase, an equip and any refused action.
    /// </summary>
    public AudioClip Buy;
    public AudioClip Equip;
    public AudioClip Error;

    // Use this for initialization
    private void Awake()
    {
    }

    /// <summary>
    /// OwnedText runs first because it forces Sword_00 true, so Purchased read from that flag
    /// starts true, matching the default SelectedSword of 0 and SwordPrice of 0.
    /// </summary>
    void Start()
    {
        //call ownedtext from the start method
        OwnedText();
        Purchased = GameControl.control.Sword_00; //the basic katana is selected at the start
        Promo = false;

        // Paints every slot equipped or unequipped from CurrentSword before any selection
        // highlight exists.
        SwordImageEquip();



    }

    // Update is called once per frame
    void Update()
    {
       
    }
    /// <summary>
    /// Rewrites the label of each owned sword: EQUIPPED for the one whose index equals CurrentSword
    /// and OWNED for the rest. For example, with Sword_03 owned and CurrentSword 3, s3 reads
    /// EQUIPPED; after sword 1 is equipped, a second call turns s3 back to OWNED. Swords not owned
    /// are skipped.
    /// </summary>
    void OwnedText()
    {

        // Each time OwnedText runs, this marks the basic katana as owned in the shared game state.
        GameControl.control.Sword_00 = true;

        //switch text entry for basic katana
        if (GameControl.control.Sword_00 && GameControl.control.CurrentSword != 0)
        {
            s0.text = "OWNED";
        }
        else if (GameControl.control.Sword_00 && GameControl.control.CurrentSword == 0)
        {
            s0.text = "EQUIPPED";
        }

        //switch text entry for ex caliber
        if (GameControl.control.Sword_01 && GameControl.control.CurrentSword != 1)
        {
            s1.text = "OWNED";
        }
        else if (GameControl.control.Sword_01 && GameControl.control.CurrentSword == 1)
        {
            s1.text = "EQUIPPED";
        }

        //switch text entry for rockspiltter
        if (GameControl.control.Sword_02 && GameControl.control.CurrentSword != 2)
        {
            s2.text = "OWNED";
        }
        else if (GameControl.control.Sword_02 && GameControl.control.CurrentSword == 2)
        {
            s2.text = "EQUIPPED";
        }

        if (GameControl.control.Sword_03 && GameControl.control.CurrentSword != 3)
        {
            s3.text = "OWNED";
        }
        else if(GameControl.control.Sword_03 && GameControl.control.CurrentSword == 3)
        {
            s3.text = "EQUIPPED";
        }

        if (GameControl.control.Sword_04 && GameControl.control.CurrentSword != 4)
        {
            s4.text = "OWNED";
        }
        else if (GameControl.control.Sword_04 && GameControl.control.CurrentSword == 4)
        {
            s4.text = "EQUIPPED";
        }

        if (GameControl.control.Sword_05 && GameControl.control.CurrentSword != 5)
        {
            s5.text = "OWNED";
        }
        else if (GameControl.control.Sword_05 && GameControl.control.CurrentSword == 5)
        {
            s5.text = "EQUIPPED";
        }

        if (GameControl.control.Sword_06 && GameControl.control.CurrentSword != 6)
        {
            s6.text = "OWNED";
        }
        else if (GameControl.control.Sword_06 && GameControl.control.CurrentSword == 6)
        {
            s6.text = "EQUIPPED";
        }

        if (GameControl.control.Sword_07 && GameControl.control.CurrentSword != 7)
        {
            s7.text = "OWNED";
        }
        else if (GameControl.control.Sword_07 && GameControl.control.CurrentSword == 7)
        {
            s7.text = "EQUIPPED";
        }

        if (GameControl.control.Sword_08 && GameControl.control.CurrentSword != 8)
        {
            s8.text = "OWNED";
        }
        else if (GameControl.control.Sword_08 && GameControl.control.CurrentSword == 8)
        {
            s8.text = "EQUIPPED";
        }

        if (GameControl.control.Sword_09 && GameControl.control.CurrentSword != 9)
        {
            s9.text = "OWNED";
        }
        else if (GameControl.control.Sword_09 && GameControl.control.CurrentSword == 9)
        {
            s9.text = "EQUIPPED";
        }

        if (GameControl.control.Sword_10 && GameControl.control.CurrentSword != 10)
        {
            s10.text = "OWNED";
        }
        else if (GameControl.control.Sword_10 && GameControl.control.CurrentSword == 10)
        {
            s10.text = "EQUIPPED";
        }

        if (GameControl.control.Sword_11 && GameControl.control.CurrentSword != 11)
        {
            s11.text = "OWNED";
        }
        else if (GameControl.control.Sword_11 && GameControl.control.CurrentSword == 11)
        {
            s11.text = "EQUIPPED";
        }
        



    }

    /// <summary>
    /// Entry point for choosing a slot; it only records the index and lets SwordText refresh the
    /// description, price, Purchased flag and sprites.
    /// </summary>
    public void SelectSword(int swordNumber)
    {
        SelectedSword = swordNumber;
        SwordText(); 
    }

    /// <summary>
    /// Walks all twelve slots in order. The slot equal to SelectedSword gets the selected sprite,
    /// its description, its price and a Purchased value copied from its Sword flag; every other
    /// slot gets equipped or unequipped from CurrentSword, so the selected highlight takes priority
    /// over the equipped one. An index outside 0 to 11 leaves description, price and Purchased
    /// unchanged and only repaints the slots.
    /// </summary>
    void SwordText()
    {
        //this stuff changes the description and the price when you select a sword
        //you also gain the feature/weapon from the sword catalogue, for viewing, if you want to buy. This is the display catalogue, not the equipping catalogue
        if (SelectedSword == 0)
        {
            description.text = "Standard issue laser katana. Standard from where, we don’t know.";
            SwordPrice = 0;
            // The two ifs together copy the ownership flag into Purchased, and the same pattern
            // repeats for each slot below.
            if (GameControl.control.Sword_00 == true)
            {
                Purchased = true;
            }
            if (GameControl.control.Sword_00 == false)
            {
                Purchased = false;
            }
            //sprite swap
            BasicKatana.sprite = selected;

        }
        else if (GameControl.control.CurrentSword != 0) //if it's not this sword, it's unequipped, no matter what. We check ownership before you can equip
        {
            BasicKatana.sprite = unequipped;
        }
        else if (GameControl.control.CurrentSword == 0)
        {
            BasicKatana.sprite = equipped;
        }

        if (SelectedSword == 1)
        {
            description.text = "Fires an attack wave that ricochets like a bullet.";
            // Prices are set per slot and are not in index order: 5000 here, 50000 for slot 2,
            // 15000 for slot 3, rising to 150000 for slot 11.
            SwordPrice = 5000;
            if (GameControl.control.Sword_01 == true)
            {
                Purchased = true;
            }
            if (GameControl.control.Sword_01 == false)
            {
                Purchased = false;
            }
            //sprite swap
            ExCaliber.sprite = selected;
        }
        else if (GameControl.control.CurrentSword != 1)
        {
            ExCaliber.sprite = unequipped;
        }
        else if (GameControl.control.CurrentSword == 1)
        {
            ExCaliber.sprite = equipped;
        }

        if (SelectedSword == 2)
        {
            description.text = "Creates an attack wave that splits when it hits something, and then each of those split, and so on.";
            SwordPrice = 50000;
            if (GameControl.control.Sword_02 == true)
            {
                Purchased = true;
            }
            if (GameControl.control.Sword_02 == false)
            {
                Purchased = false;
            }
            //sprite swap
            RockSplitter.sprite = selected;
        }
        else if (GameControl.control.CurrentSword != 2)
        {
            RockSplitter.sprite = unequipped;
        }
        else if (GameControl.control.CurrentSword == 2)
        {
            RockSplitter.sprite = equipped;
        }
        if (SelectedSword == 3)
        {
            description.text = "The attack wave boomerangs back to your position, no matter where you move.";
            SwordPrice = 15000;
            if (GameControl.control.Sword_03 == true)
            {
                Purchased = true;
            }
            if (GameControl.control.Sword_03 == false)
            {
                Purchased = false;
            }
            //sprite swap
            SwashBuckler.sprite = selected;
        }
        else if (GameControl.control.CurrentSword != 3)
        {
            SwashBuckler.sprite = unequipped;
        }
        else if (GameControl.control.CurrentSword == 3)
        {
            SwashBuckler.sprite = equipped;
        }

        if (SelectedSword == 4)
        {
            description.text = "Your attack wave freezes in the air and hangs there for a few seconds, dealing damage to anything it hits.";
            SwordPrice = 35000;
            if (GameControl.control.Sword_04 == true)
            {
                Purchased = true;
            }
            if (GameControl.control.Sword_04 == false)
            {
                Purchased = false;
            }
            //sprite swap
            StickyBlade.sprite = selected;
        }
        else if (GameControl.control.CurrentSword != 4)
        {
            StickyBlade.sprite = unequipped;
        }
        else if (GameControl.control.CurrentSword == 4)
        {
            StickyBlade.sprite = equipped;
        }

        if (SelectedSword == 5)
        {
            description.text = "Instead of firing an attack laser, it throws a spirialing laser thread. Yes that's a thing.";
            SwordPrice = 50000;
            if (GameControl.control.Sword_05 == true)
            {
                Purchased = true;
            }
            if (GameControl.control.Sword_05 == false)
            {
                Purchased = false;
            }
            //sprite swap
            SewCool.sprite = selected;
        }
        else if (GameControl.control.CurrentSword != 5)
        {
            SewCool.sprite = unequipped;
        }
        else if (GameControl.control.CurrentSword == 5)
        {
            SewCool.sprite = equipped;
        }

        if (SelectedSword == 6)
        {
            description.text = "Does not fire a slash wave, but you always have maximum attack power. Always.";
            SwordPrice = 25000;
            if (GameControl.control.Sword_06 == true)
            {
                Purchased = true;
            }
            if (GameControl.control.Sword_06 == false)
            {
                Purchased = false;
            }
            //sprite swap
            AxeYou.sprite = selected;
        }
        else if (GameControl.control.CurrentSword != 6)
        {
            AxeYou.sprite = unequipped;
        }
        else if (GameControl.control.CurrentSword == 6)
        {
            AxeYou.sprite = equipped;
        }

        if (SelectedSword == 7)
        {
            description.text = "Creates a psychadelic rainbow ring around you. Of course it's a laser ring, so...";
            SwordPrice = 40000;
            if (GameControl.control.Sword_07 == true)
            {
                Purchased = true;
            }
            if (GameControl.control.Sword_07 == false)
            {
                Purchased = false;
            }
            //sprite swap
            DiscoBall.sprite = selected;
        }
        else if (GameControl.control.CurrentSword != 7)
        {
            DiscoBall.sprite = unequipped;
        }
        else if (GameControl.control.CurrentSword == 7)
        {
            DiscoBall.sprite = equipped;
        }

        if (SelectedSword == 8)
        {
            description.text = "Fires two conescutive attack waves separated by about a half second.";
            SwordPrice = 30000;
            if (GameControl.control.Sword_08 == true)
            {
                Purchased = true;
            }
            if (GameControl.control.Sword_08 == false)
            {
                Purchased = false;
            }
            //sprite swap
            DoubleTrouble.sprite = selected;
        }
        else if (GameControl.control.CurrentSword != 8)
        {
            DoubleTrouble.sprite = unequipped;
        }
        else if (GameControl.control.CurrentSword == 8)
        {
            DoubleTrouble.sprite = equipped;
        }

        if (SelectedSword == 9)
        {
            description.text = "The attack wave grows bigger the farther it travels. That is exactly as awesome as it sounds.";
            SwordPrice = 75000;
            if (GameControl.control.Sword_09 == true)
            {
                Purchased = true;
            }
            if (GameControl.control.Sword_09 == false)
            {
                Purchased = false;
            }
            //sprite swap
            Cutmore.sprite = selected;
        }
        else if (GameControl.control.CurrentSword != 9)
        {
            Cutmore.sprite = unequipped;
        }
        else if (GameControl.control.CurrentSword == 9)
        {
            Cutmore.sprite = equipped;
        }

        if (SelectedSword == 10)
        {
            description.text = "Fires a laser buzz saw that cuts through everything, and doesn't stop for anything.";
            SwordPrice = 100000;
            if (GameControl.control.Sword_10 == true)
            {
                Purchased = true;
            }
            if (GameControl.control.Sword_10 == false)
            {
                Purchased = false;
            }
            //sprite swap
            GrinderSaw.sprite = selected;
        }
        else if (GameControl.control.CurrentSword != 10)
        {
            GrinderSaw.sprite = unequipped;
        }
        else if (GameControl.control.CurrentSword == 10)
        {
            GrinderSaw.sprite = equipped;
        }

        if (SelectedSword == 11)
        {
            description.text = "Fires a shotun blast of pixels that each do damage to hostile objects. It's absurdly powerful.";
            SwordPrice = 150000;
            if (GameControl.control.Sword_11 == true)
            {
                Purchased = true;
            }
            if (GameControl.control.Sword_11 == false)
            {
                Purchased = false;
            }
            //sprite swap
            TextureError.sprite = selected;
        }
        else if (GameControl.control.CurrentSword != 11)
        {
            TextureError.sprite = unequipped;
        }
        else if (GameControl.control.CurrentSword == 11)
        {
            TextureError.sprite = equipped;
        }
    }

    /// <summary>
    /// Charges the selected sword's price when it is not owned and Promo is false. With Vault 6000
    /// and sword 1 selected at 5000, Vault drops to 1000, Sword_01 is set and the labels redraw;
    /// with Vault 4999 the purchase is refused. Because it relies on SwordPrice and Purchased from
    /// SwordText, a call before any selection sees the katana state and gets the already-owned
    /// message.
    /// </summary>
    public void BuySword()
    {
        //if purchased is false and promo is false, you start the buy process, as long as it's cool with wallet level:
        if (Purchased == false && Promo == false)
        {
            // The >= lets the vault be spent down to exactly zero: Vault 5000 buys a 5000 sword
            // and leaves 0.
            if (GameControl.control.Vault >= SwordPrice)
            {
                GameControl.control.Vault -= SwordPrice;
                // updateSword runs before OwnedText so the new flag is already set when labels are
                // rewritten; the new sword shows OWNED, not EQUIPPED, until EquipSword is called.
                updateSword();
                OwnedText();
                description.text = "Purchase Successful";

                // Set on every successful purchase, including the zero-price one.
                GameControl.control.hasMissionSword = true;

                // This needs an AudioSource on the same GameObject; GetComponent returns null
                // otherwise and the next line would throw.
                AudioSource audio = GetComponent<AudioSource>();


                audio.clip = Buy;

                // PlayOneShot plays the clip it is given without interrupting other sounds on the
                // source; the clip property set above only affects a later Play call.
                audio.PlayOneShot(Buy);

            }
            else
            {
                description.text = "Whoa there big spender, looks like you are short on cash!";

                AudioSource audio = GetComponent<AudioSource>();


                audio.clip = Error;

                audio.PlayOneShot(Error);

                // Counts each refused purchase in the shared game state.
                GameControl.control.DeclinedMedalTracker += 1;

                // Hands off to the insufficient-funds panel through its static controller, which
                // has to be set by the time a purchase is refused.
                InsufficientFunds.controller.OpenInsCoinsPanel();
            }

        }//close if sword is false

        else if (Purchased == true)
        {
            // Reached whenever the selected sword is already owned, whatever Promo holds.
            description.text = "No need to buy it twice, it's not like you can ride two of them.";
            //play error sound
            AudioSource audio = GetComponent<AudioSource>();


            audio.clip = Error;

            audio.PlayOneShot(Error);
        }
    }//close BuySword

    /// <summary>
    /// Sets the GameControl ownership flag matching SelectedSword and marks Purchased true; an
    /// index outside 0 to 11 changes nothing. It leaves Vault alone, so BuySword does the charging
    /// before calling it.
    /// </summary>
    public void updateSword()
    {
        if (SelectedSword == 0)
        {
            GameControl.control.Sword_00 = true;
            Purchased = true;
        }
        else if (SelectedSword == 1)
        {
            GameControl.control.Sword_01 = true;
            Purchased = true;
        }
        else if (SelectedSword == 2)
        {
            GameControl.control.Sword_02 = true;
            Purchased = true;
        }
        else if (SelectedSword == 3)
        {
            GameControl.control.Sword_03 = true;
            Purchased = true;
        }
        else if (SelectedSword == 4)
        {
            GameControl.control.Sword_04 = true;
            Purchased = true;
        }
        else if (SelectedSword == 5)
        {
            GameControl.control.Sword_05 = true;
            Purchased = true;
        }
        else if (SelectedSword == 6)
        {
            GameControl.control.Sword_06 = true;
            Purchased = true;
        }
        else if (SelectedSword == 7)
        {
            GameControl.control.Sword_07 = true;
            Purchased = true;
        }
        else if (SelectedSword == 8)
        {
            GameControl.control.Sword_08 = true;
            Purchased = true;
        }
        else if (SelectedSword == 9)
        {
            GameControl.control.Sword_09 = true;
            Purchased = true;
        }
        else if (SelectedSword == 10)
        {
            GameControl.control.Sword_10 = true;
            Purchased = true;
        }
        else if (SelectedSword == 11)
        {
            GameControl.control.Sword_11 = true;
            Purchased = true;
        }
    }//close update sword

    /// <summary>
    /// Makes the selected sword current only if Purchased is true. Purchased comes from the last
    /// SwordText or updateSword call, so equipping without a fresh selection acts on the previously
    /// selected index.
    /// </summary>
    public void EquipSword()
    {
        if (Purchased == true)
        {
            // Assigned before SwordImageEquip and OwnedText because both read CurrentSword;
            // SwordImageEquip also replaces the selected highlight with equipped or unequipped
            // sprites.
            GameControl.control.CurrentSword = SelectedSword;
            description.text = "Equipped";
            SwordImageEquip();
            OwnedText();

            //equip sound
            AudioSource audio = GetComponent<AudioSource>();


            audio.clip = Equip;

            audio.PlayOneShot(Equip);

        }
        else if (Purchased == false)
        {
            // Reached for any unowned selection; nothing in GameControl changes.
            description.text = "You don't own this Sword.";

            AudioSource audio = GetComponent<AudioSource>();


            audio.clip = Error;

            audio.PlayOneShot(Error);

        }
    }//close Equip sword

    /// <summary>
    /// Repaints all twelve slots from CurrentSword alone, clearing any selected highlight: exactly
    /// one slot gets the equipped sprite when CurrentSword is in 0 to 11, and none does otherwise.
    /// </summary>
    public void SwordImageEquip()
    {
        if (GameControl.control.CurrentSword == 0)
        {
            BasicKatana.sprite = equipped;
        }
        else
        {
            BasicKatana.sprite = unequipped;
        }
        if (GameControl.control.CurrentSword == 1)
        {
            ExCaliber.sprite = equipped;
        }
        else
        {
            ExCaliber.sprite = unequipped;
        }
        if (GameControl.control.CurrentSword == 2)
        {
            RockSplitter.sprite = equipped;
        }
        else
        {
            RockSplitter.sprite = unequipped;
        }
        if (GameControl.control.CurrentSword == 3)
        {
            SwashBuckler.sprite = equipped;
        }
        else
        {
            SwashBuckler.sprite = unequipped;
        }
        if (GameControl.control.CurrentSword == 4)
        {
            StickyBlade.sprite = equipped;
        }
        else
        {
            StickyBlade.sprite = unequipped;
        }
        if (GameControl.control.CurrentSword == 5)
        {
            SewCool.sprite = equipped;
        }
        else
        {
            SewCool.sprite = unequipped;
        }
        if (GameControl.control.CurrentSword == 6)
        {
            AxeYou.sprite = equipped;
        }
        else
        {
            AxeYou.sprite = unequipped;
        }
        if (GameControl.control.CurrentSword == 7)
        {
            DiscoBall.sprite = equipped;
        }
        else
        {
            DiscoBall.sprite = unequipped;
        }
        if (GameControl.control.CurrentSword == 8)
        {
            DoubleTrouble.sprite = equipped;
        }
        else
        {
            DoubleTrouble.sprite = unequipped;
        }
        if (GameControl.control.CurrentSword == 9)
        {
            Cutmore.sprite = equipped;
        }
        else
        {
            Cutmore.sprite = unequipped;
        }
        if (GameControl.control.CurrentSword == 10)
        {
            GrinderSaw.sprite = equipped;
        }
        else
        {
            GrinderSaw.sprite = unequipped;
        }
        if (GameControl.control.CurrentSword == 11)
        {
            TextureError.sprite = equipped;
        }
        else
        {
            TextureError.sprite = unequipped;
        }
    }



}//close StoreSwords class
