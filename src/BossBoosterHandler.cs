/*
 * Shows the player's current boss booster as one sprite chosen from three counts on
 * Ninja_Script.PlayerController. The static bbController is set in Awake so other scripts can
 * reach this instance. Nothing here refreshes the image on its own, so BBUpdate must be called
 * whenever a count changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossBoosterHandler : MonoBehaviour
{
    public static BossBoosterHandler bbController;

    public Image BB_Status;

    public Sprite empty;
    public Sprite slash_01;
    public Sprite slash_02;
    public Sprite slash_03;
    public Sprite laser_01;
    public Sprite laser_02;
    public Sprite laser_03;
    public Sprite missile_01;
    public Sprite missile_02;
    public Sprite missile_03;

    void Awake()
    {
        bbController = this;
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void BBUpdate()
    {
        // The empty sprite shows only when all three counts are zero; otherwise the checks below
        // pick the image.
        if (Ninja_Script.PlayerController.BB_SlashCount == 0 && Ninja_Script.PlayerController.BB_LaserCount == 0 && Ninja_Script.PlayerController.BB_MissileCount == 0)
        {
            BB_Status.sprite = empty;
        }

        if (Ninja_Script.PlayerController.BB_SlashCount == 1)
        {
            BB_Status.sprite = slash_01;
        }
        else if (Ninja_Script.PlayerController.BB_SlashCount == 2)
        {
            BB_Status.sprite = slash_02;
        }
        else if (Ninja_Script.PlayerController.BB_SlashCount == 3)
        {
            BB_Status.sprite = slash_03;
        }

        // The three blocks run in order and each later assignment overwrites the earlier one, so
        // missile beats laser and laser beats slash; for example, slash 2 with missile 1 ends on
        // missile_01. A count outside 1 to 3 sets nothing in its block.
        if (Ninja_Script.PlayerController.BB_LaserCount == 1)
        {
            BB_Status.sprite = laser_01;
        }
        else if (Ninja_Script.PlayerController.BB_LaserCount == 2)
        {
            BB_Status.sprite = laser_02;
        }
        else if (Ninja_Script.PlayerController.BB_LaserCount == 3)
        {
            BB_Status.sprite = laser_03;
        }

        if (Ninja_Script.PlayerController.BB_MissileCount == 1)
        {
            BB_Status.sprite = missile_01;
        }
        else if (Ninja_Script.PlayerController.BB_MissileCount == 2)
        {
            BB_Status.sprite = missile_02;
        }
        else if (Ninja_Script.PlayerController.BB_MissileCount == 3)
        {
            BB_Status.sprite = missile_03;
        }
    }
}
