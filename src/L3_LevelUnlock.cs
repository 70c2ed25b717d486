/*
 * Sets GameControl's level_04 flag when the object named Ninja_Player enters this trigger.
 */
using UnityEngine;
using UnityEngine.UI;

public class L3_LevelUnlock : MonoBehaviour
{
    private void OnTriggerEnter2D(Collider2D trigger)
    {
        if(trigger.gameObject.name == "Ninja_Player")
        {
            GameControl.control.level_04 = true;
        }
    }
}
