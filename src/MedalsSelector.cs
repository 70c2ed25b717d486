/*
 * Drives a medal screen. When the component starts, it blanks four text panels and sets each of 43
 * medal icons to an earned or unearned sprite, using boolean flags read from
 * MedalsControl.medalControl. Picking a medal calls MedalSelectorUpdate with a number from 1 to
 * 43, which stores it in MedalSelector and has MedalTextUpdater write that medal's name,
 * requirement and progress. Medals 1–15, 16–27, 28–37 and 38–43 each write to their own panel, so
 * a pick replaces only the panel of its own group. Progress compares a counter on
 * GameControl.control with a target on MedalsControl.medalControl, and the 38–43 group hides
 * everything until its flag is set.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MedalsSelector : MonoBehaviour {

    /// <summary>
    /// Number of the medal last picked, set by MedalSelectorUpdate and read only by
    /// MedalTextUpdater. Values 1–15 map to the Normal icons in order, 16–27 to Elite01–Elite12,
    /// 28–37 to Negative01–Negative10 and 38–43 to Mystery01–Mystery06; for example, 20 is Elite05.
    /// Any other value, including the default 0, matches no branch and leaves every panel as it
    /// was.
    /// </summary>
    public int MedalSelector;
    /// <summary>
    /// Text fields come in four sets, one per panel: the unsuffixed fields serve medals 1–15, the
    /// 02 fields 16–27, the 03 fields 28–37 and the 04 fields 38–43. All twelve must be assigned in
    /// the Inspector, because Start writes to every one of them before it sets any icon, and an
    /// unassigned one stops Start with an exception.
    /// </summary>
    public Text MedalDescription;
    public Text MedalDescription02;
    public Text MedalDescription03;
    public Text MedalDescription04;
    /// <summary>
    /// Progress lines read "PROGRESS : counter / target" while a medal is unearned and "PROGRESS :
    /// COMPLETED" once its flag is set; the 04 line also has a placeholder wording for mystery
    /// medals still hidden.
    /// </summary>
    public Text MedalProgress;
    public Text MedalProgress02;
    public Text MedalProgress03;
    public Text MedalProgress04;
    /// <summary>
    /// Name lines hold the medal's title; the 04 line shows "???" for a mystery medal whose flag is
    /// still false.
    /// </summary>
    public Text MedalName;
    public Text MedalName02;
    public Text MedalName03;
    public Text MedalName04;
    /// <summary>
    /// Icons for the 15 normal medals. Start pairs each one with a MedalsControl flag in a fixed
    /// order, from Normal01 with UFOMedal to Normal15 with LifeMedal. That order matches
    /// MedalTextUpdater's numbers 1–15, so moving a medal to another slot means changing both
    /// methods together.
    /// </summary>
    public Image Normal01;
    public Image Normal02;
    public Image Normal03;
    public Image Normal04;
    public Image Normal05;
    public Image Normal06;
    public Image Normal07;
    public Image Normal08;
    public Image Normal09;
    public Image Normal10;
    public Image Normal11;
    public Image Normal12;
    public Image Normal13;
    public Image Normal14;
    public Image Normal15;
    /// <summary>
    /// Sprite shown on the matching normal icon while its flag is false; Start picks between this
    /// and the Active sprite with the same number.
    /// </summary>
    public Sprite Normal01_Inactive;
    public Sprite Normal02_Inactive;
    public Sprite Normal03_Inactive;
    public Sprite Normal04_Inactive;
    public Sprite Normal05_Inactive;
    public Sprite Normal06_Inactive;
    public Sprite Normal07_Inactive;
    public Sprite Normal08_Inactive;
    public Sprite Normal09_Inactive;
    public Sprite Normal10_Inactive;
    public Sprite Normal11_Inactive;
    public Sprite Normal12_Inactive;
    public Sprite Normal13_Inactive;
    public Sprite Normal14_Inactive;
    public Sprite Normal15_Inactive;
    /// <summary>
    /// Sprite shown on the matching normal icon once its flag is true; if it is left unassigned,
    /// the Image simply gets no sprite rather than throwing.
    /// </summary>
    public Sprite Normal01_Active;
    public Sprite Normal02_Active;
    public Sprite Normal03_Active;
    public Sprite Normal04_Active;
    public Sprite Normal05_Active;
    public Sprite Normal06_Active;
    public Sprite Normal07_Active;
    public Sprite Normal08_Active;
    public Sprite Normal09_Active;
    public Sprite Normal10_Active;
    public Sprite Normal11_Active;
    public Sprite Normal12_Active;
    public Sprite Normal13_Active;
    public Sprite Normal14_Active;
    public Sprite Normal15_Active;
    /// <summary>
    /// Icons for the 12 elite medals, paired in Start with HMissionMedal for Elite01 through
    /// UltimateMedal for Elite12. MedalTextUpdater selects them by numbers 16–27, and the number
    /// minus 15 gives the icon index, so 16 is Elite01 and 27 is Elite12.
    /// </summary>
    public Image Elite01;
    public Image Elite02;
    public Image Elite03;
    public Image Elite04;
    public Image Elite05;
    public Image Elite06;
    public Image Elite07;
    public Image Elite08;
    public Image Elite09;
    public Image Elite10;
    public Image Elite11;
    public Image Elite12;
    /// <summary>
    /// Unearned sprites for the elite icons, used while the flag that also drives the 02 text panel
    /// is false.
    /// </summary>
    public Sprite Elite01_Inactive;
    public Sprite Elite02_Inactive;
    public Sprite Elite03_Inactive;
    public Sprite Elite04_Inactive;
    public Sprite Elite05_Inactive;
    public Sprite Elite06_Inactive;
    public Sprite Elite07_Inactive;
    public Sprite Elite08_Inactive;
    public Sprite Elite09_Inactive;
    public Sprite Elite10_Inactive;
    public Sprite Elite11_Inactive;
    public Sprite Elite12_Inactive;
    /// <summary>
    /// Earned sprites for the elite icons, used once that same flag is true.
    /// </summary>
    public Sprite Elite01_Active;
    public Sprite Elite02_Active;
    public Sprite Elite03_Active;
    public Sprite Elite04_Active;
    public Sprite Elite05_Active;
    public Sprite Elite06_Active;
    public Sprite Elite07_Active;
    public Sprite Elite08_Active;
    public Sprite Elite09_Active;
    public Sprite Elite10_Active;
    public Sprite Elite11_Active;
    public Sprite Elite12_Active;

    /// <summary>
    /// Icons for the 10 negative medals, Negative01 (BombMedal) through Negative10
    /// (PocketHoleMedal), selected by numbers 28–37. The number minus 27 gives the icon index, so
    /// 30 is Negative03, tied to CloseMedal.
    /// </summary>
    public Image Negative01;
    public Image Negative02;
    public Image Negative03;
    public Image Negative04;
    public Image Negative05;
    public Image Negative06;
    public Image Negative07;
    public Image Negative08;
    public Image Negative09;
    public Image Negative10;
    /// <summary>
    /// Unearned sprites for the negative icons, chosen when the matching flag is false.
    /// </summary>
    public Sprite Negative01_Inactive;
    public Sprite Negative02_Inactive;
    public Sprite Negative03_Inactive;
    public Sprite Negative04_Inactive;
    public Sprite Negative05_Inactive;
    public Sprite Negative06_Inactive;
    public Sprite Negative07_Inactive;
    public Sprite Negative08_Inactive;
    public Sprite Negative09_Inactive;
    public Sprite Negative10_Inactive;
    /// <summary>
    /// Earned sprites for the negative icons, chosen when the matching flag is true.
    /// </summary>
    public Sprite Negative01_Active;
    public Sprite Negative02_Active;
    public Sprite Negative03_Active;
    public Sprite Negative04_Active;
    public Sprite Negative05_Active;
    public Sprite Negative06_Active;
    public Sprite Negative07_Active;
    public Sprite Negative08_Active;
    public Sprite Negative09_Active;
    public Sprite Negative10_Active;

    /// <summary>
    /// Icons for the 6 mystery medals, Mystery01 (HanMedal) through Mystery06 (TankMedal), selected
    /// by numbers 38–43, where the number minus 37 gives the icon index. Their icons follow the
    /// same earned or unearned rule as every other group; only their text is masked until earned.
    /// </summary>
    public Image Mystery01;
    public Image Mystery02;
    public Image Mystery03;
    public Image Mystery04;
    public Image Mystery05;
    public Image Mystery06;
    /// <summary>
    /// Unearned sprites for the mystery icons, the only visual cue a hidden medal gets on this
    /// screen.
    /// </summary>
    public Sprite Mystery01_Inactive;
    public Sprite Mystery02_Inactive;
    public Sprite Mystery03_Inactive;
    public Sprite Mystery04_Inactive;
    public Sprite Mystery05_Inactive;
    public Sprite Mystery06_Inactive;
    /// <summary>
    /// Earned sprites for the mystery icons, shown once the flag is true, at which point the text
    /// panel also reveals the medal.
    /// </summary>
    public Sprite Mystery01_Active;
    public Sprite Mystery02_Active;
    public Sprite Mystery03_Active;
    public Sprite Mystery04_Active;
    public Sprite Mystery05_Active;
    public Sprite Mystery06_Active;

    /// <summary>
    /// Entry point for picking a medal. It takes the medal number, not a name, and redraws the
    /// matching panel at once; see MedalSelector for the ranges.
    /// </summary>
    public void MedalSelectorUpdate(int medalNumber)
    {
        MedalSelector = medalNumber;
        // The assignment must come first, because MedalTextUpdater takes no argument and reads
        // MedalSelector; calling it before storing would redraw the previously picked medal
        // instead.
        MedalTextUpdater();
    }

    /// <summary>
    /// Runs once when the component first becomes enabled, before its first frame. Flags that
    /// change while the screen stays open are not reflected on the icons until the component starts
    /// again, for example after the scene is loaded anew, because MedalTextUpdater never touches
    /// the icons.
    /// </summary>
    void Start()
    {
        // All four panels start empty, so no medal is described until one is picked.
        // MedalTextUpdater is not called here, so any number already in MedalSelector is not drawn
        // on opening.
        MedalName.text = string.Empty;
        MedalProgress.text = string.Empty;
        MedalDescription.text = string.Empty;
        MedalName02.text = string.Empty;
        MedalProgress02.text = string.Empty;
        MedalDescription02.text = string.Empty;
        MedalName03.text = string.Empty;
        MedalProgress03.text = string.Empty;
        MedalDescription03.text = string.Empty;
        MedalName04.text = string.Empty;
        MedalProgress04.text = string.Empty;
        MedalDescription04.text = string.Empty;

        //Normal medals
        if (MedalsControl.medalControl.UFOMedal == true)
        {
            // Every icon follows the same two-way choice: a true flag gets the Active sprite and
            // false gets the Inactive one, so each icon is set on opening whatever sprite it had
            // in the scene. No block reads another's result, so their order does not matter. If an
            // Image field is unassigned, its assignment throws and every block after it, including
            // the later groups, is skipped.
            Normal01.sprite = Normal01_Active;
        }
        else
        {
            Normal01.sprite = Normal01_Inactive;
        }

        if (MedalsControl.medalControl.PotatoMedal == true)
        {
            Normal02.sprite = Normal02_Active;
        }
        else
        {
            Normal02.sprite = Normal02_Inactive;
        }

        if (MedalsControl.medalControl.BoosterMedal == true)
        {
            Normal03.sprite = Normal03_Active;
        }
        else
        {
            Normal03.sprite = Normal03_Inactive;
        }

        if (MedalsControl.medalControl.MissionMedal == true)
        {
            Normal04.sprite = Normal04_Active;
        }
        else
        {
            Normal04.sprite = Normal04_Inactive;
        }

        if (MedalsControl.medalControl.TenKMedal == true)
        {
            Normal05.sprite = Normal05_Active;
        }
        else
        {
            Normal05.sprite = Normal05_Inactive;
        }

        if (MedalsControl.medalControl.CoinMedal == true)
        {
            Normal06.sprite = Normal06_Active;
        }
        else
        {
            Normal06.sprite = Normal06_Inactive;
        }

        if (MedalsControl.medalControl.SANMedal == true)
        {
            Normal07.sprite = Normal07_Active;
        }
        else
        {
            Normal07.sprite = Normal07_Inactive;
        }

        if (MedalsControl.medalControl.MANMedal == true)
        {
            Normal08.sprite = Normal08_Active;
        }
        else
        {
            Normal08.sprite = Normal08_Inactive;
        }

        if (MedalsControl.medalControl.LANMedal == true)
        {
            Normal09.sprite = Normal09_Active;
        }
        else
        {
            Normal09.sprite = Normal09_Inactive;
        }

        if (MedalsControl.medalControl.CometMedal == true)
        {
            Normal10.sprite = Normal10_Active;
        }
        else
        {
            Normal10.sprite = Normal10_Inactive;
        }

        if (MedalsControl.medalControl.SurfMedal == true)
        {
            Normal11.sprite = Normal11_Active;
        }
        else
        {
            Normal11.sprite = Normal11_Inactive;
        }

        if (MedalsControl.medalControl.MissileMedal == true)
        {
            Normal12.sprite = Normal12_Active;
        }
        else
        {
            Normal12.sprite = Normal12_Inactive;
        }

        if (MedalsControl.medalControl.GrooveMedal == true)
        {
            Normal13.sprite = Normal13_Active;
        }
        else
        {
            Normal13.sprite = Normal13_Inactive;
        }
        
        if (MedalsControl.medalControl.CostumeMedal == true)
        {
            Normal14.sprite = Normal14_Active;
        }
        else
        {
            Normal14.sprite = Normal14_Inactive;
        }

        if (MedalsControl.medalControl.LifeMedal == true)
        {
            Normal15.sprite = Normal15_Active;
        }
        else
        {
            Normal15.sprite = Normal15_Inactive;
        }

        //Elite medals
        if (MedalsControl.medalControl.HMissionMedal == true)
        {
            // Elite icons use the same pattern, and the flags here are the ones MedalTextUpdater
            // checks for numbers 16–27, in the same order.
            Elite01.sprite = Elite01_Active;
        }
        else
        {
            Elite01.sprite = Elite01_Inactive;
        }

        if (MedalsControl.medalControl.MMissionMedal == true)
        {
            Elite02.sprite = Elite02_Active;
        }
        else
        {
            Elite02.sprite = Elite02_Inactive;
        }

        if (MedalsControl.medalControl.EMissionMedal == true)
        {
            Elite03.sprite = Elite03_Active;
        }
        else
        {
            Elite03.sprite = Elite03_Inactive;
        }

        if (MedalsControl.medalControl.TwentyKMedal == true)
        {
            Elite04.sprite = Elite04_Active;
        }
        else
        {
            Elite04.sprite = Elite04_Inactive;
        }

        if (MedalsControl.medalControl.ScroogeMedal == true)
        {
            Elite05.sprite = Elite05_Active;
        }
        else
        {
            Elite05.sprite = Elite05_Inactive;
        }

        if (MedalsControl.medalControl.SAEMedal == true)
        {
            Elite06.sprite = Elite06_Active;
        }
        else
        {
            Elite06.sprite = Elite06_Inactive;
        }

        if (MedalsControl.medalControl.MAEMedal == true)
        {
            Elite07.sprite = Elite07_Active;
        }
        else
        {
            Elite07.sprite = Elite07_Inactive;
        }

        if (MedalsControl.medalControl.LAEMedal == true)
        {
            Elite08.sprite = Elite08_Active;
        }
        else
        {
            Elite08.sprite = Elite08_Inactive;
        }

        if (MedalsControl.medalControl.LongHaulMedal == true)
        {
            Elite09.sprite = Elite09_Active;
        }
        else
        {
            Elite09.sprite = Elite09_Inactive;
        }

        if (MedalsControl.medalControl.RetailerMedal == true)
        {
            Elite10.sprite = Elite10_Active;
        }
        else
        {
            Elite10.sprite = Elite10_Inactive;
        }

        if (MedalsControl.medalControl.ArmoryMedal == true)
        {
            Elite11.sprite = Elite11_Active;
        }
        else
        {
            Elite11.sprite = Elite11_Inactive;
        }

        if (MedalsControl.medalControl.UltimateMedal == true)
        {
            Elite12.sprite = Elite12_Active;
        }
        else
        {
            Elite12.sprite = Elite12_Inactive;
        }
        
        //Negative medals
        if (MedalsControl.medalControl.BombMedal == true)
        {
            // Negative icons use the same pattern. Judging by the descriptions in
            // MedalTextUpdater, an Active sprite here marks a mishap target reached, such as
            // running into bombs.
            Negative01.sprite = Negative01_Active;
        }
        else
        {
            Negative01.sprite = Negative01_Inactive;
        }

        if (MedalsControl.medalControl.MineMedal == true)
        {
            Negative02.sprite = Negative02_Active;
        }
        else
        {
            Negative02.sprite = Negative02_Inactive;
        }

        if (MedalsControl.medalControl.CloseMedal == true)
        {
            Negative03.sprite = Negative03_Active;
        }
        else
        {
            Negative03.sprite = Negative03_Inactive;
        }

        if (MedalsControl.medalControl.FailMedal == true)
        {
            Negative04.sprite = Negative04_Active;
        }
        else
        {
            Negative04.sprite = Negative04_Inactive;
        }

        if (MedalsControl.medalControl.StarMedal == true)
        {
            Negative05.sprite = Negative05_Active;
        }
        else
        {
            Negative05.sprite = Negative05_Inactive;
        }

        if (MedalsControl.medalControl.RockletMedal == true)
        {
            Negative06.sprite = Negative06_Active;
        }
        else
        {
            Negative06.sprite = Negative06_Inactive;
        }

        if (MedalsControl.medalControl.GemMedal == true)
        {
            Negative07.sprite = Negative07_Active;
        }
        else
        {
            Negative07.sprite = Negative07_Inactive;
        }

        if (MedalsControl.medalControl.DeclinedMedal == true)
        {
            Negative08.sprite = Negative08_Active;
        }
        else
        {
            Negative08.sprite = Negative08_Inactive;
        }

        if (MedalsControl.medalControl.ColdCometMedal == true)
        {
            Negative09.sprite = Negative09_Active;
        }
        else
        {
            Negative09.sprite = Negative09_Inactive;
        }

        if (MedalsControl.medalControl.PocketHoleMedal == true)
        {
            Negative10.sprite = Negative10_Active;
        }
        else
        {
            Negative10.sprite = Negative10_Inactive;
        }
        
        //Mystery medals
        if (MedalsControl.medalControl.HanMedal == true)
        {
            // Mystery icons are set like the others, so an earned mystery medal shows its Active
            // sprite here, while MedalTextUpdater decides separately whether to reveal its text.
            Mystery01.sprite = Mystery01_Active;
        }
        else
        {
            Mystery01.sprite = Mystery01_Inactive;
        }

        if (MedalsControl.medalControl.MusicMedal == true)
        {
            Mystery02.sprite = Mystery02_Active;
        }
        else
        {
            Mystery02.sprite = Mystery02_Inactive;
        }

        if (MedalsControl.medalControl.NukeMedal == true)
        {
            Mystery03.sprite = Mystery03_Active;
        }
        else
        {
            Mystery03.sprite = Mystery03_Inactive;
        }

        if (MedalsControl.medalControl.ZombieMedal == true)
        {
            Mystery04.sprite = Mystery04_Active;
        }
        else
        {
            Mystery04.sprite = Mystery04_Inactive;
        }

        if (MedalsControl.medalControl.PauseMedal == true)
        {
            Mystery05.sprite = Mystery05_Active;
        }
        else
        {
            Mystery05.sprite = Mystery05_Inactive;
        }

        if (MedalsControl.medalControl.TankMedal == true)
        {
            Mystery06.sprite = Mystery06_Active;
        }
        else
        {
            Mystery06.sprite = Mystery06_Inactive;
        }
    }

    /// <summary>
    /// Rewrites the text of the panel that owns MedalSelector. The four groups are separate
    /// if-chains, so exactly one branch runs for 1–43 and none runs otherwise, and panels of other
    /// groups keep what they last showed; picking 5 and then 20 leaves both the normal and the
    /// elite panel filled. Each branch sets the name and requirement, then chooses between a live
    /// count and COMPLETED from the medal's flag alone, never by comparing the count with the
    /// target.
    /// </summary>
    public void MedalTextUpdater ()
    {
        //Normal Medals
        if(MedalSelector == 1)
        {
            // Name and requirement are fixed strings here, while the target after the slash comes
            // from UFOMedalMaster, so the number in the description and the number in the progress
            // line agree only if both are kept in step by hand.
            MedalName.text = "UFO HUNTER";
            MedalDescription.text = "Destory 20 UFOs";

            if (MedalsControl.medalControl.UFOMedal == false)
            {
                // Counter comes first and target second, with spaces around the slash: a counter
                // of 13 against a target of 20 shows "PROGRESS : 13 / 20". The count is shown as
                // it stands even after it reaches or passes the target, as long as UFOMedal is
                // still false.
                MedalProgress.text = "PROGRESS : " + GameControl.control.UFOMedalTracker + " / " + MedalsControl.medalControl.UFOMedalMaster;
            }
            else
            {
                // Once the flag is true, the count is dropped and the line no longer depends on
                // GameControl.control.
                MedalProgress.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 2)
        {
            MedalName.text = "SPUDNIK";
            MedalDescription.text = "Find a potato in space...Somehow";

            if (MedalsControl.medalControl.PotatoMedal == false)
            {
                // Every progress line reads from two objects: GameControl.control holds the
                // running count, and MedalsControl.medalControl holds the goal and the earned
                // flag. Both must be reachable before any medal is picked.
                MedalProgress.text = "PROGRESS : " + GameControl.control.PotatoMedalTracker + " / " + MedalsControl.medalControl.PotatoMedalMaster;
            }
            else
            {
                MedalProgress.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 3)
        {
            MedalName.text = "ADVANTAGE";
            MedalDescription.text = "Use your first booster";

            if (MedalsControl.medalControl.BoosterMedal == false)
            {
                MedalProgress.text = "PROGRESS : " + GameControl.control.BoosterMedalTracker + " / " + MedalsControl.medalControl.BoosterMedalMaster;
            }
            else
            {
                MedalProgress.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 4)
        {
            MedalName.text = "QUITTERS NEVER";
            MedalDescription.text = "Successfully complete a mission";

            if (MedalsControl.medalControl.MissionMedal == false)
            {
                MedalProgress.text = "PROGRESS : " + GameControl.control.MissionMedalTracker + " / " + MedalsControl.medalControl.MissionMedalMaster;
            }
            else
            {
                MedalProgress.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 5)
        {
            MedalName.text = "LONG DISTANCE DELIVERY";
            MedalDescription.text = "Score 10,000 points in one run";

            if (MedalsControl.medalControl.TenKMedal == false)
            {
                // Mathf.Round turns the score counter into a whole number before it is shown,
                // rounding to the nearest value with halves going to the even neighbour: 9876.6
                // shows as 9877 and 9876.5 as 9876. Medals 19 and 24 use the same rounding, while
                // every other counter is concatenated as it is.
                MedalProgress.text = "PROGRESS : " + Mathf.Round(GameControl.control.TenKMedalTracker) + " / " + MedalsControl.medalControl.TenKMedalMaster;
            }
            else
            {
                MedalProgress.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 6)
        {
            MedalName.text = "GOLD RUSH";
            MedalDescription.text = "Collect 100,000 lifetime coins";

            if (MedalsControl.medalControl.CoinMedal == false)
            {
                // Lifetime coins appear as a plain count with no thousands separators, so 45,210
                // coins reads "PROGRESS : 45210 / " followed by CoinMedalMaster.
                MedalProgress.text = "PROGRESS : " + GameControl.control.CoinMedalTracker + " / " + MedalsControl.medalControl.CoinMedalMaster;
            }
            else
            {
                MedalProgress.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 7)
        {
            MedalName.text = "ASTEROCKER";
            MedalDescription.text = "Destroy 1,000 small asteroids";

            if (MedalsControl.medalControl.SANMedal == false)
            {
                MedalProgress.text = "PROGRESS : " + GameControl.control.SANMedalTracker + " / " + MedalsControl.medalControl.SANMedalMaster;
            }
            else
            {
                MedalProgress.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 8)
        {
            MedalName.text = "ASTREOLOGIST";
            MedalDescription.text = "Destroy 750 medium asteroids";

            if (MedalsControl.medalControl.MANMedal == false)
            {
                MedalProgress.text = "PROGRESS : " + GameControl.control.MANMedalTracker + " / " + MedalsControl.medalControl.MANMedalMaster;
            }
            else
            {
                MedalProgress.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 9)
        {
            MedalName.text = "ASTRO BOULDER";
            MedalDescription.text = "Destroy 500 large asteroids";

            if (MedalsControl.medalControl.LANMedal == false)
            {
                MedalProgress.text = "PROGRESS : " + GameControl.control.LANMedalTracker + " / " + MedalsControl.medalControl.LANMedalMaster;
            }
            else
            {
                MedalProgress.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 10)
        {
            MedalName.text = "COMET ME BRUH";
            MedalDescription.text = "Destroy 100 comets of any size";

            if (MedalsControl.medalControl.CometMedal == false)
            {
                MedalProgress.text = "PROGRESS : " + GameControl.control.CometMedalTracker + " / " + MedalsControl.medalControl.CometMedalMaster;
            }
            else
            {
                MedalProgress.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 11)
        {
            MedalName.text = "YOU EVEN SURF";
            MedalDescription.text = "Play your first run";

            if(MedalsControl.medalControl.SurfMedal == false)
            {
                // SurfMedal is the eleventh flag Start checks, which is why picking 11 describes
                // the medal whose icon is Normal11.
                MedalProgress.text = "PROGRESS : " + GameControl.control.SurfMedalTracker + " / " + MedalsControl.medalControl.SurfMedalMaster;
            }
            else
            {
                MedalProgress.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 12)
        {
            MedalName.text = "MAKE IT BIGGER";
            MedalDescription.text = "Buy a missile upgrade";

            if (MedalsControl.medalControl.MissileMedal == false)
            {
                MedalProgress.text = "PROGRESS : " + GameControl.control.MissileMedalTracker + " / " + MedalsControl.medalControl.MissileMedalMaster;
            }
            else
            {
                MedalProgress.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 13)
        {
            MedalName.text = "SHAKE YO GROOVE THANG";
            MedalDescription.text = "Ride the Magic Throwback while wearing the Groove Thang costume";

            if (MedalsControl.medalControl.GrooveMedal == false)
            {
                MedalProgress.text = "PROGRESS : " + GameControl.control.GrooveMedalTracker + " / " + MedalsControl.medalControl.GrooveMedalMaster;
            }
            else
            {
                MedalProgress.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 14)
        {
            MedalName.text = "SPICE OF LIFE";
            MedalDescription.text = "Purchase a new costume";

            if (MedalsControl.medalControl.CostumeMedal == false)
            {
                MedalProgress.text = "PROGRESS : " + GameControl.control.CostumeMedalTracker + " / " + MedalsControl.medalControl.CostumeMedalMaster;
            }
            else
            {
                MedalProgress.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 15)
        {
            MedalName.text = "REWIND";
            MedalDescription.text = "Use a life booster";

            if (MedalsControl.medalControl.LifeMedal == false)
            {
                // Last normal branch; 15 is the top of the range that writes to MedalName,
                // MedalDescription and MedalProgress.
                MedalProgress.text = "PROGRESS : " + GameControl.control.LifeMedalTracker + " / " + MedalsControl.medalControl.LifeMedalMaster;
            }
            else
            {
                MedalProgress.text = "PROGRESS : COMPLETED";
            }
        }

        //Elite Medals
        if(MedalSelector == 16)
        {
            // Number 16 opens a new if-chain rather than continuing the else-if above, so an elite
            // pick is tested again after the normal chain has run. The ranges do not overlap, so
            // only one chain ever matches.
            MedalName02.text = "MISSION IMPROBABLE";
            MedalDescription02.text = "Complete 25 hard missions";

            if (MedalsControl.medalControl.HMissionMedal == false)
            {
                MedalProgress02.text = "PROGRESS : " + GameControl.control.HMissionMedalTracker + " / " + MedalsControl.medalControl.HMissionMedalMaster;
            }
            else
            {
                MedalProgress02.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 17)
        {
            MedalName02.text = "TOP OPERATIVE";
            MedalDescription02.text = "Complete 25 medium missions";

            if (MedalsControl.medalControl.MMissionMedal == false)
            {
                MedalProgress02.text = "PROGRESS : " + GameControl.control.MMissionMedalTracker + " / " + MedalsControl.medalControl.MMissionMedalMaster;
            }
            else
            {
                MedalProgress02.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 18)
        {
            MedalName02.text = "AGENT IN TRAINING";
            MedalDescription02.text = "Complete 25 easy missions";

            if (MedalsControl.medalControl.EMissionMedal == false)
            {
                MedalProgress02.text = "PROGRESS : " + GameControl.control.EMissionMedalTracker + " / " + MedalsControl.medalControl.EMissionMedalMaster;
            }
            else
            {
                MedalProgress02.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 19)
        {
            MedalName02.text = "MARATHONER";
            MedalDescription02.text = "Score 20,000 points in one run";

            if (MedalsControl.medalControl.TwentyKMedal == false)
            {
                // Like medal 5, this score counter is rounded before display, so 14999.4 shows as
                // 14999.
                MedalProgress02.text = "PROGRESS : " + Mathf.Round(GameControl.control.TwentyKMedalTracker) + " / " + MedalsControl.medalControl.TwentyKMedalMaster;
            }
            else
            {
                MedalProgress02.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 20)
        {
            MedalName02.text = "SCROOGE MCNINJA";
            MedalDescription02.text = "Collect 1,000,000 lifetime coins";

            if (MedalsControl.medalControl.ScroogeMedal == false)
            {
                MedalProgress02.text = "PROGRESS : " + GameControl.control.ScroogeMedalTracker + " / " + MedalsControl.medalControl.ScroogeMedalMaster;
            }
            else
            {
                MedalProgress02.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 21)
        {
            MedalName02.text = "ROCK N' ROLLER";
            MedalDescription02.text = "Destroy 10,000 small asteroids";

            if (MedalsControl.medalControl.SAEMedal == false)
            {
                MedalProgress02.text = "PROGRESS : " + GameControl.control.SAEMedalTracker + " / " + MedalsControl.medalControl.SAEMedalMaster;
            }
            else
            {
                MedalProgress02.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 22)
        {
            MedalName02.text = "SPACE MINER";
            MedalDescription02.text = "Destroy 7,500 medium asteroids";

            if (MedalsControl.medalControl.MAEMedal == false)
            {
                MedalProgress02.text = "PROGRESS : " + GameControl.control.MAEMedalTracker + " / " + MedalsControl.medalControl.MAEMedalMaster;
            }
            else
            {
                MedalProgress02.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 23)
        {
            MedalName02.text = "BELT BREAKER";
            MedalDescription02.text = "Destroy 5,000 large asteroids";

            if (MedalsControl.medalControl.LAEMedal == false)
            {
                MedalProgress02.text = "PROGRESS : " + GameControl.control.LAEMedalTracker + " / " + MedalsControl.medalControl.LAEMedalMaster;
            }
            else
            {
                MedalProgress02.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 24)
        {
            MedalName02.text = "THE LONG HAUL";
            MedalDescription02.text = "Score 1,000,000 lifetime points";

            if (MedalsControl.medalControl.LongHaulMedal == false)
            {
                // Lifetime points are rounded as well; 1234.5 becomes 1234 because halves go to
                // the even neighbour.
                MedalProgress02.text = "PROGRESS : " + Mathf.Round(GameControl.control.LongHaulMedalTracker) + " / " + MedalsControl.medalControl.LongHaulMedalMaster;
            }
            else
            {
                MedalProgress02.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 25)
        {
            MedalName02.text = "CLOTHING RETAILER";
            MedalDescription02.text = "Buy all of the available costumes";

            if (MedalsControl.medalControl.RetailerMedal == false)
            {
                MedalProgress02.text = "PROGRESS : " + GameControl.control.RetailerMedalTracker + " / " + MedalsControl.medalControl.RetailerMedalMaster;
            }
            else
            {
                MedalProgress02.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 26)
        {
            MedalName02.text = "ARMS DEALER";
            MedalDescription02.text = "Buy every missile available";

            if (MedalsControl.medalControl.ArmoryMedal == false)
            {
                MedalProgress02.text = "PROGRESS : " + GameControl.control.ArmoryMedalTracker + " / " + MedalsControl.medalControl.ArmoryMedalMaster;
            }
            else
            {
                MedalProgress02.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 27)
        {
            // Unlike the other branches, the requirement text is written inside both flag cases
            // rather than before them. The two strings are identical, so only the progress line
            // changes when UltimateMedal is earned.
            MedalName02.text = "THE COMPLETIONIST";

            if (MedalsControl.medalControl.UltimateMedal == false)
            {
                MedalDescription02.text = "Complete every other medal. All of them. (This medal means you've won).";
                // Uses the same counter / target form, with UltimateMedalTracker against
                // UltimateMedalMaster.
                MedalProgress02.text = "PROGRESS : " + GameControl.control.UltimateMedalTracker + " / " + MedalsControl.medalControl.UltimateMedalMaster;
            }
            else
            {
                MedalDescription02.text = "Complete every other medal. All of them. (This medal means you've won).";
                MedalProgress02.text = "PROGRESS : COMPLETED";
            }
        }

        //Negative medals

        if (MedalSelector == 28)
        {
            // Negative picks 28–37 write to the 03 panel and follow the same counter-or-COMPLETED
            // rule. By their descriptions, these counts grow from mishaps rather than successes.
            MedalName03.text = "THEY BLOW UP";
            MedalDescription03.text = "Run into 10 bombs";

            if (MedalsControl.medalControl.BombMedal == false)
            {
                MedalProgress03.text = "PROGRESS : " + GameControl.control.BombMedalTracker + " / " + MedalsControl.medalControl.BombMedalMaster;
            }
            else
            {
                MedalProgress03.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 29)
        {
            MedalName03.text = "HUMAN MINESWEEPER";
            MedalDescription03.text = "Run into 100 mines";

            if (MedalsControl.medalControl.MineMedal == false)
            {
                MedalProgress03.text = "PROGRESS : " + GameControl.control.MineMedalTracker + " / " + MedalsControl.medalControl.MineMedalMaster;
            }
            else
            {
                MedalProgress03.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 30)
        {
            MedalName03.text = "'THAT' CLOSE";
            MedalDescription03.text = "Score less than 100 points in one run";

            if (MedalsControl.medalControl.CloseMedal == false)
            {
                // Although the goal here is a low score, the line still reads as a counter /
                // target pair, with CloseMedalTracker and CloseMedalMaster supplying both sides
                // and no rounding.
                MedalProgress03.text = "PROGRESS : " + GameControl.control.CloseMedalTracker + " / " + MedalsControl.medalControl.CloseMedalMaster;
            }
            else
            {
                MedalProgress03.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 31)
        {
            MedalName03.text = "ERROR INCOMPLETE";
            MedalDescription03.text = "Fail a mission. Any mission.";

            if (MedalsControl.medalControl.FailMedal == false)
            {
                MedalProgress03.text = "PROGRESS : " + GameControl.control.FailMedalTracker + " / " + MedalsControl.medalControl.FailMedalMaster;
            }
            else
            {
                MedalProgress03.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 32)
        {
            MedalName03.text = "STAR PLAYER";
            MedalDescription03.text = "Run into (or get hit by) 20 shooting stars.";

            if (MedalsControl.medalControl.StarMedal == false)
            {
                MedalProgress03.text = "PROGRESS : " + GameControl.control.StarMedalTracker + " / " + MedalsControl.medalControl.StarMedalMaster;
            }
            else
            {
                MedalProgress03.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 33)
        {
            MedalName03.text = "DEATH BY ROCKLET'";
            MedalDescription03.text = "Get killed by 50 small asteroids. (That's so annoying isn't it?)";

            if (MedalsControl.medalControl.RockletMedal == false)
            {
                MedalProgress03.text = "PROGRESS : " + GameControl.control.RockletMedalTracker + " / " + MedalsControl.medalControl.RockletMedalMaster;
            }
            else
            {
                MedalProgress03.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 34)
        {
            MedalName03.text = "GEMTONE GYPPED";
            MedalDescription03.text = "Miss 25 diamonds";

            if (MedalsControl.medalControl.GemMedal == false)
            {
                MedalProgress03.text = "PROGRESS : " + GameControl.control.GemMedalTracker + " / " + MedalsControl.medalControl.GemMedalMaster;
            }
            else
            {
                 MedalProgress03.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 35)
        {
            MedalName03.text = "INSUFFICIENT FUNDS";
            MedalDescription03.text = "Attempt to buy something you can't afford";

            if (MedalsControl.medalControl.DeclinedMedal == false)
            {
                MedalProgress03.text = "PROGRESS : " + GameControl.control.DeclinedMedalTracker + " / " + MedalsControl.medalControl.DeclinedMedalMaster;
            }
            else
            {
                MedalProgress03.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 36)
        {
            MedalName03.text = "COLD HEARTED";
            MedalDescription03.text = "Get hit by 50 comets of any size.";

            if (MedalsControl.medalControl.ColdCometMedal == false)
            {
                MedalProgress03.text = "PROGRESS : " + GameControl.control.ColdCometMedalTracker + " / " + MedalsControl.medalControl.ColdCometMedalMaster;
            }
            else
            {
                MedalProgress03.text = "PROGRESS : COMPLETED";
            }
        }

        else if(MedalSelector == 37)
        {
            MedalName03.text = "POCKET HOLES";
            MedalDescription03.text = "Miss 100,000 lifetime coins.";

            if (MedalsControl.medalControl.PocketHoleMedal == false)
            {
                // The target field is PocketHoleMedalsMaster, whose name differs from the
                // Medal…Master pattern used everywhere else, so search for this exact name when
                // renaming fields in MedalsControl.
                MedalProgress03.text = "PROGRESS : " + GameControl.control.PocketHoleMedalTracker + " / " + MedalsControl.medalControl.PocketHoleMedalsMaster;
            }
            else
            {
                MedalProgress03.text = "PROGRESS : COMPLETED";
            }
        }

        //Mystery Medals;

        if (MedalSelector == 38)
        {
            // Mystery picks 38–43 reveal the real title and requirement only when the flag is
            // already true. While it is false, the else branch writes the same three placeholder
            // lines for every mystery medal, so a hidden medal gives no hint of which one it is.
            if (MedalsControl.medalControl.HanMedal == true)
            {
                // Reached only when HanMedal is true, so these lines always describe an earned
                // medal.
                MedalName04.text = "WHO SHOT FIRST";
                MedalDescription04.text = "Get shot by a starship while on the Bogie Hunter.";

                if (MedalsControl.medalControl.HanMedal == false)
                {
                    MedalProgress04.text = "PROGRESS : " + GameControl.control.HanMedalTracker + " / " + MedalsControl.medalControl.HanMedalMaster;
                }
                else
                {
                    MedalProgress04.text = "PROGRESS : COMPLETED";
                }
            }

            else
            {
                // Placeholders overwrite all three 04 lines, so a revealed medal picked earlier
                // does not leave its title or requirement behind.
                MedalName04.text = "???";
                MedalDescription04.text = "This is a mystery. Everything will be revealed when completed";
                MedalProgress04.text = "PROGRESS : Pshhh Who knows?";
            }
        }

        else if (MedalSelector == 39)
        {
            // Same reveal rule for number 39, keyed on MusicMedal, the flag behind Mystery02 in
            // Start.
            if (MedalsControl.medalControl.MusicMedal == true)
            {
                MedalName04.text = "OPTIONS";
                MedalDescription04.text = "Listen to all 3 level tracks.";

                if (MedalsControl.medalControl.MusicMedal == false)
                {
                    MedalProgress04.text = "PROGRESS : " + GameControl.control.MusicMedalTracker + " / " + MedalsControl.medalControl.MusicMedalMaster;
                }
                else
                {
                    MedalProgress04.text = "PROGRESS : COMPLETED";
                }
            }

            else
            {
                MedalName04.text = "???";
                MedalDescription04.text = "This is a mystery. Everything will be revealed when completed";
                MedalProgress04.text = "PROGRESS : Pshhh Who knows?";
            }
        }

        else if(MedalSelector == 40)
        {
            // Same reveal rule for number 40, keyed on NukeMedal, the flag behind Mystery03.
            if(MedalsControl.medalControl.NukeMedal == true)
            {
                MedalName04.text = "NUKE EM";
                MedalDescription04.text = "Detonate 5 nukes in space";

                if (MedalsControl.medalControl.NukeMedal == false)
                {
                    MedalProgress04.text = "PROGRESS : " + GameControl.control.NukeMedalTracker + " / " + MedalsControl.medalControl.NukeMedalMaster;
                }
                else
                {
                    MedalProgress04.text = "PROGRESS : COMPLETED";
                }
            }

            else
            {
                MedalName04.text = "???";
                MedalDescription04.text = "This is a mystery. Everything will be revealed when completed";
                MedalProgress04.text = "PROGRESS : Pshhh Who knows?";
            }
        }

        else if(MedalSelector == 41)
        {
            // Same reveal rule for number 41, keyed on ZombieMedal, the flag behind Mystery04.
            if(MedalsControl.medalControl.ZombieMedal == true)
            {
                MedalName04.text = "SCREEN ZOMBIE";
                MedalDescription04.text = "Stare at the start screen for at least 2 minutes.";

                if (MedalsControl.medalControl.ZombieMedal == false)
                {
                    MedalProgress04.text = "PROGRESS : " + GameControl.control.ZombieMedalTracker + " / " + MedalsControl.medalControl.ZombieMedalMaster;
                }
                else
                {
                    MedalProgress04.text = "PROGRESS : COMPLETED";
                }
            }

            else
            {
                MedalName04.text = "???";
                MedalDescription04.text = "This is a mystery. Everything will be revealed when completed";
                MedalProgress04.text = "PROGRESS : Pshhh Who knows?";
            }
        }

        else if(MedalSelector == 42)
        {
            // Same reveal rule for number 42, keyed on PauseMedal, the flag behind Mystery05.
            if(MedalsControl.medalControl.PauseMedal == true)
            {
                MedalName04.text = "TIME STOPPER";
                MedalDescription04.text = "Leave the game paused for a minute or longer";

                if (MedalsControl.medalControl.PauseMedal == false)
                {
                    MedalProgress04.text = "PROGRESS : " + GameControl.control.PauseMedalTracker + " / " + MedalsControl.medalControl.PauseMedalMaster;
                }
                else
                {
                    MedalProgress04.text = "PROGRESS : COMPLETED";
                }
            }

            else
            {
                MedalName04.text = "???";
                MedalDescription04.text = "This is a mystery. Everything will be revealed when completed";
                MedalProgress04.text = "PROGRESS : Pshhh Who knows?";
            }
        }

        else if(MedalSelector == 43)
        {
            // Number 43 is the highest value handled; TankMedal is also the flag behind Mystery06,
            // so any larger number falls through every chain and changes nothing.
            if(MedalsControl.medalControl.TankMedal == true)
            {
                MedalName04.text = "TANK";
                MedalDescription04.text = "Have a shield, max attack, and a life booster while on the Life Rider.";

                if (MedalsControl.medalControl.TankMedal == false)
                {
                    MedalProgress04.text = "PROGRESS : " + GameControl.control.TankMedalTracker + " / " + MedalsControl.medalControl.TankMedalMaster;
                }
                else
                {
                    MedalProgress04.text = "PROGRESS : COMPLETED";
                }
            }

            else
            {
                MedalName04.text = "???";
                MedalDescription04.text = "This is a mystery. Everything will be revealed when completed";
                MedalProgress04.text = "PROGRESS : Pshhh Who knows?";
            }
        }
    }
}
