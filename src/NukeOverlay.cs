/*
 * Drives the Animator's detonated bool. Arming plays only while playedNukeAnimation is false.
 * Disarming lowers the bool but leaves that flag set, so arming again needs the flag cleared
 * elsewhere.
 */
using UnityEngine;

public class NukeOverlay : MonoBehaviour
{
	public static NukeOverlay nuke;
	
	private Animator anim;
	
	public bool playedNukeAnimation;
	
	private void Awake ()
	{
		nuke = this;
		
		anim = GetComponent<Animator> ();
	}
	
	// Use this for initialization
	void Start ()
	{
		anim.SetBool ("detonated", false);
	}
	
	public void nukeOverlayArm ()
	{
		if (playedNukeAnimation == false)
		{
			playedNukeAnimation = true;
			anim.SetBool ("detonated", true);
		}
	}
	
	public void nukeOverlayDissarm ()
	{
		anim.SetBool ("detonated", false);
    }
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
