/*
 * Turns StarControl's three goal flags into filled star slots for level 4, packed from the left: any
 * one met goal fills slot one, any two fill slots one and two, and all three fill every slot. Start
 * publishes this instance through the static starCountControl so StarBonus_L4 can read which slots
 * were filled, then calls SetStar on the Star_01 to Star_03 singletons for each filled slot.
 */
using UnityEngine;

//Script is assigned to a gameobject within the level 4 results scene and Serves the purpose of reading which Star scoring parameters were hit
public class StarCounter_L4 : MonoBehaviour {

    public static StarCounter_L4 starCountControl;

    public bool starCompleted_01;
    public bool starCompleted_02;
    public bool starCompleted_03;

	void Start ()
    {
        starCountControl = this;

        //If ONLY one star was earned, it goes to the first spot in case player earned this star out of order
        if (StarControl.starController.starParameter_01 == true && StarControl.starController.starParameter_02 == false && StarControl.starController.starParameter_03 == false)
        {
            starCompleted_01 = true;
        }

        if (StarControl.starController.starParameter_02 == true && StarControl.starController.starParameter_03 == false && StarControl.starController.starParameter_01 == false)
        {
            starCompleted_01 = true;
        }

        if (StarControl.starController.starParameter_03 == true && StarControl.starController.starParameter_01 == false && StarControl.starController.starParameter_02 == false)
        {
            starCompleted_01 = true;
        }

        //If TWO of the stars were earned, they go to the first and second spots
        if (StarControl.starController.starParameter_01 == true && StarControl.starController.starParameter_02 == true && StarControl.starController.starParameter_03 == false)
        {
            starCompleted_01 = true;
            starCompleted_02 = true;
        }

        if (StarControl.starController.starParameter_02 == true && StarControl.starController.starParameter_03 == true && StarControl.starController.starParameter_01 == false)
        {
            starCompleted_01 = true;
            starCompleted_02 = true;
        }

        if (StarControl.starController.starParameter_03 == true && StarControl.starController.starParameter_01 == true && StarControl.starController.starParameter_02 == false)
        {
            starCompleted_01 = true;
            starCompleted_02 = true;
        }

        //If ALL three stars were earned
        if (StarControl.starController.starParameter_01 == true && StarControl.starController.starParameter_02 == true && StarControl.starController.starParameter_03 == true)
        {
            starCompleted_01 = true;
            starCompleted_02 = true;
            starCompleted_03 = true;
        }

        //Set Stars
        if (starCompleted_01 == true)
        {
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
}
