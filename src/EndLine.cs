/*
 * Moves the finish line left at 4 units per second and, when Ninja_Player enters it, starts
 * LevelCompleted on LevelManager.LevelController, passing this component's name field.
 */
using UnityEngine;

public class EndLine : MonoBehaviour {
    public float movement;
    public Rigidbody2D endLine;
    public string name;

    // Use this for initialization
    void Start () {
        endLine = GetComponent<Rigidbody2D>();
        movement = -4f;
        endLine.velocity = new Vector2(movement, 0); 
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    void OnTriggerEnter2D(Collider2D trigger)
    {
        if (trigger.gameObject.name == "Ninja_Player")
        {
            // The coroutine runs on the level manager's object, not on this one.
            LevelManager.LevelController.StartCoroutine("LevelCompleted", name);
        }
    }
}
