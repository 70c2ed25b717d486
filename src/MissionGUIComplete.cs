/*
 * Lets UI events hide the mission-complete panel and play the success clip at half volume through
 * this object's AudioSource, which is cached in Start.
 */
using UnityEngine;

public class MissionGUIComplete : MonoBehaviour
{
    public GameObject CompletePanel;
    AudioSource audioFX;
    public AudioClip success;
    // Use this for initialization
    void Start ()
    {
      audioFX = GetComponent<AudioSource>();
    }
	
    public void DeactivatePanel()
    {
        CompletePanel.SetActive(false);
    }

    public void PlaySuccess()
    {
        audioFX.PlayOneShot(success, 0.5f);
    }
}
