using UnityEngine;
using System.Collections;

public class Falcon_Missile : MonoBehaviour
{

    public float movement;
    public Rigidbody2D blankObject;

    private Animator anim;

    // Use this for initialization
    void Start()
    {
        blankObject = GetComponent<Rigidbody2D>();
        anim = GetComponent<Animator>();

        // Sets Missile Horzontal Speed
        movement = -1.5f;
        blankObject.velocity = new Vector2(movement, 0);
    }

    // Update is called once per frame
    void Update()
    {

    }

    // MISSILE COLLISION TRIGGERS
    void OnTriggerEnter2D(Collider2D trigger)
    {
        // PLAYER COILLISION TRIGGER
        if (trigger.gameObject.tag == "Player")
        {
            anim.SetBool("destroyed", true);
            StartCoroutine("DestroyMissile");
        }

        if (trigger.gameObject.name == "Destruction_Collider")
        {
            Destroy(this.gameObject);
        }
    }
    IEnumerator DestroyMissile()
    {
        yield return new WaitForSeconds(0.5f);
        Destroy(this.gameObject);
    }
}
