/*
 * Turns StarControl's three goal flags into filled star slots, packed from the left: any one met
 * goal fills slot one, any two fill slots one and two, and all three fill every slot. The seven
 * conditions exclude each other, so at most one of them sets flags. Start also publishes this
 * instance through the static starCountControl so StarBonus_L3 can read which slots were filled,
 * then calls SetStar on the Star_01 to Star_03 singletons for each filled slot.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

//Script is assigned to a gameobject within each level scene and Serves the purpose of reading which Star scoring parameters were hit
//This information is then passed onto which animated star prefab is flipped to "already completed" during level tally
public class StarCounter_L3 : MonoBehaviour {

    /// <summary>
    /// Stays null until Start runs, so scripts reading it must run after this Start.
    /// </summary>
    public static StarCounter_L3 starCountControl;

    //Booleans are available internal to this script for logic determination
    public bool starCompleted_01;
    public bool starCompleted_02;
    public bool starCompleted_03;

	void Awake () {

		
	}
	
	// Use this for initialization
	void Start ()
    {
        starCountControl = this;

        //If ONLY star 01 was earned, do star 01 animation now
        //star_01
        if (StarControl.starController.starParameter_01 == true && StarControl.starController.starParameter_02 == false && StarControl.starController.starParameter_03 == false)
        {
            starCompleted_01 = true;
        }

        //star_02
        if (StarControl.starController.starParameter_02 == true && StarControl.starController.starParameter_03 == false && StarControl.starController.starParameter_01 == false)
        {
            // For example, if only goal two was met, slot one is filled and starCompleted_02 stays
            // false, so StarBonus_L3's checks see no second slot.
            starCompleted_01 = true; //Sends star to first spot in case player earned this star out of order
        }

        //star_03
        if (StarControl.starController.starParameter_03 == true && StarControl.starController.starParameter_01 == false && StarControl.starController.starParameter_02 == false)
        {
            starCompleted_01 = true; //Sends star to first spot in case player earned this star out of order
        }

        //If TWO of the stars were earned, do star 01 and 02 animations now
        //star_01 and star_02
        if (StarControl.starController.starParameter_01 == true && StarControl.starController.starParameter_02 == true && StarControl.starController.starParameter_03 == false)
        {
            // Both goals map directly to slots one and two here; the two cases below fill the same
            // slots for the other pairs of goals.
            starCompleted_01 = true;
            starCompleted_02 = true;

        }

        //star_02 and star_03
        if (StarControl.starController.starParameter_02 == true && StarControl.starController.starParameter_03 == true && StarControl.starController.starParameter_01 == false)
        {
            starCompleted_01 = true; //Sends star to first spot in case player earned this star out of order
            starCompleted_02 = true; //Sends star to second spot in case player earned this star out of order
        }

        //star_01 and star_03
        if (StarControl.starController.starParameter_03 == true && StarControl.starController.starParameter_01 == true && StarControl.starController.starParameter_02 == false)
        {
            starCompleted_01 = true;//Sends star to first spot in case player earned this star out of order
            starCompleted_02 = true;//Sends star to second spot in case player earned this star out of order
        }

        //If ALL three stars were earned, do animations now
        if (StarControl.starController.starParameter_01 == true && StarControl.starController.starParameter_02 == true && StarControl.starController.starParameter_03 == true)
        {
            // The only case that fills the third slot.
            starCompleted_01 = true;
            starCompleted_02 = true;
            starCompleted_03 = true;
        }

        //Set Stars
        if (starCompleted_01 == true)
        {
            // These singletons must already be assigned, since this Start calls through them
            // directly.
            Star_01.starController_01.SetStar();
        }

        if (starCompleted_02 == true)
        {
            Star_02.starController_02.SetStar();
        }

        if (starCompleted_03 == true)
        {
            Star_03.starController_03.SetStar();
        }
    } 

    //Animation for star earning with wait command was interfereing with 2D sprite stacking order
    //Prevented proper star prefab layering when stars were only half animated and had not reached final layering position
    IEnumerator ActivateStarAnimations()
	{
        yield return new WaitForSeconds(0.25f);
    }
}
