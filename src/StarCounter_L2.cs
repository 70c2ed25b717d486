/*
 * Turns the three par results in StarControl into a star count for Level Two and lights the star
 * icons. Start publishes this instance through starCountControl, which StarBonus_L2 reads. It then
 * sets the starCompleted flags by how many pars were met: any one gives star 1, any two give stars
 * 1 and 2, and all three give every star. Each completed flag then calls SetStar on the matching
 * star singleton.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class StarCounter_L2 : MonoBehaviour
{
    public static StarCounter_L2 starCountControl;

    public bool starCompleted_01;
    public bool starCompleted_02;
    public bool starCompleted_03;

    void Awake()
    {
        
    }

    void Start()
    {
        starCountControl = this;

        //Pars Achieved
        if (StarControl.starController.starParameter_01 && !StarControl.starController.starParameter_02 && !StarControl.starController.starParameter_03)
        {
            starCompleted_01 = true;
        }

        if(StarControl.starController.starParameter_02 && !StarControl.starController.starParameter_03 && !StarControl.starController.starParameter_01)
        {
            starCompleted_01 = true;
        }

        if(StarControl.starController.starParameter_03 && !StarControl.starController.starParameter_01 && !StarControl.starController.starParameter_02)
        {
            starCompleted_01 = true;
        }

        // Only the number of pars met matters, not which ones: for example, pars 1 and 2 met and
        // par 3 missed gives stars 1 and 2.
        if(StarControl.starController.starParameter_01 && StarControl.starController.starParameter_02 && !StarControl.starController.starParameter_03)
        {
            starCompleted_01 = true;
            starCompleted_02 = true;
        }

        if (StarControl.starController.starParameter_02 && StarControl.starController.starParameter_03 && !StarControl.starController.starParameter_01)
        {
            starCompleted_01 = true;
            starCompleted_02 = true;
        }

        if (StarControl.starController.starParameter_03 && StarControl.starController.starParameter_01 && !StarControl.starController.starParameter_02)
        {
            starCompleted_01 = true;
            starCompleted_02 = true;
        }

        if (StarControl.starController.starParameter_01 && StarControl.starController.starParameter_02 && StarControl.starController.starParameter_03)
        {
            starCompleted_01 = true;
            starCompleted_02 = true;
            starCompleted_03 = true;
        }

        //Pars Changed
        if (starCompleted_01)
        {
            Star_01.starController_01.SetStar();
        }
        if (starCompleted_02)
        {
            Star_02.starController_02.SetStar();
        }
        if (starCompleted_03)
        {
            Star_03.starController_03.SetStar();
        }
    }

    IEnumerator ActivateStarAnimations()
    {
        yield return new WaitForSeconds(0.25f);
    }
}
