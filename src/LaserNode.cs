/*
 * Moves a laser node left at -4 plus speedModifier units per second. The first time Ninja_Player
 * touches it, parameter1Tracker drops by one, and the destruction collider removes it.
 */
using UnityEngine;

public class LaserNode : MonoBehaviour {
    public float speed;
    public float movement;
    public bool counted;

    public Rigidbody2D laserNode;

    // Use this for initialization
    void Start () {
        counted = false;
        laserNode = GetComponent<Rigidbody2D>();
        speed = Random.Range(1f, 20f);
        movement = -4 + GameControl.control.speedModifier;
        laserNode.velocity = new Vector2(movement, 0);
    }

    // Update is called once per frame
    void Update () {
		
	}

    void OnTriggerEnter2D(Collider2D trigger)
    {
        // counted limits the penalty to one per node, even if the player leaves and re-enters the
        // trigger.
        if (trigger.gameObject.name == "Ninja_Player" && !counted)
        {
            counted = true;
            StarControl.starController.parameter1Tracker--;
        }

        if (trigger.gameObject.name == "Destruction_Collider")
        {
            Destroy(this.gameObject);
        }
    }
}
