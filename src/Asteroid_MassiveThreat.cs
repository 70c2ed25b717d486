/*
 * Large asteroid hazard with a random tilt that drifts left and is removed when it reaches the
 * collider named Destruction_Collider.
 */
using UnityEngine;

public class Asteroid_MassiveThreat : MonoBehaviour
{
    public float speed;
    public float movement;
    public float angle;

    public Rigidbody2D asteroid;

    private Animator anim;

    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
        asteroid = GetComponent<Rigidbody2D>();

        speed = Random.Range(-20f, 20f);
        movement = Random.Range(-2f, -6f) + GameControl.control.speedModifier;
        // The integer overload of Random.Range excludes the maximum, so the tilt is a whole number
        // of degrees from -100 to 99.
        angle = Random.Range(-100, 100);
        transform.Rotate(0, 0, angle);

        asteroid.velocity = new Vector2(movement, 0);
    }

    // Update is called once per frame
    void Update()
    {

    }

    private void OnTriggerEnter2D(Collider2D trigger)
    {
        if (trigger.gameObject.name == "Destruction_Collider")
        {
            GameObject.Destroy(gameObject);
        }
    }

}
