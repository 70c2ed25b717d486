using UnityEngine;

public class ShipMover : MonoBehaviour {

    //Declarations
    public float movement;
    public Rigidbody2D Ship;

    // Use this for initialization
    void Start()
    {
        //Set Variables and Speed.
        Ship = GetComponent<Rigidbody2D>();
        movement = -2 + GameControl.control.speedModifier;
        Ship.velocity = new Vector2(movement, 0);
    }
}
