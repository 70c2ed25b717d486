/*
 * Holds two public audio clips, a beep and a burst, set in the Inspector.
 */
using UnityEngine;

public class Bomb : MonoBehaviour {
	public AudioClip bombBeep;
	public AudioClip bombBurst;
}
