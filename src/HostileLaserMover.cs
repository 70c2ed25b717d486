using UnityEngine;

public class HostileLaserMover : MonoBehaviour
{

    public float movement;
    public Rigidbody2D laserBolt;

    // Use this for initialization
    void Start()
    {
        //Initializing Components and Speed of Lazer Bolt. Also rotation for the level 2.3 turret to enable shooting at an angle.
        laserBolt = GetComponent<Rigidbody2D>();
        movement = -11 + GameControl.control.speedModifier;
        laserBolt.velocity = new Vector2(movement, 0);
        transform.rotation = Quaternion.AngleAxis(30, Vector3.up);
    }
}
