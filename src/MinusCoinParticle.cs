using UnityEngine;

public class MinusCoinParticle : MonoBehaviour
{
	public MinusCoin starParticle;
	private Vector3 particleToComet;
	
	// Use this for initialization
	void Start ()
	{
		starParticle = FindObjectOfType<MinusCoin>();
		particleToComet = transform.position - starParticle.transform.position;
	}
	
	// Update is called once per frame
	void Update ()
	{
		transform.position = starParticle.transform.position + particleToComet;
	}
}
