/*
 * On scene start, zeroes SpecOpsHandler's three trackers and clears its failure, completion and
 * per-run flags. Targets, counted and MissionReward are left as they were.
 */
using UnityEngine;

public class TrackerValueReset : MonoBehaviour
{
	
	// Use this for initialization
	void Start ()
	{
		SpecOpsHandler.MissionControl.missionFailed = false;
		SpecOpsHandler.MissionControl.specialItemTracker = 0f;
		SpecOpsHandler.MissionControl.potatoTracker = 0f;
		SpecOpsHandler.MissionControl.ufoTracker = 0f;
		SpecOpsHandler.MissionControl.deadParameter = false;
		SpecOpsHandler.MissionControl.reviveParameter = false;
		SpecOpsHandler.MissionControl.missionComplete = false;
		SpecOpsHandler.MissionControl.attackParameter = false;
		SpecOpsHandler.MissionControl.damageParameter = false;
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
