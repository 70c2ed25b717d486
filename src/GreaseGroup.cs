/*
 * Registers itself as the shared GreaseGroup instance on Awake and destroys its own object 30
 * seconds after Start.
 */
using UnityEngine;
using System.Collections;

public class GreaseGroup : MonoBehaviour {

	public static GreaseGroup controller;

	void Awake()
	{
		controller = this;
	}

	// Use this for initialization
	void Start () {
		StartCoroutine ("GreaseTrap");
	}

	IEnumerator GreaseTrap()
	{
		yield return new WaitForSeconds (30f);
		Destroy (this.gameObject);
	}
}
