using UnityEngine;

public class FalconGrazer : MonoBehaviour {

    //Method starter for the collider of Falcon.
	// Use this for initialization
	void Start () {
        gameObject.GetComponent<PolygonCollider2D>().enabled = true;
	}
	
	// Update is called once per frame
	void Update () {
	    
	}

    //Method to remove falcon for collider when no graze or collision
    void OnTriggerEnter2D(Collider2D trigger)
    {
        if (trigger.gameObject.tag == "Player")
        {
            gameObject.GetComponent<PolygonCollider2D>().enabled = false;
        }
    }
}
