/*
 * Keeps one persistent instance across scene loads as the static controller, and later copies
 * destroy themselves in Awake. It holds three selector values and nothing else.
 */
using UnityEngine;

public class MissionSelector : MonoBehaviour
{
	public static MissionSelector controller;
	
	//the parameter triggers
	public float missionSelector_01 = 0f;
	public float missionSelector_02 = 0f;
	public float missionSelector_03 = 0f;
	
	private void Awake()
	{
		if (controller == null)
		{
			DontDestroyOnLoad (gameObject);
			controller = this;
		} else if (controller != null)
		{
			Destroy (gameObject);
		}
	}
	
	// Use this for initialization
	void Start ()
	{
		
	}
}
