/*
 * Turns the three star parameters into a count of completed stars, where one met parameter gives
 * star 1, two give stars 1 and 2, and three give all three, whichever parameters they are. Start
 * then calls SetStar on each matching star object. The static reference is set in Start, not
 * Awake, so StarBonus_L1 must not read it before this Start runs.
 */
using UnityEngine;
using System.Collections;

public class StarCounter_L1 : MonoBehaviour
{

    public static StarCounter_L1 starCountControl;

    public bool starCompleted_01;
    public bool starCompleted_02;
    public bool starCompleted_03;


    // Use this for initialization
    void Awake()
    {

    }
    void Start()
    {
        starCountControl = this;
        // Each of these three blocks covers exactly one parameter being met; any of them marks
        // only star 1.
        if (StarControl.starController.starParameter_01)
        {
            if (!StarControl.starController.starParameter_02)
            {
                if (!StarControl.starController.starParameter_03)
                {
                    starCompleted_01 = true;
                }
            }
        }
        if (StarControl.starController.starParameter_02)
        {
            if (!StarControl.starController.starParameter_03)
            {
                if (!StarControl.starController.starParameter_01)
                {
                    starCompleted_01 = true;
                }
            }
        }
        if (StarControl.starController.starParameter_03)
        {
            if (!StarControl.starController.starParameter_01)
            {
                if (!StarControl.starController.starParameter_02)
                {
                    starCompleted_01 = true;
                }
            }
        }

        // 2 PAR CON
        if (StarControl.starController.starParameter_01)
        {
            // Exactly two met parameters, in any pair, mark stars 1 and 2; for example, parameters
            // 2 and 3 give stars 1 and 2.
            if (StarControl.starController.starParameter_02)
            {
                if (!StarControl.starController.starParameter_03)
                {
                    starCompleted_01 = true;
                    starCompleted_02 = true;
                }
            }
        }
        if (StarControl.starController.starParameter_02)
        {
            if (StarControl.starController.starParameter_03)
            {
                if (!StarControl.starController.starParameter_01)
                {
                    starCompleted_01 = true;
                    starCompleted_02 = true;
                }
            }
        }
        if (StarControl.starController.starParameter_03)
        {
            if (StarControl.starController.starParameter_01)
            {
                if (!StarControl.starController.starParameter_02)
                {
                    starCompleted_01 = true;
                    starCompleted_02 = true;
                }
            }
        }

        // 3 PAR CON
        if (StarControl.starController.starParameter_01)
        {
            // Only all three parameters together mark star 3.
            if (StarControl.starController.starParameter_02)
            {
                if (StarControl.starController.starParameter_03)
                {
                    starCompleted_01 = true;
                    starCompleted_02 = true;
                    starCompleted_03 = true;
                }
            }
        }


        // The flags are only ever set to true here, so a flag set earlier in the inspector stays
        // set.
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
