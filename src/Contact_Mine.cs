/*
 * A drifting mine keeps a fixed horizontal velocity and explodes the first time the Player touches
 * it, through either a collision or a trigger. The explosion sets the animator's ContactBomb flag
 * and starts Explodes, which plays the burst sound unless SFX is muted and destroys the mine after
 * half a second. Touching the object named Destruction_Collider removes the mine at once, and
 * spawned clones are also removed on reaching Asteroid_Collider. Animation events call mineFXBoom
 * and mineFXBlip to play sounds, and both respect the mute setting.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

//Script responsibility is pretty much just movement and level bounds ... it was written when I wasn't so versed in animations
public class Contact_Mine : MonoBehaviour {

    //Controls moving and rotating
    public float movement;
    public float speed;

    //Behavioral Mine Animator Control Connected to
    private Animator anim;

    //Initializes Physics
    public Rigidbody2D proximityMine;

    public AudioClip mineBurst;
    public AudioClip mineBlip;

    //Conditional checks
    private bool hasStarted;

    // Use this for initialization
    void Start () {

        // The public field is overwritten with this object's own body. Velocity is (movement, 0)
        // with movement = -2 + speedModifier / 2, so speedModifier 2 gives -1 (leftward), 4 gives
        // 0 (standing still), and anything above 4 moves the mine right.
        proximityMine = GetComponent<Rigidbody2D>();

        //Set speed as a random value between 1 and 20
        speed = UnityEngine.Random.Range(1f, 20f);

        //Set horizontal movement relative to speed modifier
        movement = -2f + (GameControl.control.speedModifier / 2);

        //Assign movement speed relative to speed parameter
        proximityMine.velocity = new Vector2(movement, 0);

        // Guards the explosion so it starts only once per mine.
        hasStarted = false;

        //Assign for animations
        anim = GetComponent<Animator>();
	}

    //If mine hits anything at all, but keeps bounds of maze
    void OnCollisionEnter2D(Collision2D col)
    {
        //Handles the donut hole
        if (col.gameObject.name != "Destruction_Collider")
        {
            // Without the hasStarted check, further contacts during the half-second wait would
            // restart the coroutine and replay the sound.
            if (col.gameObject.tag == "Player" && hasStarted == false)
            {
                hasStarted = true;

                //Trigger blastoff animation
                anim.SetBool("ContactBomb", true);

                //call fizzle out
                StartCoroutine("Explodes");
            }
        }

        //Delegate the donut hole an strange invisible orange donut (x-scale issue with prefab)
        else if (col.gameObject.name == "Destruction_Collider")
        {
            // Leaving the play area removes the mine with no explosion.
            Destroy(gameObject);
        }
    }

    //If mine hits anything at all, but keeps bounds of maze
    void OnTriggerEnter2D(Collider2D trigger)
    {
        //Handles the donut hole
        if (trigger.gameObject.name != "Destruction_Collider")
        {
            if (trigger.gameObject.tag == "Player" && hasStarted == false)
            {
                hasStarted = true;

                //Trigger blastoff animation
                anim.SetBool("ContactBomb", true);

                //call fizzle out
                StartCoroutine("Explodes");

            }
        }

        //Delegate the donut hole an strange invisible orange donut (x-scale issue with prefab)
        else if (trigger.gameObject.name == "Destruction_Collider")
        {
            Destroy(gameObject);
        }

        // This check runs even after the branches above; only instances named by Instantiate's
        // "(Clone)" suffix are removed by an asteroid, while a mine placed in the scene ignores
        // it.
        if (trigger.gameObject.name == "Asteroid_Collider" && gameObject.name == "Contact_Mine(Clone)")
        {
            Destroy(gameObject);
        }
    }

    //Animation event called to add blowup sound
    public void mineFXBoom()
    {
        if (GameControl.control.muteSFX == false)
        {
            //Instantiate mine SFX (mine sound)
            AudioSource audio = GetComponent<AudioSource>();
            audio.clip = mineBurst;
            // PlayOneShot plays the passed clip without stopping whatever the source is already
            // playing.
            audio.PlayOneShot(mineBurst);
        }
    }

    //Animation event called to add target locked sound
    public void mineFXBlip()
    {
        if (GameControl.control.muteSFX == false)
        {
            //Instantiate mine SFX (target locked sound)
            AudioSource audio = GetComponent<AudioSource>();
            audio.clip = mineBlip;
            // PlayClipAtPoint plays through a temporary source at the mine's position, so the blip
            // keeps playing even if the mine is destroyed.
            AudioSource.PlayClipAtPoint(mineBlip, transform.position, 1f);
        }
    }

    //Same animation as proximity mine 
    IEnumerator Explodes()
    {
        // The burst plays here as well as from the mineFXBoom animation event.
        if (GameControl.control.muteSFX == false)
        {
            //Instantiate mine SFX
            AudioSource audio = GetComponent<AudioSource>();
            audio.clip = mineBurst;
            audio.PlayOneShot(mineBurst);
        }

        //Allow contact mine animation to fizzle out
        yield return new WaitForSeconds(0.5f);

        //Destroy gameObject
        Destroy(gameObject);

    }
}
