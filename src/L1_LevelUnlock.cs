/*
 * Sets GameControl's level_02 flag when Ninja_Player enters this trigger.
 */
using UnityEngine;

public class L1_LevelUnlock : MonoBehaviour {

    void OnTriggerEnter2D(Collider2D trigger)
    {
        if (trigger.gameObject.name == "Ninja_Player")
        {
            GameControl.control.level_02 = true;
        }
    }
}
