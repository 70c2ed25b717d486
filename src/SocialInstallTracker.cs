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
			FB.Init(() => 
			        {
				FB.ActivateApp();
			});
		}
	}
	
	public void LogNewAppInstallEvent(bool installed, float numInst)
	{
		var tutParams = new Dictionary<string, object> ();
		tutParams ["Installed"] = installed;
		
		FB.LogAppEvent ("New App Install", numInst, tutParams);
		
	}
	
	
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

	}
}
