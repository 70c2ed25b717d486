using UnityEngine;
using System.Collections;

public class ContactAlert : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
		StartCoroutine ("DestroyText");
	}
	
	// Update is called once per frame
	void Update () 
	{
	}	
	
	private IEnumerator DestroyText()
	{
		yield return new WaitForSeconds (0.25f);
		Destroy (gameObject);
	}
	
	
}
