/*
 * Plays mission result animations on this object's Animator by polling flags that SpecOpsHandler
 * raises. Start resets the Animator and the static flags, then calls MissionOverlayUpdater every
 * 0.5 seconds. Each raised flag triggers one animation and is then cleared. The played* guards
 * block a second trigger until a coroutine releases them after the clip time.
 */
using UnityEngine;
using System.Collections;

public class MissionOverlay : MonoBehaviour
{
	public static MissionOverlay MissionAnimation;
	private Animator anim;
	
	private bool playedAnimation;
	private bool playedRevive;
	
	public static bool nukeAnim;
    public static bool playedNukeAnimation;
	
	private void Awake()
	{
		// The last instance to wake becomes the static handle; earlier ones are overwritten, not
		// destroyed.
		MissionAnimation = this;
	}
	
	// Use this for initialization
	void Start ()
	{
		anim = GetComponent<Animator> ();
		
		anim.SetBool ("nukeSpace", false);
		nukeAnim = false;
		
		playedAnimation = false;
		playedNukeAnimation = false;
		playedRevive = false;
	
		// Because of the 0.5 s polling, a flag raised by SpecOpsHandler can wait up to half a
		// second before its animation starts.
		InvokeRepeating ("MissionOverlayUpdater", 0f, 0.5f);
	}
	
	void MissionOverlayUpdater ()
	{
		if (SpecOpsHandler.MissionControl.MissionCompleteAnim == true)
		{
			missionSuccess ();
			SpecOpsHandler.MissionControl.MissionCompleteAnim = false;
		}
		
		if (SpecOpsHandler.MissionControl.MissionFailAnim == true)
		{
			missionFail ();
			SpecOpsHandler.MissionControl.MissionFailAnim = false;
		}
		
		if (SpecOpsHandler.MissionControl.MissionReactivateAnim == true)
		{
			if (GameControl.control.activeMission == true)
			{
				ReactivateMission ();
				// This is cleared only after ReactivateMission, which itself sets the flag to
				// true; clearing it first would let that call raise it again.
				SpecOpsHandler.MissionControl.MissionReactivateAnim = false;
			}
		}
		
		// nukeAnim is not cleared here, so NuclearReaction runs on every poll while it stays true,
		// and playedNukeAnimation is what limits the animation to one play.
		if (nukeAnim == true)
		{
			NuclearReaction ();
		}
	}
		
	
	public void missionFail ()
	{
		if (playedAnimation == false)
		{
			anim.SetBool ("fail", true);
			StartCoroutine ("BoolSwitcher");
			
			playedAnimation = true;
		}
	}
	
	public void missionSuccess ()
	{
		if (playedAnimation == false)
		{
			anim.SetBool ("success", true);
			StartCoroutine ("BoolSwitcher");
		
			playedAnimation = true;
		}
	}
	
	public void ReactivateMission ()
	{
		if (playedRevive == false)
		{
			if (GameControl.control.activeMission == true)
			{
				SpecOpsHandler.MissionControl.MissionReactivateAnim = true;
				anim.SetBool ("retry", true);
				playedRevive = true;
				
				StartCoroutine ("RetryBoolSwitcher");
			}
		}
	}
	
	public void NuclearReaction ()
	{
		if (playedNukeAnimation == false)
		{
			anim.SetBool ("nukeSpace", true);
			
			StartCoroutine ("NukeSwitcher");
			// This flag is reset only in Start, so after one play further calls do nothing until
			// Start runs again. NukeSwitcher lowers the Animator bool but leaves this flag set.
			playedNukeAnimation = true;
		}
	}
	
	IEnumerator BoolSwitcher ()
	{
		yield return new WaitForSeconds (1.5f);
		
		anim.SetBool ("success", false);
		anim.SetBool ("fail", false);
		
		// Both guards are released after 1.5 s. A success or fail raised inside that window is
		// dropped rather than queued, because the updater clears the flag either way.
		playedAnimation = false;
		playedRevive = false;
	}
	
	IEnumerator RetryBoolSwitcher ()
	{
		yield return new WaitForSeconds (1.7f);
		
		anim.SetBool ("retry", false);
		playedRevive = false;
	}
	
	IEnumerator NukeSwitcher ()
	{
		yield return new WaitForSeconds (4.7f);
		
		anim.SetBool ("nukeSpace", false);
	}
}
