using UnityEngine;

public class Mover : MonoBehaviour
{
    //Declarations
    public float movement;
    public Rigidbody2D blankObject;

	// Use this for initialization
	void Start () {
        //initializing Components
        blankObject = GetComponent<Rigidbody2D>();
        
        //Set speed for the blank objects passing through
        movement = -3 + GameControl.control.speedModifier;
        blankObject.velocity = new Vector2(movement, 0);

    }
}
