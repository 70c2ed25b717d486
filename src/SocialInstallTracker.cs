/*
 * Reports app activation to the Facebook SDK on Awake, initialising the SDK first if needed, and
 * logs an install event once, guarded by GameControl.control.installedFB.
 */
using UnityEngine;
using System.Collections.Generic;
using Facebook.Unity;

public class SocialInstallTracker : MonoBehaviour {
	


	void Awake() {
		
		if (FB.IsInitialized) 
		{
			
			FB.ActivateApp();
			
			if (!GameControl.control.installedFB){
				LogNewAppInstallEvent(true,1);
				GameControl.control.installedFB = true;
			} 
		}
		else 
		{		
			// On this path only activation runs, after init completes; the install event is not
			// logged.
			FB.Init(() => 
			        {
				FB.ActivateApp();
			});
		}
	}
	
	public void LogNewAppInstallEvent(bool installed, float numInst)
	{
		var installParams = new Dictionary<string, object> ();
		installParams ["Installed"] = installed;
		
		FB.LogAppEvent ("New App Install", numInst, installParams);
		
	}
	
	
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

	}
}
