/*
 * Plays the title music through this object's AudioSource unless music is muted. MusicToggleButton
 * calls togglePlay after flipping GameControl.control.muteMusic; Options.SelectTrack calls playTrack
 * to switch to a chosen level track.
 */
using UnityEngine;

public class AudioTitle : MonoBehaviour {

	AudioSource audio;

	void Awake ()
	{
		audio = GetComponent<AudioSource> ();
	}

	void Start ()
	{
		togglePlay ();
	}

	public void togglePlay ()
	{
		if (GameControl.control.muteMusic)
		{
			audio.Stop ();
		}
		else if (!audio.isPlaying)
		{
			audio.Play ();
		}
	}

	public void playTrack (AudioClip track)
	{
		audio.clip = track;
		audio.Stop ();
		togglePlay ();
	}
}
