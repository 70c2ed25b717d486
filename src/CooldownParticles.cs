using UnityEngine;

public class CooldownParticles : MonoBehaviour {

	public static CooldownParticles control;
	private ParticleSystem system;

	void Awake () {
	control = this;
		system = GetComponent<ParticleSystem>();
		system.Stop ();
	}

	//oncall method to trigger in script to activate particles
		public void StartEmission() 
	{
		system.Play ();
	}

	public void StopEmission() 
	{
		system.Stop ();
	}

}
