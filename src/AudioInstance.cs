/*
 * The music of a run. SetAudio, called as a run ends and the game heads back to the menus, stops it.
 */
using UnityEngine;

public class AudioInstance : MonoBehaviour {

	static AudioInstance instance;

	AudioSource audio;

	void Awake ()
	{
		instance = this;
		audio = GetComponent<AudioSource> ();
	}

	public static void SetAudio ()
	{
		if (instance != null)
		{
			instance.audio.Stop ();
		}
	}
}
