/*
 * Starts a particle trail for missiles 6, 7 and 11 by playing the system and swapping the
 * renderer's material. Other missile indices leave the particle system as configured. The static
 * controller refers to the last instance awakened.
 */
using UnityEngine;

public class MissileParticles : MonoBehaviour {

	public static MissileParticles controller;

	public Material FlameSpark;
	public Material SteamPuffs;
	public Material RainbowTrail;
	public Material CoinTrail;

	private ParticleSystem ps;

	// Use this for initialization
	void Awake () {
		controller = this;
		ps = GetComponent<ParticleSystem>();
	}
	void Start () {
		
		if (GameControl.control.CurrentMissile == 6) {
			ps.Play ();
			gameObject.GetComponent<ParticleSystemRenderer> ().material = SteamPuffs;
			
		}
		else if (GameControl.control.CurrentMissile == 7) {
			var Flameshow = ps.textureSheetAnimation;
			ps.Play ();
			gameObject.GetComponent<ParticleSystemRenderer> ().material = RainbowTrail;
			Flameshow.enabled = true;
			// For missile 7, StarColor runs every 0.05 seconds and gives new particles a random
			// opaque color. Each channel is 0 to 254 because the int maximum is exclusive.
			InvokeRepeating ("StarColor", 0.05f, 0.05f);
		}

		else if (GameControl.control.CurrentMissile == 11) {
			ps.Play ();

			var MainStats = ps.main;
			MainStats.startSpeed = 5;

			gameObject.GetComponent<ParticleSystemRenderer> ().material = CoinTrail;

		}
	}

	void StarColor(){
		ps.startColor = new Color32((byte)Random.Range(0, 255), (byte)Random.Range(0, 255), (byte)Random.Range(0, 255), 255);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
