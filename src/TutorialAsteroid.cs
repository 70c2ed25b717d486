using UnityEngine;
using System.Collections;

public class TutorialAsteroid : MonoBehaviour
{

    //Declarations
    public float speed;
    public float movement;
    public float angle;
    public Rigidbody2D asteroid;
    public bool attacked;
    public bool damage;
    private Animator anim;
    public SoundFX soundFX;
    public AudioClip asteroidBreak;
    public AudioClip NoBreak;
    public GameObject sparkParticle;

    // Use this for initialization
    void Start()
    {

        //Set Variables for all the needed information from the Animator and ships. 
        anim = GetComponent<Animator>();
        damage = Ninja_Script.invulnerable;
        soundFX = FindObjectOfType<SoundFX>();
        asteroid = GetComponent<Rigidbody2D>();
        angle = Random.Range(-100, 100);
        transform.Rotate(0, 0, angle);

        //Set the speed of the asteroid.
        speed = Random.Range(1f, 20f);
        movement = -3f;
        asteroid.velocity = new Vector2(movement, 0);

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter2D(Collider2D col)
    {
        //Method for when the player hits the asteroids. based on asteroid tag will activate different animation or sound based on consausence of the hit.
        if (col.gameObject.tag == "Player")
        {
            if (gameObject.tag == "A_Small" && TutorialNinja.SwordCount >= 0)
            {
                handleHit();
            }
            if (gameObject.tag == "A_Med")
            {
                if (TutorialNinja.SwordCount >= 1)
                {
                    handleHit();
                }
                else
                {
                    anim.SetBool("NoDamage", true);
                    StartCoroutine("Resume");
                }
            }
            if (gameObject.tag == "A_Large")
            {
                if (TutorialNinja.SwordCount >= 2)
                {
                    handleHit();
                }
                else
                {
                    anim.SetBool("NoDamage", true);
                    StartCoroutine("Resume");
                }
            }
        }

        if (col.gameObject.name == "Destruction_Collider")
        {
            StartCoroutine("destroyAsteroid");
        }
        if (col.gameObject.tag == "buffer")
        {
            StartCoroutine("destroyAsteroid");
        }
    }

    //Animation and removal of Asteroiodw from collision with player on conditions.
    void handleHit()
    {
        anim.SetBool("destroyed", true);
        StartCoroutine("destroyAsteroid");
    }
    IEnumerator destroyAsteroid()
    {
        GetComponent<PolygonCollider2D>().enabled = false;
        yield return new WaitForSeconds(0.5f);
        Destroy(gameObject);
    }

    IEnumerator Resume()
    {
        yield return new WaitForSeconds(0.5f);
        anim.SetBool("NoDamage", false);
       
    }
}
