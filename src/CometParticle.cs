using UnityEngine;

public class CometParticle : MonoBehaviour 
{
	public Comet comet;
	private Vector3 particleToComet;
	
	// Use this for initialization
	void Start () 
	{
		comet = GetComponentInParent<Comet>();
		particleToComet = transform.position - comet.transform.position;
	}
	
	// Update is called once per frame
	void Update () 
	{
		transform.position = comet.transform.position + particleToComet;
	}
}
