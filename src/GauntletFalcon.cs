/*
 * Switches the Animator's "firing" flag on or off and spawns copies of falconMissile at one of two
 * points each time FireMissile or FireMissile2 is called.
 */
using UnityEngine;

public class GauntletFalcon : MonoBehaviour
{
    /// <summary>
    /// Set only in Start, so OnTriggerEnter2D and StopFire need Start to have run first.
    /// </summary>
    Animator anim;
    public GameObject falconMissile;
    public Transform missileFirePoint_01;
    public Transform missileFirePoint_02;

    // Use this for initialization
    void Start()
    {
        anim = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter2D(Collider2D trigger)
    {
        // Matches on exact object name, so renaming either trigger object disables its branch.
        if (trigger.gameObject.name == "LaserTrigger")
        {
            anim.SetBool("firing", true);
        }
        if (trigger.gameObject.name == "Destruction_Collider")
        {
            Destroy(gameObject);
        }

    }

    public void FireMissile()
    {
        // The copy takes this point's world position and rotation.
        Instantiate(falconMissile, missileFirePoint_01.position, missileFirePoint_01.rotation);
    }

    public void FireMissile2()
    {
        Instantiate(falconMissile, missileFirePoint_02.position, missileFirePoint_02.rotation);
    }

    public void StopFire()
    {
        anim.SetBool("firing", false);
    }
}
