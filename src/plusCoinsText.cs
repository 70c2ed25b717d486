/*
 * Removes its game object two seconds after it starts.
 */
using UnityEngine;
using System.Collections;

public class plusCoinsText : MonoBehaviour {

	 void Start () {
	
	StartCoroutine("DestroyText");
	
	}
	
	 void Update () {
	
	}

    IEnumerator DestroyText()
    {
		yield return new WaitForSeconds(2);
		Destroy(gameObject);
	}
}
