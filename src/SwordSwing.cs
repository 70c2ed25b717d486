using UnityEngine;

public class SwordSwing : MonoBehaviour
{
    //This script controls when the sword swing audio clip plays. It's called at the end of the first animation clip.
    public AudioClip swordSwing;
    public AudioClip swordSwing02;
    public AudioClip swordSwing03;
    // Use this for initialization
    void start()
    {

    }

    //Original Function called from animation event to play sword audio.
    public void SwordFX()
    {
        //Only plays audioclip when audio is on.
        if(!GameControl.control.muteSFX)
        {
            AudioSource audio = GetComponent<AudioSource>();
            audio.clip = swordSwing;
            audio.PlayOneShot(swordSwing);
        }
    }

    //Sword SFX to be called during double jump animation.
    public void SwordFX02()
    {
        if (!GameControl.control.muteSFX)
        {
            AudioSource audio = GetComponent<AudioSource>();
            audio.clip = swordSwing;
            audio.PlayOneShot(swordSwing02);
        }
    }

    //Sword SFX to be called during dash animation.
    public void SwordFX03()
    {
        if (!GameControl.control.muteSFX)
        {
            AudioSource audio = GetComponent<AudioSource>();
            audio.clip = swordSwing;
            audio.PlayOneShot(swordSwing03);
        }
    }
}
