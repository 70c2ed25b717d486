/*
 * Runs the special-operations mission: it picks one of three mission types, sets a target for it
 * by difficulty, and later judges the run against its public tracker fields. One instance persists
 * across scenes as MissionControl. Every generator, skip and reload method first clears state
 * through missionClear and then sets one target. MissionConditionChecker then gives one verdict
 * per mission, guarded by counted, and raises the flags that MissionOverlay and StatusOverlay
 * read. GameControl.control.missionSelector chooses the type by band: (0,1] special items, (1,2]
 * potatoes, (2,3] UFOs.
 */
using UnityEngine;

	public class SpecOpsHandler : MonoBehaviour
	{
		public static SpecOpsHandler MissionControl;
		
		private Animator anim;
		
		//The mission difficulty parameters determine when the mission has been completed successfully
		public float easyMission = 0f;
		public float mediumMission = 0f;
		public float hardMission = 0f;
		
		/// <summary>
		/// Because it is static, the price lives outside the instance. The generators set it, and
		/// StatusOverlay raises it on each accepted retry.
		/// </summary>
		public static float MissionRetryPrice = 0f;
		
		//SpecOps mission parameters
		public float specialItemParameter = 0f;
		public float potatoParameter = 0f;
		public float ufoParameter = 0f;
		
		public float specialItemTracker = 0f;
		public float potatoTracker = 0f;
		public float ufoTracker = 0f;
		public float resetValue = 0f;
		
		//specops
		public bool deadParameter;
		public bool reviveParameter = false;
		
		public bool missionComplete = false;
		public bool missionFailed = false;
		
		public bool attackParameter = false;
		public bool damageParameter = false;
		
		/// <summary>
		/// Allows one verdict per mission: MissionConditionChecker sets it after a success or
		/// failure. Start, missionClear, missionReactivate, ResetTrackerValues and the generators
		/// set it back to false.
		/// </summary>
		bool counted;
		
		public bool MissionReward = false;
		public bool MissionRetry = false;
		
		public bool MissionCompleteAnim = false;
		public bool MissionFailAnim = false;
		public bool MissionReactivateAnim = false;
		
		private void Awake ()
		{		
			if (MissionControl == null)
			{
				DontDestroyOnLoad (gameObject);
				MissionControl = this;
			} else if (MissionControl != null)
			{
				Destroy (gameObject);
			}
		}
		
		// Use this for initialization
		void Start ()
		{
			deadParameter = false;
			reviveParameter = false;
			
			missionComplete = false;
			missionFailed = false;
			attackParameter = false;
			damageParameter = false;
			
			MissionReward = false;
			missionFailed = false;
			MissionRetry = false;
			counted = false;
			
			anim = GetComponent<Animator> ();
			
			specialItemTracker = 0f;
			potatoTracker = 0f;
			ufoTracker = 0f;
			
			// Targets are zeroed here only when no mission is selected (selector 0); an existing
			// selection keeps its targets.
			if (GameControl.control.missionSelector == 0)
			{
				specialItemParameter = 0f;
				potatoParameter = 0f;
				ufoParameter = 0f;
			}
		}
	
  
	  //generate the mission to do - getter and setter	  
	  public void easyMissionGenerator ()
	  {
		 if (GameControl.control.easyMissionActive == true)
		 {
		 	// Random.Range with int arguments excludes its upper bound, so it returns 0, 1 or 2.
		 	// Adding 0.01 gives 0.01, 1.01 or 2.01, which fall into the bands (0,1], (1,2] and
		 	// (2,3] tested later. Without the offset, a draw of 0 would fail every band test.
		 	GameControl.control.missionSelector = (Random.Range (0,3) + 0.01f);
			if (GameControl.control.missionSelector <= 0)
			{
				GameControl.control.missionSelector = 1;
			}
			  
			 // Retry prices are 10 for easy, 15 for medium and 20 for hard.
			 MissionRetryPrice = 10;
			  
			 MissionRetry = true;
			 // missionClear zeroes every target, so it must run before easyMissionParameters sets
			 // the new one.
			 missionClear ();
			 counted = false;
		     easyMissionParameters ();
		 }
	  }
	  
	  /// <summary>
	  /// Unlike easyMissionGenerator, this keeps the current missionSelector, so the same mission
	  /// type restarts with fresh trackers and target.
	  /// </summary>
	  public void easyMissionSkipGenerator ()
	  {
	  	if (GameControl.control.easyMissionActive == true)
		 {
			 MissionRetryPrice = 10;
			 MissionRetry = true;
			 missionClear ();
			 counted = false;
		     easyMissionParameters ();
		 }
	  }
	  
	  /// <summary>
	  /// Performs the same steps as easyMissionSkipGenerator.
	  /// </summary>
	  public void EasyMissionReload ()
	  {
	  	if (GameControl.control.easyMissionActive == true)
		 {
			 MissionRetryPrice = 10;
			 MissionRetry = true;
			 missionClear ();
			 counted = false;
		     easyMissionParameters ();
		 }
	  }
	  
	  public void easyMissionParameters ()
		{
		  if (GameControl.control.easyMissionActive == true)
		  {
			  // Only one target is set, and the other two stay at the zero left by missionClear.
			  // Easy targets are 3 special items, 1 potato or 10 UFOs.
			  if ((GameControl.control.missionSelector > 0) && (GameControl.control.missionSelector <= 1))
			  {
				  specialItemParameter = 3;
				  deadParameter = false;
			  } else if ((GameControl.control.missionSelector > 1) && (GameControl.control.missionSelector <= 2))
			  {
				  potatoParameter = 1;
				  deadParameter = false;
			  } else if ((GameControl.control.missionSelector > 2) && (GameControl.control.missionSelector <= 3))
			  {
				  ufoParameter = 10;
				  deadParameter = false;
			  }
		  }
		}
		
		public void mediumMissionGenerator ()
		{
			if (GameControl.control.mediumMissionActive == true)
			{
				GameControl.control.missionSelector = (Random.Range (0,3) + 0.01f);
				if (GameControl.control.missionSelector <= 0)
				{
					GameControl.control.missionSelector = 1;
				}
				
				MissionRetryPrice = 15;
				
				MissionRetry = true;
				missionClear ();
				counted = false;
				mediumMissionParameters ();
			}
		}
		
		public void mediumMissionSkipGenerator ()
		{
			if (GameControl.control.mediumMissionActive == true)
			{
				MissionRetryPrice = 15;
				
				MissionRetry = true;
				missionClear ();
				counted = false;
				mediumMissionParameters ();
			}
		}
		
		public void MediumMissionReload ()
		{
			if (GameControl.control.mediumMissionActive == true)
			{
				MissionRetryPrice = 15;
				
				MissionRetry = true;
				missionClear ();
				counted = false;
				mediumMissionParameters ();
			}
		}
		
		public void mediumMissionParameters ()
		{
		  if (GameControl.control.mediumMissionActive == true)
		  {
			  // Medium targets are 5, 2 or 25; a selector outside (0,3] sets nothing.
			  if ((GameControl.control.missionSelector > 0) && (GameControl.control.missionSelector <= 1))
			  {
				  specialItemParameter = 5;
				  deadParameter = false;
			  } else if ((GameControl.control.missionSelector > 1) && (GameControl.control.missionSelector <= 2))
			  {
				  potatoParameter = 2;
				  deadParameter = false;
			  } else if ((GameControl.control.missionSelector > 2) && (GameControl.control.missionSelector <= 3))
			  {
				  ufoParameter = 25;
				  deadParameter = false;
			  }
		  }
		}
		
		public void hardMissionGenerator ()
		{
			if (GameControl.control.hardMissionActive == true)
			{
				GameControl.control.missionSelector = (Random.Range (0,3) + 0.01f);
				if (GameControl.control.missionSelector <= 0)
				{
					GameControl.control.missionSelector = 1;
				}
				
				MissionRetryPrice = 20;
				
				MissionRetry = true;
				missionClear ();
				counted = false;
				hardMissionParameters ();
			}
		}
		
		public void hardMissionSkipGenerator ()
		{
			if (GameControl.control.hardMissionActive == true)
			{
				MissionRetryPrice = 20;
				
				MissionRetry = true;
				missionClear ();
				counted = false;
				hardMissionParameters ();
			}
		}
		
		public void HardMissionReload ()
		{
			if (GameControl.control.hardMissionActive == true)
			{
				MissionRetryPrice = 20;
				
				MissionRetry = true;
				missionClear ();
				counted = false;
				hardMissionParameters ();
			}
		}
		
		public void hardMissionParameters ()
		{
		  if (GameControl.control.hardMissionActive == true)
		  {
			  // Hard targets are 10, 3 or 50.
			  if ((GameControl.control.missionSelector > 0) && (GameControl.control.missionSelector <= 1))
			  {
				  specialItemParameter = 10;
				  deadParameter = false;
			  } else if ((GameControl.control.missionSelector > 1) && (GameControl.control.missionSelector <= 2))
			  {
				  potatoParameter = 3;
				  deadParameter = false;
			  } else if ((GameControl.control.missionSelector > 2) && (GameControl.control.missionSelector <= 3))
			  {
				  ufoParameter = 50;
				  deadParameter = false;
			  }
		  }
		}
		
		
		//loop to check if the mission is complete or failed (this is triggered at the completion of a round)
		public void MissionConditionChecker ()
		{
			// Does nothing unless activeMission is set, and does nothing for a selector of 0 or
			// above 3.
			if (GameControl.control.activeMission == true)
			{
				if ((GameControl.control.missionSelector > 0) && (GameControl.control.missionSelector <= 1))
				{
					// Success needs the tracker at or above the target. Otherwise, with no earlier
					// success, the first else-if fails the mission. Example: in an easy item
					// mission, specialItemTracker 2 against a target of 3 gives missionFail and
					// counted = true, so a second call changes nothing.
					if ((specialItemTracker >= specialItemParameter) && (counted == false))
					{
						missionSuccess ();
						missionComplete = true;
						counted = true;
					} else if ((missionComplete == false) && (counted == false))
					{
						missionFail ();
						counted = true;
					} else if ((specialItemTracker < specialItemParameter) && (missionComplete == false) && (counted == false))
					{
						missionFail ();
						counted = true;
					} 
				}
				
				if ((GameControl.control.missionSelector > 1) && (GameControl.control.missionSelector <= 2))
				{
					if ((potatoTracker >= potatoParameter) && (counted == false))
					{
						missionSuccess ();
						missionComplete = true;
						counted = true;
					} else if ((missionComplete == false) && (counted == false))
					{
						missionFail ();
						counted = true;
					} else if ((potatoTracker < potatoParameter) && (missionComplete == false) && (counted == false))
					{
						missionFail ();
						counted = true;
					} 
				}
				
				if ((GameControl.control.missionSelector > 2) && (GameControl.control.missionSelector <= 3))
				{
					// Example: in a hard mission, ufoTracker 37 against a target of 50 fails,
					// while 50 or more succeeds.
					if ((ufoTracker >= ufoParameter) && (counted == false) && (counted == false))
					{
						missionSuccess ();
						missionComplete = true;
						counted = true;
					} else if ((missionComplete == false) && (counted == false))
					{
						missionFail ();
						counted = true;
					} else if ((deadParameter == true) && (missionComplete == false) && (counted == false))
					{
						missionFail ();
						counted = true;
					}else if ((ufoTracker >= ufoParameter) && (missionComplete == false) && (counted == false))
					{
						missionFail ();
						counted = true;
					}
				}
			}
		}
		
		public void MissionFailConditionChecker ()
		{
		}
		
		public void missionFail ()
		{
			// Raises missionFailed for StatusOverlay and MissionFailAnim for MissionOverlay, and
			// counts one failure in GameControl.
			missionFailed = true;
			MissionFailAnim = true;
			GameControl.control.FailMedalTracker++;
		}
		
		/// <summary>
		/// Clears the failure and counted so the next MissionConditionChecker call judges again.
		/// The trackers are kept, so counts from before the failure still apply.
		/// </summary>
		public void missionReactivate ()
		{
			missionFailed = false;
			MissionFailAnim = false;
			MissionReactivateAnim = true;
			counted = false;
			deadParameter = false;
		}
		
		public void missionSuccess ()
		{
			// Only the first active difficulty flag, in easy, medium, hard order, earns a
			// difficulty medal. MissionMedalTracker counts every success, even when no difficulty
			// flag is set.
			MissionReward = true;
			MissionCompleteAnim = true;
			
			if (GameControl.control.easyMissionActive == true)
			{
				GameControl.control.EMissionMedalTracker++;
			} else if (GameControl.control.mediumMissionActive == true)
			{
				GameControl.control.MMissionMedalTracker++;
			} else if (GameControl.control.hardMissionActive == true)
			{
				GameControl.control.HMissionMedalTracker++;
			}
			
			GameControl.control.MissionMedalTracker++;
		}
		
		/// <summary>
		/// Resets trackers, Score and counted for a retry while keeping the targets and
		/// missionComplete; missionClear additionally zeroes the targets.
		/// </summary>
		public void ResetTrackerValues ()
		{
			missionFailed = false;
			counted = false;
			GameControl.control.Score = 0;
			specialItemTracker = 0f;
			potatoTracker = 0f;
			ufoTracker = 0f;
			deadParameter = false;
			reviveParameter = false;
			attackParameter = false;
			damageParameter = false;
		}
		
		/// <summary>
		/// Full reset run by every generator: trackers, targets, Score and the result flags, but
		/// not MissionReward, MissionRetry or the animation flags.
		/// </summary>
		public void missionClear ()
		{
			counted = false;
			
			deadParameter = false;
			reviveParameter = false;
			
			missionComplete = false;
			
			attackParameter = false;
			damageParameter = false;
			
			missionComplete = false;
			missionFailed = false;
			
			GameControl.control.Score = 0;
			specialItemTracker = 0f;
			potatoTracker = 0f;
			ufoTracker = 0f;
			
			specialItemParameter = 0f;
			potatoParameter = 0f;
			ufoParameter = 0f;
		}
  }
