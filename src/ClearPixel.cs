/*
 * Destroys its own game object one second after it starts, and does nothing else.
 */
using UnityEngine;
using System.Collections;

public class ClearPixel : MonoBehaviour {

	// Use this for initialization
	void Start () {
	StartCoroutine ("DissapatorDelay");
	}

	private IEnumerator DissapatorDelay(){
		yield return new WaitForSeconds (1f);
		Destroy(gameObject);
	}
}
