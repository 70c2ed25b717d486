using UnityEngine;

public class GemParticle : MonoBehaviour {
	
	public static GemParticle controller;
	
	//Used to calculate positioning
	public Gem gem;
	public ParticleSystem gemTrail;
	public Vector3 particleToGem;
	
	void Awake () {
		controller = this;
	}
	// Use this for initialization
	void Start () {
		
		gem = GetComponentInParent<Gem>(); //get initial particle position and match it with any subsequent particle changes from power-ups
		particleToGem = (transform.position - gem.transform.position);
		gemTrail = GetComponent<ParticleSystem> ();
		
	}
	
	// Update is called once per frame
	void Update () {
		transform.position = gem.transform.position + particleToGem;
	}
	
	public void StopParticles(){
		
		gemTrail.Stop ();
		
	}
}
