using UnityEngine;

public class StationFrame : MonoBehaviour
{

    public float speed;
    public float movement;
    public Rigidbody2D stationFrame;


    // Use this for initialization
    void Start()
    {
        stationFrame = GetComponent<Rigidbody2D>();
        speed = Random.Range(1f, 20f);
        movement = -4f + GameControl.control.speedModifier;
        stationFrame.velocity = new Vector2(movement, 0);


    }

    // Update is called once per frame
    void Update()
    {
        movement = -2f + GameControl.control.speedModifier;
    }

    // STATION FRAME COLLISION TRIGGERS
    void OnTriggerEnter2D(Collider2D trigger)
    {
        // FRAME REACHES THE SPAWN TRIGGER
        if (trigger.gameObject.tag == "spawnTrigger")
        {
            Level01_SR_SpawnController.SRSController.SpawnStationFrame();
        }

        // FRAME LEAVES THE SCREEN
        if (trigger.gameObject.name == "Destruction_Collider")
        {
            DestroyStationFrame();
        }
    }

    // DESTROY STATION FRAME OBJECT
    void DestroyStationFrame()
    {
        Destroy(this.gameObject);
    }

}
