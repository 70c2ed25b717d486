using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BS_LaserCannon : MonoBehaviour
{
    public static BS_LaserCannon controller;
    public GameObject laserBeam;
    public GameObject muzzleFlash;
    public ParticleSystem chargeParticles;
    public bool playingAttack;
    private bool currentlyFiring;

    void Awake ()
    {
        controller = this;
    }

    // Use this for initialization
    void Start ()
    {
        muzzleFlash.SetActive (false);
        laserBeam.SetActive (false);
        playingAttack = false;
        currentlyFiring = false;
    }

    //Calls the coroutine for the laser to charge and fire
    public void LaserFireSequence()
    {
        StartCoroutine ("BeginChargeSequence");
    }

    //Cancels the coroution to stop the attack from firing if the boss is hit during the charge phase
    public void StopCharge () {
        if (!currentlyFiring) {
            StopCoroutine ("BeginChargeSequence");
            chargeParticles.Stop ();
            muzzleFlash.SetActive (false);
            laserBeam.SetActive (false);
            playingAttack = false;
        }
    }

    IEnumerator BeginChargeSequence()
    {
        muzzleFlash.SetActive (true);
        chargeParticles.Play ();
        yield return new WaitForSeconds (2f);
        currentlyFiring = true;
        chargeParticles.Stop ();
        laserBeam.SetActive (true);
        yield return new WaitForSeconds (2f);
        muzzleFlash.SetActive (false);
        laserBeam.SetActive (false);
        playingAttack = false;
        currentlyFiring = false;
    }
}
