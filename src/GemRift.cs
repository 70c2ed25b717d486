using UnityEngine;
using System.Collections;

public class GemRift : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		StartCoroutine ("Gemstop");
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	IEnumerator Gemstop(){
		
		
		yield return new WaitForSeconds(3.0f);
		Destroy (gameObject);
	}

}
