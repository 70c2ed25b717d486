using UnityEngine;
using System.Collections;

public class TutorialBooster : MonoBehaviour {

    //Declarations
    public float movement;
    public Rigidbody2D blankObject;
    private Animator anim;

	// Use this for initialization
	void Start () {
        //Initialize Components
        anim = GetComponent<Animator>();
        blankObject = GetComponent<Rigidbody2D>();

        //Set speed of the blank objects passing through
        movement = -3;
        blankObject.velocity = new Vector2(movement, 0);
        
    }
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.name == "Ninja_Player")
        {
            StartCoroutine("boosterPickUp");
            anim.SetBool("Grabbed", true);
        }
    }

    void OnTriggerEnter2D(Collider2D trigger)
    {
        if (trigger.gameObject.name == "Ninja_Player")
        {
            StartCoroutine("boosterPickUp");
            anim.SetBool("Grabbed", true);
        }
    }

    IEnumerator boosterPickUp()
    {
        yield return new WaitForSeconds(1f);
        Destroy(gameObject);

    }
}
