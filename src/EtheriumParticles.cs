using UnityEngine;

public class EtheriumParticles : MonoBehaviour 
{
	public EtheriumComet comet;
	private Vector3 particleToComet;
	
	// Use this for initialization
	void Start () 
	{
		comet = GetComponentInParent<EtheriumComet>();
		particleToComet = transform.position - comet.transform.position;
	}
	
	// Update is called once per frame
	void Update () 
	{
		transform.position = comet.transform.position + particleToComet;
	}
}
