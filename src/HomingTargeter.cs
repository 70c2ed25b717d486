/*
 * Tags its object HomingLock on creation and, only when the current missile is 99, retags it
 * HomingTarget after three seconds.
 */
using UnityEngine;
using System.Collections;

public class HomingTargeter : MonoBehaviour {


	// Use this for initialization
	void Awake()
	{
		gameObject.tag = "HomingLock";
	}
	void Start () 
	{
		if (GameControl.control.CurrentMissile == 99) {
						StartCoroutine ("HomingStatus");
				}
		}
		private IEnumerator HomingStatus()
		{
			yield return new WaitForSeconds (3f);
			gameObject.tag = "HomingTarget";
		
	}
}
