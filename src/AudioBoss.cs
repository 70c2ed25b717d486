/*
 * Plays a boss level's music. The boss fades it out as it arrives (FadeSoundtrack), switches to the
 * boss theme (UpdateSoundtrack) and brings the volume back (UnfadeSoundtrack); the fades run in Update.
 */
using UnityEngine;

public class AudioBoss : MonoBehaviour {

	public static AudioBoss abController;

	public AudioClip bossSoundtrack;
	public float fadeSpeed = 0.5f;

	AudioSource audio;
	float targetVolume = 1f;

	void Awake ()
	{
		abController = this;
		audio = GetComponent<AudioSource> ();
	}

	void Start ()
	{
		if (!GameControl.control.muteMusic)
		{
			audio.Play ();
		}
	}

	void Update ()
	{
		audio.volume = Mathf.MoveTowards (audio.volume, targetVolume, fadeSpeed * Time.deltaTime);
	}

	public void FadeSoundtrack ()
	{
		targetVolume = 0f;
	}

	public void UpdateSoundtrack ()
	{
		audio.clip = bossSoundtrack;
		if (!GameControl.control.muteMusic)
		{
			audio.Play ();
		}
	}

	public void UnfadeSoundtrack ()
	{
		targetVolume = 1f;
	}
}
