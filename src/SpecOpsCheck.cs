using UnityEngine;

public class SpecOpsCheck : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		SpecOpsHandler.MissionControl.MissionConditionChecker ();
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
