/*
 * Sets the sprite of one level-select star icon once, when the scene starts, from the three saved
 * star flags of the level that icon stands for. The same script sits on each icon, and the
 * GameObject's own name picks which block runs. The rule is the same for every level. No first
 * star shows the empty sprite. The first star alone shows one. The first plus either other shows
 * two, and all three show three.
 */
using UnityEngine;
using UnityEngine.UI;

public class Stars_S1 : MonoBehaviour
{

    /// <summary>
    /// Only the Image whose name matches this object is written, so on each icon only that one
    /// field has to be assigned.
    /// </summary>
    public Image Stars_L1;
    public Image Stars_L2;
    public Image Stars_L3;
    public Image Stars_L4;
    public Image Stars_L5;
    /// <summary>
    /// Sprites for zero, one, two and three earned stars; every level block picks one of these
    /// four.
    /// </summary>
    public Sprite stars_00;
    public Sprite stars_01;
    public Sprite stars_02;
    public Sprite stars_03;
    
    

    // Use this for initialization
    void Start()
    {

        //Level_01 stars check//

        if (this.gameObject.name == "Stars_L1")
        {
            // The checks below run in order and each match overwrites the sprite, so the last true
            // test decides it. Every later test also needs star01, so while star01 is false the
            // icon stays at zero even if star02 and star03 are both true.
            if (GameControl.control.level01_star01 == false)
            {
                Stars_L1.sprite = stars_00;
            }
            if (GameControl.control.level01_star01 == true)
            {
                Stars_L1.sprite = stars_01;
            }
            // Two stars show when star01 holds with either star02 or star03. For example, star01
            // true, star02 false and star03 true sets stars_01 above and then stars_02 through the
            // else branch.
            if (GameControl.control.level01_star01 == true && GameControl.control.level01_star02 == true)
            {
                Stars_L1.sprite = stars_02;
            }
            else if (GameControl.control.level01_star01 == true && GameControl.control.level01_star03 == true)
            {
                Stars_L1.sprite = stars_02;
            }

            // All three flags override the two-star result, so star01, star02 and star03 all true
            // ends on stars_03.
            if (GameControl.control.level01_star01 == true && GameControl.control.level01_star02 == true && GameControl.control.level01_star03 == true)
            {
                Stars_L1.sprite = stars_03;
            }
        }

        //Level_02 stars check//

        if (this.gameObject.name == "Stars_L2")
        {
            // Same rule as level one, read from the level02 flags.
            if (GameControl.control.level02_star01 == false)
            {
                Stars_L2.sprite = stars_00;
            }
            if (GameControl.control.level02_star01 == true)
            {
                Stars_L2.sprite = stars_01;
            }
            if (GameControl.control.level02_star01 == true && GameControl.control.level02_star02 == true)
            {
                Stars_L2.sprite = stars_02;
            }
            else if (GameControl.control.level02_star01 == true && GameControl.control.level02_star03 == true)
            {
                Stars_L2.sprite = stars_02;
            }

            if (GameControl.control.level02_star01 == true && GameControl.control.level02_star02 == true && GameControl.control.level02_star03 == true)
            {
                Stars_L2.sprite = stars_03;
            }
        }

        //Level_03 stars check//

        if (this.gameObject.name == "Stars_L3")
        {
            // Same rule as level one, read from the level03 flags.
            if (GameControl.control.level03_star01 == false)
            {
                Stars_L3.sprite = stars_00;
            }
            if (GameControl.control.level03_star01 == true)
            {
                Stars_L3.sprite = stars_01;
            }
            if (GameControl.control.level03_star01 == true && GameControl.control.level03_star02 == true)
            {
                Stars_L3.sprite = stars_02;
            }
            else if (GameControl.control.level03_star01 == true && GameControl.control.level03_star03 == true)
            {
                Stars_L3.sprite = stars_02;
            }

            if (GameControl.control.level03_star01 == true && GameControl.control.level03_star02 == true && GameControl.control.level03_star03 == true)
            {
                Stars_L3.sprite = stars_03;
            }
        }

        //Level_04 stars check//

        if (this.gameObject.name == "Stars_L4")
        {
            // Same rule as level one, read from the level04 flags.
            if (GameControl.control.level04_star01 == false)
            {
                Stars_L4.sprite = stars_00;
            }
            if (GameControl.control.level04_star01 == true)
            {
                Stars_L4.sprite = stars_01;
            }
            if (GameControl.control.level04_star01 == true && GameControl.control.level04_star02 == true)
            {
                Stars_L4.sprite = stars_02;
            }
            else if (GameControl.control.level04_star01 == true && GameControl.control.level04_star03 == true)
            {
                Stars_L4.sprite = stars_02;
            }

            if (GameControl.control.level04_star01 == true && GameControl.control.level04_star02 == true && GameControl.control.level04_star03 == true)
            {
                Stars_L4.sprite = stars_03;
            }
        }

        //Level_05 stars check//

        if (this.gameObject.name == "Stars_L5")
        {
            // Same rule as level one, read from the level05 flags.
            if (GameControl.control.level05_star01 == false)
            {
                Stars_L5.sprite = stars_00;
            }
            if (GameControl.control.level05_star01 == true)
            {
                Stars_L5.sprite = stars_01;
            }
            if (GameControl.control.level05_star01 == true && GameControl.control.level05_star02 == true)
            {
                Stars_L5.sprite = stars_02;
            }
            else if (GameControl.control.level05_star01 == true && GameControl.control.level05_star03 == true)
            {
                Stars_L5.sprite = stars_02;
            }
            if (GameControl.control.level05_star01 == true && GameControl.control.level05_star02 == true && GameControl.control.level05_star03 == true)
            {
                Stars_L5.sprite = stars_03;
            }
        }

    }

    // Update is called once per frame
    void Update()
    {

    }

}
