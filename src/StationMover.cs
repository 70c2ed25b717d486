using UnityEngine;

public class StationMover : MonoBehaviour {

    //Declarations
    public float movement;
    public Rigidbody2D Ship;

    // Use this for initialization
    void Start()
    {
        //Initialize Components and set Speed
        Ship = GetComponent<Rigidbody2D>();
        movement = -3 + GameControl.control.speedModifier;
        Ship.velocity = new Vector2(movement, 0);
    }

	// Update is called once per frame
	void Update () {
	    
	}
}
