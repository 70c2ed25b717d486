using UnityEngine;

public class HostileLaser : MonoBehaviour
{
    //Declarations
    public Transform laserPointHostile;
    public GameObject LaserBoltHostile;

    void OnTriggerEnter2D(Collider2D col) {
        //Method for the deletion of the laser at the destruction Collider
        if (col.gameObject.name == "Destruction_Collider")
        {
            Destroy(gameObject);
        }

        //Method for when the lazer comes cllide with Asteroids for their removal
        if (col.gameObject.name == "Asteroid_Collider")
        {
            Destroy(gameObject);
        }
    }

}
