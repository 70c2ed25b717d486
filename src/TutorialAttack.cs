/*
 * Turns a left click into a sword swing in the tutorial and, with the default controls, also fires
 * a laser wave sized by TutorialNinja.SwordCount. A swing sets invulnerable and attacking.
 * swapAnim ends the Swing animation after 0.5 s, and attackSetting clears the flags 0.25 s later,
 * so a new swing can start only 0.75 s after the last one.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TutorialAttack : MonoBehaviour {

    Animator anim;
    AudioSource audio;
    bool FiringSlash;
    public Transform laserSlashPoint;
    public GameObject LaserWave, LaserWaveMedium, LaserWaveLarge;
    bool attacking;
    public AudioClip LaserSmallShot, LaserMedShot, LaserLargeShot;

    void Start () {
        anim = GetComponent<Animator>();
        audio = GetComponent<AudioSource>();
        attacking = false;
	}
	

	void Update () {
        if (Input.GetKeyDown(KeyCode.Mouse0) && !attacking && !TutorialScript.isPausedTut && !PauseMenu.isPaused && TutorialNinja.isAlive)
        {
            attacking = true;
            anim.SetBool("Swing", true);
            TutorialNinja.invulnerable = true;
            StartCoroutine("swapAnim");
            // StartCoroutine runs LaserSlash up to its first yield before the next line sets
            // FiringSlash, so the coroutine's own check still sees false; setting the flag first
            // would make LaserSlash spawn nothing.
            if (!FiringSlash && !GameControl.control.MoveOption_02)
            {
                StartCoroutine("LaserSlash");
                FiringSlash = true;
            }
        }
    }

    IEnumerator attackSetting() {
        yield return new WaitForSeconds(.25f);
        TutorialNinja.invulnerable = false;
        attacking = false;
        FiringSlash = false;
    }

    IEnumerator swapAnim() {
        yield return new WaitForSeconds(.5f);
        anim.SetBool("Swing", false);
        StartCoroutine("attackSetting");
    }


    IEnumerator LaserSlash()
    {
        if (!FiringSlash)
        {
            yield return new WaitForSeconds(.1f);
            // The wave appears 0.3 s after the click. 0 swords gives the small wave, 1 the medium
            // and 2 or more the large; a negative count spawns none.
            if (TutorialNinja.SwordCount == 0)
                {
                    yield return new WaitForSeconds(.2f);
                    Instantiate(LaserWave, laserSlashPoint.position, laserSlashPoint.rotation);
                    FiringSlash = true;
                    yield return new WaitForSeconds(.3f);
                }
            else if (TutorialNinja.SwordCount == 1)
                {
                    yield return new WaitForSeconds(.2f);
                    Instantiate(LaserWaveMedium, laserSlashPoint.position, laserSlashPoint.rotation);
                    FiringSlash = true;
                    yield return new WaitForSeconds(.3f);
                }
            else if (TutorialNinja.SwordCount >= 2)
                {
                    yield return new WaitForSeconds(.2f);
                    Instantiate(LaserWaveLarge, laserSlashPoint.position, laserSlashPoint.rotation);
                    FiringSlash = true;
                    yield return new WaitForSeconds(.3f);
                }
        }

    }

}
