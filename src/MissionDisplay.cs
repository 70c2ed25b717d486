/*
 * Keeps the mission panel's text labels in step with mission state owned by
 * MissionHandler.controller, MissionSelector.controller and GameControl.control, reading that
 * state and never changing it. Awake publishes the instance through the static controller field,
 * and Start fills the three skip-price labels once through SkipText. MissionText, called by other
 * scripts, maps each slot's selector value to one mission kind and writes that slot's goal
 * sentence, its progress (or "DONE" once rewarded) and its target. In survival, while the
 * completion announcement is active, it also copies the sentence of a rewarded mission whose
 * announcement has not yet played into CompletedText.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Meant to sit once in the scene with every Text reference wired in the Inspector. Labels are
/// written without null checks, so any label that a call reaches must be assigned, or the write
/// throws a NullReferenceException and the remaining groups of that call do not run.
/// </summary>
public class MissionDisplay : MonoBehaviour {

	/// <summary>
	/// Holds the instance whose Awake ran last, so if several instances exist only the latest is
	/// reachable here. Scripts that read it from their own Start find it already set, because Unity
	/// runs every Awake in a loaded scene before any Start.
	/// </summary>
	public static MissionDisplay controller;

	/// <summary>
	/// Goal-sentence labels for mission slots one, two and three. MissionText rewrites a slot's
	/// label only when that slot's selector value falls inside one of its ranges; otherwise the
	/// text from the previous call, or from the scene, stays on screen.
	/// </summary>
	public Text mission01, mission02, mission03;
	/// <summary>
	/// Progress labels, one per slot. Each holds the slot's tracker value as text, or the word DONE
	/// once that slot's reward flag is true. Point-based kinds show the tracker rounded to a whole
	/// number; count-based kinds show the tracker in its own string form.
	/// </summary>
	public Text progress01, progress02, progress03;
	/// <summary>
	/// Target labels, one per slot. For the kinds whose sentence names a lower and an upper point
	/// bound, only the lower bound, pointParameter_01, is written here; the upper bound,
	/// pointParameter_02, appears only inside the goal sentence and the announcement.
	/// </summary>
	public Text parameter01, parameter02, parameter03;

	/// <summary>
	/// One announcement label shared by all three slots. Only MissionText writes it, only in
	/// survival and only while MissionHandler.controller.activeCompleteText is true; when more than
	/// one slot qualifies in the same call, the group that runs last decides the final text.
	/// </summary>
	public Text CompletedText;

	/// <summary>
	/// Skip-price labels for the three slots, filled from MissionHandler.controller.skipPriceM1 to
	/// skipPriceM3 by SkipText. Outside survival SkipText leaves them as they were, so they keep
	/// their scene text or whatever an earlier survival call wrote.
	/// </summary>
	public Text skipPriceM1, skipPriceM2, skipPriceM3;

	/// <summary>
	/// Only registers the instance; no label is written until Start, so other components may look
	/// up controller during their own Start without any label having been filled yet.
	/// </summary>
	void Awake(){
		controller = this;
	}

	// Use this for initialization
	void Start () {
		// Fills skip prices once when the object starts. SkipText reads MissionHandler.controller
		// and GameControl.control, so both must already be assigned by this point. Later price
		// changes reach the labels only if another script calls SkipText again, since nothing in
		// this class calls it after Start.
		SkipText ();
	}

	/// <summary>
	/// Copies the three current skip prices into their labels. Being public, it can be called again
	/// after prices change; every call overwrites all three labels together, so they never show
	/// prices from two different moments.
	/// </summary>
	public void SkipText(){
		// Prices are written only in survival; in any other mode the method returns without
		// touching the labels.
		if (GameControl.control.inSurvival) {
			// Prepending an empty string turns the price into its default string form through
			// concatenation, so a price of 150 shows as 150 with no currency sign, grouping or
			// padding added.
			skipPriceM1.text = "" + MissionHandler.controller.skipPriceM1;
			skipPriceM2.text = "" + MissionHandler.controller.skipPriceM2;
			skipPriceM3.text = "" + MissionHandler.controller.skipPriceM3;
		}
	}

	/// <summary>
	/// Rebuilds the mission panel for all three slots in one pass. Each group below tests a slot's
	/// selector value v with n &lt; v &lt;= n + 1, for n from 0 up to 32; the ranges never overlap,
	/// so at most one group writes a slot per call, and a value of 0 or less, or above 33, leaves
	/// that slot's labels untouched. With a whole-number selector, a value of 7 matches only the
	/// group testing above 6 and up to 7. Groups run kind by kind, and within each kind slot one,
	/// then two, then three.
	/// </summary>
	public void MissionText(){

		//No using any boosters.
		if (MissionSelector.controller.missionSelector_01 > 0 && MissionSelector.controller.missionSelector_01 <= 1) {
			// Point trackers are rounded before display. Mathf.Round returns the nearest whole
			// number, so 1234.6 shows as 1235 and 1234.4 as 1234, while a value exactly halfway,
			// such as 1234.5, goes to the even neighbour, 1234. The result is still a float, but a
			// whole float prints without decimals.
			progress01.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM1);
			// The target is shown as stored, not rounded, so whatever default string form
			// pointParameter_01M1 has is what the label shows.
			parameter01.text = "" + MissionHandler.controller.pointParameter_01M1;
			// This check must follow the numeric write: setting DONE afterwards replaces the
			// number, whereas the reverse order would let the number hide the finished state. The
			// same order is kept in every group below.
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			// The goal sentence embeds the same target as the parameter label, so both change
			// together whenever pointParameter_01M1 changes; with a target of 3000 it reads Score
			// 3000 points in one run without using a revive booster.
			mission01.text = "Score " + MissionHandler.controller.pointParameter_01M1 + " points in one run without using a revive booster.";

			// The announcement is filled only in survival; in other modes CompletedText keeps
			// whatever text it already had, and the slot labels above are still updated.
			if (GameControl.control.inSurvival) {
				// activeCompleteText is a switch owned by MissionHandler. While it is false no
				// group writes CompletedText, whatever the reward flags say.
				if(MissionHandler.controller.activeCompleteText){
					// A slot qualifies once it is rewarded and its announcement has not yet
					// played. MissionText never sets CompletedTextPlayedM1, so while that flag
					// stays false every call writes this sentence again, and another qualifying
					// group later in the same call can replace it.
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						// The announcement repeats the goal sentence word for word rather than a
						// separate message, so any wording change here should match the mission01
						// line above to keep the panel and announcement consistent.
						CompletedText.text = "Score " + MissionHandler.controller.pointParameter_01M1 + " points in one run without using a revive booster.";
					}
				}
			}
		}
		// Slot two repeats slot one's steps with its own M2 tracker, target, reward flag and
		// played flag, so its labels move independently of slot one even when both slots hold the
		// same kind.
		if (MissionSelector.controller.missionSelector_02 > 0 && MissionSelector.controller.missionSelector_02 <= 1) {
			// Rounded exactly as in slot one; pointTrackerM2 of 980.2 shows as 980.
			progress02.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM2);
			parameter02.text = "" + MissionHandler.controller.pointParameter_01M2;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Score " + MissionHandler.controller.pointParameter_01M2 + " points in one run without using a revive booster.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						// Runs after slot one's kind-one check, so if both slots one and two
						// qualify here, slot two's sentence is the one left in CompletedText
						// unless a later group replaces it.
						CompletedText.text = "Score " + MissionHandler.controller.pointParameter_01M2 + " points in one run without using a revive booster.";
					}
				}
			}
		}
		// Slot three follows the same pattern with its M3 fields. Because it runs after slots one
		// and two within this kind, when all three are rewarded and unannounced it is slot three's
		// sentence that remains, unless a later kind overwrites it.
		if (MissionSelector.controller.missionSelector_03 > 0 && MissionSelector.controller.missionSelector_03 <= 1) {
			progress03.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM3);
			parameter03.text = "" + MissionHandler.controller.pointParameter_01M3;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Score " + MissionHandler.controller.pointParameter_01M3 + " points in one run without using a revive booster.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Score " + MissionHandler.controller.pointParameter_01M3 + " points in one run without using a revive booster.";
					}
				}
			}
		}


		//Then count
		if (MissionSelector.controller.missionSelector_01 > 1 && MissionSelector.controller.missionSelector_01 <= 2) {
			// Kind two reads the very same point tracker and target as kind one; only the sentence
			// changes, so whether boosters were used affects the wording here and not the numbers
			// shown. A slot that moves from kind one to kind two keeps showing the same progress.
			progress01.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM1);
			parameter01.text = "" + MissionHandler.controller.pointParameter_01M1;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			// The wording differs from kind one only in its closing clause, which allows boosters.
			mission01.text = "Score " + MissionHandler.controller.pointParameter_01M1 + " points in one run, with or without boosters.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						// Written after all kind-one groups, so in a call where slot two is
						// rewarded under kind one and slot one under kind two, CompletedText ends
						// with this kind-two sentence for slot one, not slot two's.
						CompletedText.text = "Score " + MissionHandler.controller.pointParameter_01M1 + " points in one run, with or without boosters.";
					}
				}
			}
		}
		// Slot two uses pointTrackerM2 and pointParameter_01M2, rounded and replaced by DONE just
		// as in kind one.
		if (MissionSelector.controller.missionSelector_02 > 1 && MissionSelector.controller.missionSelector_02 <= 2) {
			progress02.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM2);
			parameter02.text = "" + MissionHandler.controller.pointParameter_01M2;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Score " + MissionHandler.controller.pointParameter_01M2 + " points in one run, with or without boosters.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Score " + MissionHandler.controller.pointParameter_01M2 + " points in one run, with or without boosters.";
					}
				}
			}
		}
		// Slot three for kind two, with the M3 point fields; its announcement write is the last
		// one for this kind.
		if (MissionSelector.controller.missionSelector_03 > 1 && MissionSelector.controller.missionSelector_03 <= 2) {
			progress03.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM3);
			parameter03.text = "" + MissionHandler.controller.pointParameter_01M3;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Score " + MissionHandler.controller.pointParameter_01M3 + " points in one run, with or without boosters.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Score " + MissionHandler.controller.pointParameter_01M3 + " points in one run, with or without boosters.";
					}
				}
			}
		}


		//Then total
		if (MissionSelector.controller.missionSelector_01 > 2 && MissionSelector.controller.missionSelector_01 <= 3) {
			// Kind three again shows pointTrackerM1 against pointParameter_01M1. The sentence
			// speaks of a total, but how the tracker accumulates is decided by MissionHandler, not
			// here; a tracker of 2049.7 against a target of 5000 shows 2050 and 5000.
			progress01.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM1);
			parameter01.text = "" + MissionHandler.controller.pointParameter_01M1;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			// Only the closing word total distinguishes this sentence from the one-run kinds
			// above.
			mission01.text = "Score " + MissionHandler.controller.pointParameter_01M1 + " points total.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Score " + MissionHandler.controller.pointParameter_01M1 + " points total.";
					}
				}
			}
		}
		// Slot two, total-points wording, with its own M2 point fields and reward flag.
		if (MissionSelector.controller.missionSelector_02 > 2 && MissionSelector.controller.missionSelector_02 <= 3) {
			progress02.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM2);
			parameter02.text = "" + MissionHandler.controller.pointParameter_01M2;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Score " + MissionHandler.controller.pointParameter_01M2 + " points total.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Score " + MissionHandler.controller.pointParameter_01M2 + " points total.";
					}
				}
			}
		}
		// Slot three, total-points wording, with the M3 point fields.
		if (MissionSelector.controller.missionSelector_03 > 2 && MissionSelector.controller.missionSelector_03 <= 3) {
			progress03.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM3);
			parameter03.text = "" + MissionHandler.controller.pointParameter_01M3;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Score " + MissionHandler.controller.pointParameter_01M3 + " points total.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Score " + MissionHandler.controller.pointParameter_01M3 + " points total.";
					}
				}
			}
		}


		//Then without coins
		if (MissionSelector.controller.missionSelector_01 > 3 && MissionSelector.controller.missionSelector_01 <= 4) {
			// Kind four, no-coins wording, still tracks points through pointTrackerM1 and
			// pointParameter_01M1. Coin collection itself is not read here, so the row shows only
			// point progress; whether the no-coin condition still holds is reflected only once
			// MissionHandler sets the reward flag.
			progress01.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM1);
			parameter01.text = "" + MissionHandler.controller.pointParameter_01M1;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Score " + MissionHandler.controller.pointParameter_01M1 + " points without collecting any coins.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						// As in every group, this write depends on the reward flag, so if the flag
						// is later cleared the group stops rewriting CompletedText, which then
						// keeps its last text.
						CompletedText.text = "Score " + MissionHandler.controller.pointParameter_01M1 + " points without collecting any coins.";
					}
				}
			}
		}
		// Slot two, no-coins wording, with its M2 point fields.
		if (MissionSelector.controller.missionSelector_02 > 3 && MissionSelector.controller.missionSelector_02 <= 4) {
			progress02.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM2);
			parameter02.text = "" + MissionHandler.controller.pointParameter_01M2;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Score " + MissionHandler.controller.pointParameter_01M2 + " points without collecting any coins.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Score " + MissionHandler.controller.pointParameter_01M2 + " points without collecting any coins.";
					}
				}
			}
		}
		 
		// Slot three, no-coins wording, with its M3 point fields.
		if (MissionSelector.controller.missionSelector_03 > 3 && MissionSelector.controller.missionSelector_03 <= 4) {
			progress03.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM3);
			parameter03.text = "" + MissionHandler.controller.pointParameter_01M3;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Score " + MissionHandler.controller.pointParameter_01M3 + " points without collecting any coins.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Score " + MissionHandler.controller.pointParameter_01M3 + " points without collecting any coins.";
					}
				}
			}
		}


		//Then without slash
		if (MissionSelector.controller.missionSelector_01 > 4 && MissionSelector.controller.missionSelector_01 <= 5) {
			// Kind five uses the same point fields with asteroid-slashing wording. Kinds one to
			// six differ only in sentence text, so any change to how points are displayed has to
			// be repeated in each of those eighteen groups.
			progress01.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM1);
			parameter01.text = "" + MissionHandler.controller.pointParameter_01M1;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Score " + MissionHandler.controller.pointParameter_01M1 + " points without slashing any asteroids.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Score " + MissionHandler.controller.pointParameter_01M1 + " points without slashing any asteroids.";
					}
				}
			}
		}
		// Slot two, asteroid-slashing wording, with its M2 point fields.
		if (MissionSelector.controller.missionSelector_02 > 4 && MissionSelector.controller.missionSelector_02 <= 5) {
			progress02.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM2);
			parameter02.text = "" + MissionHandler.controller.pointParameter_01M2;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Score " + MissionHandler.controller.pointParameter_01M2 + " points without slashing any asteroids.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Score " + MissionHandler.controller.pointParameter_01M2 + " points without slashing any asteroids.";
					}
				}
			}
		}
		// Slot three, asteroid-slashing wording, with its M3 point fields.
		if (MissionSelector.controller.missionSelector_03 > 4 && MissionSelector.controller.missionSelector_03 <= 5) {
			progress03.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM3);
			parameter03.text = "" + MissionHandler.controller.pointParameter_01M3;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Score " + MissionHandler.controller.pointParameter_01M3 + " points without slashing any asteroids.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Score " + MissionHandler.controller.pointParameter_01M3 + " points without slashing any asteroids.";
					}
				}
			}
		}


		//Then without slashing comets.
		if (MissionSelector.controller.missionSelector_01 > 5 && MissionSelector.controller.missionSelector_01 <= 6) {
			// Kind six, comet wording, closes the run of point-based kinds that share the rounded
			// point tracker; the next kind is the first to show an unrounded count.
			progress01.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM1);
			parameter01.text = "" + MissionHandler.controller.pointParameter_01M1;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Score " + MissionHandler.controller.pointParameter_01M1 + " points without slashing any comets.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Score " + MissionHandler.controller.pointParameter_01M1 + " points without slashing any comets.";
					}
				}
			}
		}
		// Slot two, comet wording, with its M2 point fields.
		if (MissionSelector.controller.missionSelector_02 > 5 && MissionSelector.controller.missionSelector_02 <= 6) {
			progress02.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM2);
			parameter02.text = "" + MissionHandler.controller.pointParameter_01M2;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Score " + MissionHandler.controller.pointParameter_01M2 + " points without slashing any comets.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Score " + MissionHandler.controller.pointParameter_01M2 + " points without slashing any comets.";
					}
				}
			}
		}
		// Slot three, comet wording, with its M3 point fields.
		if (MissionSelector.controller.missionSelector_03 > 5 && MissionSelector.controller.missionSelector_03 <= 6) {
			progress03.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM3);
			parameter03.text = "" + MissionHandler.controller.pointParameter_01M3;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Score " + MissionHandler.controller.pointParameter_01M3 + " points without slashing any comets.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Score " + MissionHandler.controller.pointParameter_01M3 + " points without slashing any comets.";
					}
				}
			}
		}


		//Then destroy asteroids
		if (MissionSelector.controller.missionSelector_01 > 6 && MissionSelector.controller.missionSelector_01 <= 7) {
			// Kind seven switches to asteroid count fields and prints them without Mathf.Round, so
			// the tracker's own string form is shown. With asteroidCountTrackerM1 at 37 and
			// asteroidCountParameterM1 at 50, the labels read 37 and 50 and the sentence reads
			// Destroy 50 asteroids in one run.
			progress01.text = "" + MissionHandler.controller.asteroidCountTrackerM1;
			parameter01.text = "" + MissionHandler.controller.asteroidCountParameterM1;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Destroy " + MissionHandler.controller.asteroidCountParameterM1 + " asteroids in one run.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Destroy " + MissionHandler.controller.asteroidCountParameterM1 + " asteroids in one run.";
					}
				}
			}
		}
		// Slot two reads asteroidCountTrackerM2 and asteroidCountParameterM2, kept per slot.
		if (MissionSelector.controller.missionSelector_02 > 6 && MissionSelector.controller.missionSelector_02 <= 7) {
			progress02.text = "" + MissionHandler.controller.asteroidCountTrackerM2;
			parameter02.text = "" + MissionHandler.controller.asteroidCountParameterM2;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Destroy " + MissionHandler.controller.asteroidCountParameterM2 + " asteroids in one run.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Destroy " + MissionHandler.controller.asteroidCountParameterM2 + " asteroids in one run.";
					}
				}
			}
		}
		// Slot three reads the M3 asteroid count fields.
		if (MissionSelector.controller.missionSelector_03 > 6 && MissionSelector.controller.missionSelector_03 <= 7) {
			progress03.text = "" + MissionHandler.controller.asteroidCountTrackerM3;
			parameter03.text = "" + MissionHandler.controller.asteroidCountParameterM3;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Destroy " + MissionHandler.controller.asteroidCountParameterM3 + " asteroids in one run.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Destroy " + MissionHandler.controller.asteroidCountParameterM3 + " asteroids in one run.";
					}
				}
			}
		}


		//Then destroy specific ones.
		if (MissionSelector.controller.missionSelector_01 > 7 && MissionSelector.controller.missionSelector_01 <= 8) {
			// Kind eight picks which asteroid size to show from three difficulty flags, tested
			// easy, then medium, then hard. Only the first true flag is used, so if easy and hard
			// are both true the small-asteroid fields win; if none is true, slot one's labels are
			// not written at all in this call, even though the selector matched.
			if(MissionHandler.controller.mission_01_easy){
				progress01.text = "" + MissionHandler.controller.asteroidSmallTrackerM1;
				parameter01.text = "" + MissionHandler.controller.asteroidSmallParameterM1;
				if (MissionHandler.controller.MissionRewardM1) {
					progress01.text = "DONE";
				}
				mission01.text = "Destroy " + MissionHandler.controller.asteroidSmallParameterM1 + " small asteroids in one run.";

				if (GameControl.control.inSurvival) {
					if(MissionHandler.controller.activeCompleteText){
						if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
							// The announcement follows the same branch as the labels, so the size
							// it names always matches the size shown in the row.
							CompletedText.text = "Destroy " + MissionHandler.controller.asteroidSmallParameterM1 + " small asteroids in one run.";
						}
					}
				}
			}else if (MissionHandler.controller.mission_01_medium) {
				progress01.text = "" + MissionHandler.controller.asteroidMedTrackerM1;
				parameter01.text = "" + MissionHandler.controller.asteroidMedParameterM1;
				if (MissionHandler.controller.MissionRewardM1) {
					progress01.text = "DONE";
				}
				mission01.text = "Destory " + MissionHandler.controller.asteroidMedParameterM1 + " medium asteroids in one run.";

				if (GameControl.control.inSurvival) {
					if(MissionHandler.controller.activeCompleteText){
						if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
							CompletedText.text = "Destory " + MissionHandler.controller.asteroidMedParameterM1 + " medium asteroids in one run.";
						}
					}
				}
			}else if (MissionHandler.controller.mission_01_hard) {
				progress01.text = "" + MissionHandler.controller.asteroidLargeTrackerM1;
				parameter01.text = "" + MissionHandler.controller.asteroidLargeParameterM1;
				if (MissionHandler.controller.MissionRewardM1) {
					progress01.text = "DONE";
				}
				mission01.text = "Destroy " + MissionHandler.controller.asteroidLargeParameterM1 + " large asteroids in one run.";

				if (GameControl.control.inSurvival) {
					if(MissionHandler.controller.activeCompleteText){
						if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
							CompletedText.text = "Destroy " + MissionHandler.controller.asteroidLargeParameterM1 + " large asteroids in one run.";
						}
					}
				}
			}
		}
		// Slot two makes the same size choice from its own mission_02 flags, so two slots on kind
		// eight can show different sizes at once.
		if (MissionSelector.controller.missionSelector_02 > 7 && MissionSelector.controller.missionSelector_02 <= 8) {
			if(MissionHandler.controller.mission_02_easy){
				progress02.text = "" + MissionHandler.controller.asteroidSmallTrackerM2;
				parameter02.text = "" + MissionHandler.controller.asteroidSmallParameterM2;
				if (MissionHandler.controller.MissionRewardM2) {
					progress02.text = "DONE";
				}
				mission02.text = "Destroy " + MissionHandler.controller.asteroidSmallParameterM2 + " small asteroids in one run.";

				if (GameControl.control.inSurvival) {
					if(MissionHandler.controller.activeCompleteText){
						if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
							CompletedText.text = "Destroy " + MissionHandler.controller.asteroidSmallParameterM2 + " small asteroids in one run.";
						}
					}
				}
			}else if (MissionHandler.controller.mission_02_medium) {
				progress02.text = "" + MissionHandler.controller.asteroidMedTrackerM2;
				parameter02.text = "" + MissionHandler.controller.asteroidMedParameterM2;
				if (MissionHandler.controller.MissionRewardM2) {
					progress02.text = "DONE";
				}
				mission02.text = "Destory " + MissionHandler.controller.asteroidMedParameterM2 + " medium asteroids in one run.";

				if (GameControl.control.inSurvival) {
					if(MissionHandler.controller.activeCompleteText){
						if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
							CompletedText.text = "Destory " + MissionHandler.controller.asteroidMedParameterM2 + " medium asteroids in one run.";
						}
					}
				}
			}else if (MissionHandler.controller.mission_02_hard) {
				progress02.text = "" + MissionHandler.controller.asteroidLargeTrackerM2;
				parameter02.text = "" + MissionHandler.controller.asteroidLargeParameterM2;
				if (MissionHandler.controller.MissionRewardM2) {
					progress02.text = "DONE";
				}
				mission02.text = "Destroy " + MissionHandler.controller.asteroidLargeParameterM2 + " large asteroids in one run.";

				if (GameControl.control.inSurvival) {
					if(MissionHandler.controller.activeCompleteText){
						if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
							CompletedText.text = "Destroy " + MissionHandler.controller.asteroidLargeParameterM2 + " large asteroids in one run.";
						}
					}
				}
			}
		}
		// Slot three chooses its size from the mission_03 flags in the same easy, medium, hard
		// order; with no flag set, it writes nothing.
		if (MissionSelector.controller.missionSelector_03 > 7 && MissionSelector.controller.missionSelector_03 <= 8) {
			if(MissionHandler.controller.mission_03_easy){
				progress03.text = "" + MissionHandler.controller.asteroidSmallTrackerM3;
				parameter03.text = "" + MissionHandler.controller.asteroidSmallParameterM3;
				if (MissionHandler.controller.MissionRewardM3) {
					progress03.text = "DONE";
				}
				mission03.text = "Destroy " + MissionHandler.controller.asteroidSmallParameterM3 + " small asteroids in one run.";

				if (GameControl.control.inSurvival) {
					if(MissionHandler.controller.activeCompleteText){
						if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
							CompletedText.text = "Destroy " + MissionHandler.controller.asteroidSmallParameterM3 + " small asteroids in one run.";
						}
					}
				}
			}else if (MissionHandler.controller.mission_03_medium) {
				progress03.text = "" + MissionHandler.controller.asteroidMedTrackerM3;
				parameter03.text = "" + MissionHandler.controller.asteroidMedParameterM3;
				if (MissionHandler.controller.MissionRewardM3) {
					progress03.text = "DONE";
				}
				mission03.text = "Destory " + MissionHandler.controller.asteroidMedParameterM3 + " medium asteroids in one run.";

				if (GameControl.control.inSurvival) {
					if(MissionHandler.controller.activeCompleteText){
						if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
							CompletedText.text = "Destory " + MissionHandler.controller.asteroidMedParameterM3 + " medium asteroids in one run.";
						}
					}
				}
			}else if (MissionHandler.controller.mission_03_hard) {
				progress03.text = "" + MissionHandler.controller.asteroidLargeTrackerM3;
				parameter03.text = "" + MissionHandler.controller.asteroidLargeParameterM3;
				if (MissionHandler.controller.MissionRewardM3) {
					progress03.text = "DONE";
				}
				mission03.text = "Destroy " + MissionHandler.controller.asteroidLargeParameterM3 + " large asteroids in one run.";

				if (GameControl.control.inSurvival) {
					if(MissionHandler.controller.activeCompleteText){
						if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
							CompletedText.text = "Destroy " + MissionHandler.controller.asteroidLargeParameterM3 + " large asteroids in one run.";
						}
					}
				}
			}
		}


		//Then destroy any asteroid
		if (MissionSelector.controller.missionSelector_01 > 8 && MissionSelector.controller.missionSelector_01 <= 9) {
			// Kind nine reuses the asteroid count fields of kind seven with total wording, so a
			// slot that moves between these two kinds keeps showing the same numbers until
			// MissionHandler changes them.
			progress01.text = "" + MissionHandler.controller.asteroidCountTrackerM1;
			parameter01.text = "" + MissionHandler.controller.asteroidCountParameterM1;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Destroy " + MissionHandler.controller.asteroidCountParameterM1 + " asteroids total.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Destroy " + MissionHandler.controller.asteroidCountParameterM1 + " asteroids total.";
					}
				}
			}
		}
		// Slot two reads its M2 asteroid count fields, as in kind seven.
		if (MissionSelector.controller.missionSelector_02 > 8 && MissionSelector.controller.missionSelector_02 <= 9) {
			progress02.text = "" + MissionHandler.controller.asteroidCountTrackerM2;
			parameter02.text = "" + MissionHandler.controller.asteroidCountParameterM2;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Destroy " + MissionHandler.controller.asteroidCountParameterM2 + " asteroids total.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Destroy " + MissionHandler.controller.asteroidCountParameterM2 + " asteroids total.";
					}
				}
			}
		}
		// Slot three reads its M3 asteroid count fields.
		if (MissionSelector.controller.missionSelector_03 > 8 && MissionSelector.controller.missionSelector_03 <= 9) {
			progress03.text = "" + MissionHandler.controller.asteroidCountTrackerM3;
			parameter03.text = "" + MissionHandler.controller.asteroidCountParameterM3;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Destroy " + MissionHandler.controller.asteroidCountParameterM3 + " asteroids total.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Destroy " + MissionHandler.controller.asteroidCountParameterM3 + " asteroids total.";
					}
				}
			}
		}


		//Then hits in one run.
		if (MissionSelector.controller.missionSelector_01 > 9 && MissionSelector.controller.missionSelector_01 <= 10) {
			// Kind ten shows hit counts per slot through hitTrackerM1 and hitParameterM1,
			// unrounded; 2 hits against a target of 3 reads 2 and 3 until the reward flag turns
			// the progress into DONE.
			progress01.text = "" + MissionHandler.controller.hitTrackerM1;
			parameter01.text = "" + MissionHandler.controller.hitParameterM1;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Get hit " + MissionHandler.controller.hitParameterM1 + " times in one run.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Get hit " + MissionHandler.controller.hitParameterM1 + " times in one run.";
					}
				}
			}
		}
		// Slot two uses hitTrackerM2 and hitParameterM2.
		if (MissionSelector.controller.missionSelector_02 > 9 && MissionSelector.controller.missionSelector_02 <= 10) {
			progress02.text = "" + MissionHandler.controller.hitTrackerM2;
			parameter02.text = "" + MissionHandler.controller.hitParameterM2;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Get hit " + MissionHandler.controller.hitParameterM2 + " times in one run.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Get hit " + MissionHandler.controller.hitParameterM2 + " times in one run.";
					}
				}
			}
		}
		// Slot three uses hitTrackerM3 and hitParameterM3.
		if (MissionSelector.controller.missionSelector_03 > 9 && MissionSelector.controller.missionSelector_03 <= 10) {
			progress03.text = "" + MissionHandler.controller.hitTrackerM3;
			parameter03.text = "" + MissionHandler.controller.hitParameterM3;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Get hit " + MissionHandler.controller.hitParameterM3 + " times in one run.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Get hit " + MissionHandler.controller.hitParameterM3 + " times in one run.";
					}
				}
			}
		}


		//Then total hits
		if (MissionSelector.controller.missionSelector_01 > 10 && MissionSelector.controller.missionSelector_01 <= 11) {
			// Kind eleven uses the same hit fields as kind ten, differing only in the closing word
			// total.
			progress01.text = "" + MissionHandler.controller.hitTrackerM1;
			parameter01.text = "" + MissionHandler.controller.hitParameterM1;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Get hit " + MissionHandler.controller.hitParameterM1 + " times total.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Get hit " + MissionHandler.controller.hitParameterM1 + " times total.";
					}
				}
			}
		}
		// Slot two, total-hits wording, M2 hit fields.
		if (MissionSelector.controller.missionSelector_02 > 10 && MissionSelector.controller.missionSelector_02 <= 11) {
			progress02.text = "" + MissionHandler.controller.hitTrackerM2;
			parameter02.text = "" + MissionHandler.controller.hitParameterM2;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Get hit " + MissionHandler.controller.hitParameterM2 + " times total.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Get hit " + MissionHandler.controller.hitParameterM2 + " times total.";
					}
				}
			}
		}
		// Slot three, total-hits wording, M3 hit fields.
		if (MissionSelector.controller.missionSelector_03 > 10 && MissionSelector.controller.missionSelector_03 <= 11) {
			progress03.text = "" + MissionHandler.controller.hitTrackerM3;
			parameter03.text = "" + MissionHandler.controller.hitParameterM3;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Get hit " + MissionHandler.controller.hitParameterM3 + " times total.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Get hit " + MissionHandler.controller.hitParameterM3 + " times total.";
					}
				}
			}
		}


		//Then games played.
		if (MissionSelector.controller.missionSelector_01 > 11 && MissionSelector.controller.missionSelector_01 <= 12) {
			// Kind twelve reads gamesPlayedTracker and gamesPlayedParameter, which carry no slot
			// suffix, so if two slots both hold this kind they show identical progress and target.
			// Only the reward and played flags stay per slot, so one slot can read DONE while the
			// other still shows a number.
			progress01.text = "" + MissionHandler.controller.gamesPlayedTracker;
			parameter01.text = "" + MissionHandler.controller.gamesPlayedParameter;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			// With gamesPlayedParameter at 5 the sentence reads Play a run 5 times.
			mission01.text = "Play a run " + MissionHandler.controller.gamesPlayedParameter + " times.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Play a run " + MissionHandler.controller.gamesPlayedParameter + " times.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_02 > 11 && MissionSelector.controller.missionSelector_02 <= 12) {
			// Slot two reads the same shared games-played fields as slot one; only its DONE check
			// uses MissionRewardM2.
			progress02.text = "" + MissionHandler.controller.gamesPlayedTracker;
			parameter02.text = "" + MissionHandler.controller.gamesPlayedParameter;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Play a run " + MissionHandler.controller.gamesPlayedParameter + " times.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Play a run " + MissionHandler.controller.gamesPlayedParameter + " times.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_03 > 11 && MissionSelector.controller.missionSelector_03 <= 12) {
			// Slot three also reads the shared games-played fields, checked against
			// MissionRewardM3.
			progress03.text = "" + MissionHandler.controller.gamesPlayedTracker;
			parameter03.text = "" + MissionHandler.controller.gamesPlayedParameter;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Play a run " + MissionHandler.controller.gamesPlayedParameter + " times.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Play a run " + MissionHandler.controller.gamesPlayedParameter + " times.";
					}
				}
			}
		}


		//Then shields
		if (MissionSelector.controller.missionSelector_01 > 12 && MissionSelector.controller.missionSelector_01 <= 13) {
			// Shield boosters use shared, unsuffixed fields as well. With shieldBoosterTracker at
			// 4 and shieldBoosterParameter at 10, every slot on this kind shows 4 and 10 and the
			// sentence Collect 10 shield boosters.
			progress01.text = "" + MissionHandler.controller.shieldBoosterTracker;
			parameter01.text = "" + MissionHandler.controller.shieldBoosterParameter;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Collect " + MissionHandler.controller.shieldBoosterParameter + " shield boosters.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Collect " + MissionHandler.controller.shieldBoosterParameter + " shield boosters.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_02 > 12 && MissionSelector.controller.missionSelector_02 <= 13) {
			// Same shared shield fields; slot two differs only in its reward and played flags.
			progress02.text = "" + MissionHandler.controller.shieldBoosterTracker;
			parameter02.text = "" + MissionHandler.controller.shieldBoosterParameter;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Collect " + MissionHandler.controller.shieldBoosterParameter + " shield boosters.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Collect " + MissionHandler.controller.shieldBoosterParameter + " shield boosters.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_03 > 12 && MissionSelector.controller.missionSelector_03 <= 13) {
			// Same shared shield fields for slot three.
			progress03.text = "" + MissionHandler.controller.shieldBoosterTracker;
			parameter03.text = "" + MissionHandler.controller.shieldBoosterParameter;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Collect " + MissionHandler.controller.shieldBoosterParameter + " shield boosters.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Collect " + MissionHandler.controller.shieldBoosterParameter + " shield boosters.";
					}
				}
			}
		}


		//Then attacks
		if (MissionSelector.controller.missionSelector_01 > 13 && MissionSelector.controller.missionSelector_01 <= 14) {
			// Attack boosters follow the shield pattern with attackBoosterTracker and
			// attackBoosterParameter, shared across slots.
			progress01.text = "" + MissionHandler.controller.attackBoosterTracker;
			parameter01.text = "" + MissionHandler.controller.attackBoosterParameter;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Collect " + MissionHandler.controller.attackBoosterParameter + " attack boosters.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Collect " + MissionHandler.controller.attackBoosterParameter + " attack boosters.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_02 > 13 && MissionSelector.controller.missionSelector_02 <= 14) {
			// Slot two shows the shared attack-booster counts.
			progress02.text = "" + MissionHandler.controller.attackBoosterTracker;
			parameter02.text = "" + MissionHandler.controller.attackBoosterParameter;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Collect " + MissionHandler.controller.attackBoosterParameter + " attack boosters.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Collect " + MissionHandler.controller.attackBoosterParameter + " attack boosters.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_03 > 13 && MissionSelector.controller.missionSelector_03 <= 14) {
			// Slot three shows the shared attack-booster counts.
			progress03.text = "" + MissionHandler.controller.attackBoosterTracker;
			parameter03.text = "" + MissionHandler.controller.attackBoosterParameter;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Collect " + MissionHandler.controller.attackBoosterParameter + " attack boosters.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Collect " + MissionHandler.controller.attackBoosterParameter + " attack boosters.";
					}
				}
			}
		}


		//Then max attack 
		if (MissionSelector.controller.missionSelector_01 > 14 && MissionSelector.controller.missionSelector_01 <= 15) {
			// Max-attack progress is also shared between slots; the sentence counts times, taken
			// straight from maxAttackParameter, so a parameter of 3 reads Reach max attack 3
			// times.
			progress01.text = "" + MissionHandler.controller.maxAttackTracker;
			parameter01.text = "" + MissionHandler.controller.maxAttackParameter;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Reach max attack " + MissionHandler.controller.maxAttackParameter + " times.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Reach max attack " + MissionHandler.controller.maxAttackParameter + " times.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_02 > 14 && MissionSelector.controller.missionSelector_02 <= 15) {
			// Slot two shows the shared max-attack counts.
			progress02.text = "" + MissionHandler.controller.maxAttackTracker;
			parameter02.text = "" + MissionHandler.controller.maxAttackParameter;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Reach max attack " + MissionHandler.controller.maxAttackParameter + " times.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Reach max attack " + MissionHandler.controller.maxAttackParameter + " times.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_03 > 14 && MissionSelector.controller.missionSelector_03 <= 15) {
			// Slot three shows the shared max-attack counts.
			progress03.text = "" + MissionHandler.controller.maxAttackTracker;
			parameter03.text = "" + MissionHandler.controller.maxAttackParameter;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Reach max attack " + MissionHandler.controller.maxAttackParameter + " times.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Reach max attack " + MissionHandler.controller.maxAttackParameter + " times.";
					}
				}
			}
		}


		//Then missed diamonds in one run.
		if (MissionSelector.controller.missionSelector_01 > 15 && MissionSelector.controller.missionSelector_01 <= 16) {
			// Kind sixteen returns to per-slot fields: diamondTrackerM1 and diamondParameterM1
			// belong to slot one alone, shown unrounded.
			progress01.text = "" + MissionHandler.controller.diamondTrackerM1;
			parameter01.text = "" + MissionHandler.controller.diamondParameterM1;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Miss " + MissionHandler.controller.diamondParameterM1 + " diamonds in one run.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Miss " + MissionHandler.controller.diamondParameterM1 + " diamonds in one run.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_02 > 15 && MissionSelector.controller.missionSelector_02 <= 16) {
			// Slot two uses its own diamond fields, diamondTrackerM2 and diamondParameterM2.
			progress02.text = "" + MissionHandler.controller.diamondTrackerM2;
			parameter02.text = "" + MissionHandler.controller.diamondParameterM2;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Miss " + MissionHandler.controller.diamondParameterM2 + " diamonds in one run.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Miss " + MissionHandler.controller.diamondParameterM2 + " diamonds in one run.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_03 > 15 && MissionSelector.controller.missionSelector_03 <= 16) {
			// Slot three uses its own diamond fields.
			progress03.text = "" + MissionHandler.controller.diamondTrackerM3;
			parameter03.text = "" + MissionHandler.controller.diamondParameterM3;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Miss " + MissionHandler.controller.diamondParameterM3 + " diamonds in one run.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Miss " + MissionHandler.controller.diamondParameterM3 + " diamonds in one run.";
					}
				}
			}
		}


		//Then total missed diamonds.
		if (MissionSelector.controller.missionSelector_01 > 16 && MissionSelector.controller.missionSelector_01 <= 17) {
			// Kind seventeen shows the same diamond fields as kind sixteen; only the total wording
			// differs.
			progress01.text = "" + MissionHandler.controller.diamondTrackerM1;
			parameter01.text = "" + MissionHandler.controller.diamondParameterM1;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Miss " + MissionHandler.controller.diamondParameterM1 + " diamonds total";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Miss " + MissionHandler.controller.diamondParameterM1 + " diamonds total";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_02 > 16 && MissionSelector.controller.missionSelector_02 <= 17) {
			// Slot two, total diamonds, M2 fields.
			progress02.text = "" + MissionHandler.controller.diamondTrackerM2;
			parameter02.text = "" + MissionHandler.controller.diamondParameterM2;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Miss " + MissionHandler.controller.diamondParameterM2 + " diamonds total";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Miss " + MissionHandler.controller.diamondParameterM2 + " diamonds total";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_03 > 16 && MissionSelector.controller.missionSelector_03 <= 17) {
			// Slot three, total diamonds, M3 fields.
			progress03.text = "" + MissionHandler.controller.diamondTrackerM3;
			parameter03.text = "" + MissionHandler.controller.diamondParameterM3;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Miss " + MissionHandler.controller.diamondParameterM3 + " diamonds total";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Miss " + MissionHandler.controller.diamondParameterM3 + " diamonds total";
					}
				}
			}
		}


		//Then starship turrets.
		if (MissionSelector.controller.missionSelector_01 > 17 && MissionSelector.controller.missionSelector_01 <= 18) {
			// Turret progress uses shared turretTracker and turretParameter, so every slot holding
			// this kind displays the same count and target.
			progress01.text = "" + MissionHandler.controller.turretTracker;
			parameter01.text = "" + MissionHandler.controller.turretParameter;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Destroy " + MissionHandler.controller.turretParameter + " starship turrets";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Destroy " + MissionHandler.controller.turretParameter + " starship turrets";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_02 > 17 && MissionSelector.controller.missionSelector_02 <= 18) {
			// Slot two shows the shared turret counts.
			progress02.text = "" + MissionHandler.controller.turretTracker;
			parameter02.text = "" + MissionHandler.controller.turretParameter;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Destroy " + MissionHandler.controller.turretParameter + " starship turrets";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Destroy " + MissionHandler.controller.turretParameter + " starship turrets";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_03 > 17 && MissionSelector.controller.missionSelector_03 <= 18) {
			// Slot three shows the shared turret counts.
			progress03.text = "" + MissionHandler.controller.turretTracker;
			parameter03.text = "" + MissionHandler.controller.turretParameter;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Destroy " + MissionHandler.controller.turretParameter + " starship turrets";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Destroy " + MissionHandler.controller.turretParameter + " starship turrets";
					}
				}
			}
		}


		//Then get points in range.
		if (MissionSelector.controller.missionSelector_01 > 18 && MissionSelector.controller.missionSelector_01 <= 19) {
			// Kind nineteen is the first point-window kind. The target label shows only
			// pointParameter_01M1 while the sentence names both bounds: with bounds 500 and 800
			// the label reads 500 and the sentence reads End a run between 500 and 800 points.
			// Progress is the rounded point tracker, as in kinds one to six.
			progress01.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM1);
			parameter01.text = "" + MissionHandler.controller.pointParameter_01M1;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "End a run between " + MissionHandler.controller.pointParameter_01M1 + " and " + MissionHandler.controller.pointParameter_02M1 + " points." ;

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						// The announcement also names both bounds, read at the moment of this
						// call.
						CompletedText.text = "End a run between " + MissionHandler.controller.pointParameter_01M1 + " and " + MissionHandler.controller.pointParameter_02M1 + " points.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_02 > 18 && MissionSelector.controller.missionSelector_02 <= 19) {
			// Slot two shows rounded pointTrackerM2 against only its lower bound
			// pointParameter_01M2.
			progress02.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM2);
			parameter02.text = "" + MissionHandler.controller.pointParameter_01M2;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			// The upper bound for slot two comes from pointParameter_02M2 and appears only in this
			// sentence and its announcement.
			mission02.text = "End a run between " + MissionHandler.controller.pointParameter_01M2 + " and " + MissionHandler.controller.pointParameter_02M2 + " points.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "End a run between " + MissionHandler.controller.pointParameter_01M2 + " and " + MissionHandler.controller.pointParameter_02M2 + " points.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_03 > 18 && MissionSelector.controller.missionSelector_03 <= 19) {
			// Slot three shows rounded pointTrackerM3 against its lower bound pointParameter_01M3;
			// the upper bound appears only in the sentence.
			progress03.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM3);
			parameter03.text = "" + MissionHandler.controller.pointParameter_01M3;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "End a run between " + MissionHandler.controller.pointParameter_01M3 + " and " + MissionHandler.controller.pointParameter_02M3 + " points.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "End a run between " + MissionHandler.controller.pointParameter_01M3 + " and " + MissionHandler.controller.pointParameter_02M3 + " points.";
					}
				}
			}
		}


		//Then dont collect boosters.
		if (MissionSelector.controller.missionSelector_01 > 19 && MissionSelector.controller.missionSelector_01 <= 20) {
			// Kind twenty shows point progress against pointParameter_01M1, with the sentence
			// asking the player to avoid boosters up to that score; booster pickups are not read
			// here, only the point tracker.
			progress01.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM1);
			parameter01.text = "" + MissionHandler.controller.pointParameter_01M1;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Don't collect any boosters for " + MissionHandler.controller.pointParameter_01M1 + " points.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Don't collect any boosters for " + MissionHandler.controller.pointParameter_01M1 + " points.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_02 > 19 && MissionSelector.controller.missionSelector_02 <= 20) {
			// Slot two, no-boosters wording, with rounded M2 point progress.
			progress02.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM2);
			parameter02.text = "" + MissionHandler.controller.pointParameter_01M2;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Don't collect any boosters for " + MissionHandler.controller.pointParameter_01M2 + " points.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Don't collect any boosters for " + MissionHandler.controller.pointParameter_01M2 + " points.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_03 > 19 && MissionSelector.controller.missionSelector_03 <= 20) {
			// Slot three, no-boosters wording, with rounded M3 point progress.
			progress03.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM3);
			parameter03.text = "" + MissionHandler.controller.pointParameter_01M3;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Don't collect any boosters for " + MissionHandler.controller.pointParameter_01M3 + " points.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Don't collect any boosters for " + MissionHandler.controller.pointParameter_01M3 + " points.";
					}
				}
			}
		}


		//Then spec ops.
		if (MissionSelector.controller.missionSelector_01 > 20 && MissionSelector.controller.missionSelector_01 <= 21) {
			// Kind twenty-one writes a fixed sentence with no number in it, yet still fills the
			// progress and target labels from the shared specOpsTracker and specOpsParameter.
			progress01.text = "" + MissionHandler.controller.specOpsTracker;
			parameter01.text = "" + MissionHandler.controller.specOpsParameter;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Play a spec ops mission.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						// Because the sentence is fixed, two slots on this kind produce the same
						// announcement whichever of them writes last.
						CompletedText.text = "Play a spec ops mission.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_02 > 20 && MissionSelector.controller.missionSelector_02 <= 21) {
			// Slot two shows the shared spec ops counts.
			progress02.text = "" + MissionHandler.controller.specOpsTracker;
			parameter02.text = "" + MissionHandler.controller.specOpsParameter;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Play a spec ops mission.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Play a spec ops mission.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_03 > 20 && MissionSelector.controller.missionSelector_03 <= 21) {
			// Slot three shows the shared spec ops counts.
			progress03.text = "" + MissionHandler.controller.specOpsTracker;
			parameter03.text = "" + MissionHandler.controller.specOpsParameter;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Play a spec ops mission.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Play a spec ops mission.";
					}
				}
			}
		}


		//Then between w/o attacks.
		if (MissionSelector.controller.missionSelector_01 > 21 && MissionSelector.controller.missionSelector_01 <= 22) {
			// Kind twenty-two is the second point-window kind; like kind nineteen, its target
			// label carries only the lower bound, while the sentence carries both, so bounds of
			// 1000 and 1500 show a target of 1000.
			progress01.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM1);
			parameter01.text = "" + MissionHandler.controller.pointParameter_01M1;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Don't attack (at all) between " + MissionHandler.controller.pointParameter_01M1 + " and " + MissionHandler.controller.pointParameter_02M1 + " points.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Don't attack (at all) between " + MissionHandler.controller.pointParameter_01M1 + " and " + MissionHandler.controller.pointParameter_02M1 + " points.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_02 > 21 && MissionSelector.controller.missionSelector_02 <= 22) {
			// Slot two, no-attack window, with the M2 point fields and both M2 bounds in its
			// sentence.
			progress02.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM2);
			parameter02.text = "" + MissionHandler.controller.pointParameter_01M2;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Don't attack (at all) between " + MissionHandler.controller.pointParameter_01M2 + " and " + MissionHandler.controller.pointParameter_02M2 + " points.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Don't attack (at all) between " + MissionHandler.controller.pointParameter_01M2 + " and " + MissionHandler.controller.pointParameter_02M2 + " points.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_03 > 21 && MissionSelector.controller.missionSelector_03 <= 22) {
			// Slot three, no-attack window, with the M3 point fields and both M3 bounds in its
			// sentence.
			progress03.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM3);
			parameter03.text = "" + MissionHandler.controller.pointParameter_01M3;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Don't attack (at all) between " + MissionHandler.controller.pointParameter_01M3 + " and " + MissionHandler.controller.pointParameter_02M3 + " points.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Don't attack (at all) between " + MissionHandler.controller.pointParameter_01M3 + " and " + MissionHandler.controller.pointParameter_02M3 + " points.";
					}
				}
			}
		}


		//Then shooting stars
		if (MissionSelector.controller.missionSelector_01 > 22 && MissionSelector.controller.missionSelector_01 <= 23) {
			// Kind twenty-three uses per-slot shooting-star fields, shown unrounded, with total
			// wording.
			progress01.text = "" + MissionHandler.controller.shootingStarHitTrackerM1;
			parameter01.text = "" + MissionHandler.controller.shootingStarHitParameterM1;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Run into " + MissionHandler.controller.shootingStarHitParameterM1 + " shooting stars total.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Run into " + MissionHandler.controller.shootingStarHitParameterM1 + " shooting stars total.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_02 > 22 && MissionSelector.controller.missionSelector_02 <= 23) {
			// Slot two uses shootingStarHitTrackerM2 and shootingStarHitParameterM2.
			progress02.text = "" + MissionHandler.controller.shootingStarHitTrackerM2;
			parameter02.text = "" + MissionHandler.controller.shootingStarHitParameterM2;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Run into " + MissionHandler.controller.shootingStarHitParameterM2 + " shooting stars total.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Run into " + MissionHandler.controller.shootingStarHitParameterM2 + " shooting stars total.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_03 > 22 && MissionSelector.controller.missionSelector_03 <= 23) {
			// Slot three uses the M3 shooting-star fields.
			progress03.text = "" + MissionHandler.controller.shootingStarHitTrackerM3;
			parameter03.text = "" + MissionHandler.controller.shootingStarHitParameterM3;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Run into " + MissionHandler.controller.shootingStarHitParameterM3 + " shooting stars total.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Run into " + MissionHandler.controller.shootingStarHitParameterM3 + " shooting stars total.";
					}
				}
			}
		}

		//Then hit shooting star in one run.
		if (MissionSelector.controller.missionSelector_01 > 23 && MissionSelector.controller.missionSelector_01 <= 24) {
			// Kind twenty-four shows the same shooting-star fields as kind twenty-three; only the
			// in-one-run wording differs.
			progress01.text = "" + MissionHandler.controller.shootingStarHitTrackerM1;
			parameter01.text = "" + MissionHandler.controller.shootingStarHitParameterM1;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Run into " + MissionHandler.controller.shootingStarHitParameterM1 + " shooting stars in one run.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Run into " + MissionHandler.controller.shootingStarHitParameterM1 + " shooting stars in one run.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_02 > 23 && MissionSelector.controller.missionSelector_02 <= 24) {
			// Slot two, one-run wording, M2 shooting-star fields.
			progress02.text = "" + MissionHandler.controller.shootingStarHitTrackerM2;
			parameter02.text = "" + MissionHandler.controller.shootingStarHitParameterM2;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Run into " + MissionHandler.controller.shootingStarHitParameterM2 + " shooting stars in one run.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Run into " + MissionHandler.controller.shootingStarHitParameterM2 + " shooting stars in one run.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_03 > 23 && MissionSelector.controller.missionSelector_03 <= 24) {
			// Slot three, one-run wording, M3 shooting-star fields.
			progress03.text = "" + MissionHandler.controller.shootingStarHitTrackerM3;
			parameter03.text = "" + MissionHandler.controller.shootingStarHitParameterM3;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Run into " + MissionHandler.controller.shootingStarHitParameterM3 + " shooting stars in one run.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Run into " + MissionHandler.controller.shootingStarHitParameterM3 + " shooting stars in one run.";
					}
				}
			}
		}


		//Then coins in a run.
		if (MissionSelector.controller.missionSelector_01 > 24 && MissionSelector.controller.missionSelector_01 <= 25) {
			// Kind twenty-five uses per-slot coin fields, unrounded. With coinTrackerM1 at 120 and
			// coinParameterM1 at 300, the labels read 120 and 300 and the sentence reads Finish a
			// run with at least 300 coins.
			progress01.text = "" + MissionHandler.controller.coinTrackerM1;
			parameter01.text = "" + MissionHandler.controller.coinParameterM1;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Finish a run with at least " + MissionHandler.controller.coinParameterM1 + " coins.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Finish a run with at least " + MissionHandler.controller.coinParameterM1 + " coins.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_02 > 24 && MissionSelector.controller.missionSelector_02 <= 25) {
			// Slot two uses coinTrackerM2 and coinParameterM2.
			progress02.text = "" + MissionHandler.controller.coinTrackerM2;
			parameter02.text = "" + MissionHandler.controller.coinParameterM2;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Finish a run with at least " + MissionHandler.controller.coinParameterM2 + " coins.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Finish a run with at least " + MissionHandler.controller.coinParameterM2 + " coins.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_03 > 24 && MissionSelector.controller.missionSelector_03 <= 25) {
			// Slot three uses coinTrackerM3 and coinParameterM3.
			progress03.text = "" + MissionHandler.controller.coinTrackerM3;
			parameter03.text = "" + MissionHandler.controller.coinParameterM3;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Finish a run with at least " + MissionHandler.controller.coinParameterM3 + " coins.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Finish a run with at least " + MissionHandler.controller.coinParameterM3 + " coins.";
					}
				}
			}
		}


		//Then total coins.
		if (MissionSelector.controller.missionSelector_01 > 25 && MissionSelector.controller.missionSelector_01 <= 26) {
			// Kind twenty-six reads the same per-slot coin fields as kind twenty-five, with total
			// wording.
			progress01.text = "" + MissionHandler.controller.coinTrackerM1;
			parameter01.text = "" + MissionHandler.controller.coinParameterM1;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Collect " + MissionHandler.controller.coinParameterM1 + " coins total.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Collect " + MissionHandler.controller.coinParameterM1 + " coins total.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_02 > 25 && MissionSelector.controller.missionSelector_02 <= 26) {
			// Slot two, total coins, M2 coin fields.
			progress02.text = "" + MissionHandler.controller.coinTrackerM2;
			parameter02.text = "" + MissionHandler.controller.coinParameterM2;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Collect " + MissionHandler.controller.coinParameterM2 + " coins total.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Collect " + MissionHandler.controller.coinParameterM2 + " coins total.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_03 > 25 && MissionSelector.controller.missionSelector_03 <= 26) {
			// Slot three, total coins, M3 coin fields.
			progress03.text = "" + MissionHandler.controller.coinTrackerM3;
			parameter03.text = "" + MissionHandler.controller.coinParameterM3;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Collect " + MissionHandler.controller.coinParameterM3 + " coins total.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Collect " + MissionHandler.controller.coinParameterM3 + " coins total.";
					}
				}
			}
		}


		//Then revive total
		if (MissionSelector.controller.missionSelector_01 > 26 && MissionSelector.controller.missionSelector_01 <= 27) {
			// Revive counts are shared: reviveCountTracker and reviveCountParameter carry no slot
			// suffix, so every slot on this kind shows the same numbers.
			progress01.text = "" + MissionHandler.controller.reviveCountTracker;
			parameter01.text = "" + MissionHandler.controller.reviveCountParameter;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Revive a total of " + MissionHandler.controller.reviveCountParameter + " times.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Revive a total of " + MissionHandler.controller.reviveCountParameter + " times.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_02 > 26 && MissionSelector.controller.missionSelector_02 <= 27) {
			// Slot two shows the shared revive counts.
			progress02.text = "" + MissionHandler.controller.reviveCountTracker;
			parameter02.text = "" + MissionHandler.controller.reviveCountParameter;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Revive a total of " + MissionHandler.controller.reviveCountParameter + " times.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Revive a total of " + MissionHandler.controller.reviveCountParameter + " times.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_03 > 26 && MissionSelector.controller.missionSelector_03 <= 27) {
			// Slot three shows the shared revive counts.
			progress03.text = "" + MissionHandler.controller.reviveCountTracker;
			parameter03.text = "" + MissionHandler.controller.reviveCountParameter;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Revive a total of " + MissionHandler.controller.reviveCountParameter + " times.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Revive a total of " + MissionHandler.controller.reviveCountParameter + " times.";
					}
				}
			}
		}

		//Then buy a missile
		if (MissionSelector.controller.missionSelector_01 > 27 && MissionSelector.controller.missionSelector_01 <= 28) {
			// Kinds twenty-eight to thirty are store purchases. Each writes a fixed sentence with
			// no number, but still fills progress and target from shared tracker and parameter
			// fields, here missileBuyTracker and missileBuyParameter.
			progress01.text = "" + MissionHandler.controller.missileBuyTracker;
			parameter01.text = "" + MissionHandler.controller.missileBuyParameter;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Buy a new missile from the store.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Buy a new missile from the store.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_02 > 27 && MissionSelector.controller.missionSelector_02 <= 28) {
			// Slot two shows the shared missile purchase counts.
			progress02.text = "" + MissionHandler.controller.missileBuyTracker;
			parameter02.text = "" + MissionHandler.controller.missileBuyParameter;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Buy a new missile from the store.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Buy a new missile from the store.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_03 > 27 && MissionSelector.controller.missionSelector_03 <= 28) {
			// Slot three shows the shared missile purchase counts.
			progress03.text = "" + MissionHandler.controller.missileBuyTracker;
			parameter03.text = "" + MissionHandler.controller.missileBuyParameter;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Buy a new missile from the store.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Buy a new missile from the store.";
					}
				}
			}
		}

		//Then buy a costume
		if (MissionSelector.controller.missionSelector_01 > 28 && MissionSelector.controller.missionSelector_01 <= 29) {
			// Costume purchases use the shared costumeBuyTracker and costumeBuyParameter with a
			// fixed sentence.
			progress01.text = "" + MissionHandler.controller.costumeBuyTracker;
			parameter01.text = "" + MissionHandler.controller.costumeBuyParameter;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Buy a new costume from the store.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Buy a new costume from the store.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_02 > 28 && MissionSelector.controller.missionSelector_02 <= 29) {
			// Slot two shows the shared costume purchase counts.
			progress02.text = "" + MissionHandler.controller.costumeBuyTracker;
			parameter02.text = "" + MissionHandler.controller.costumeBuyParameter;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Buy a new costume from the store.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Buy a new costume from the store.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_03 > 28 && MissionSelector.controller.missionSelector_03 <= 29) {
			// Slot three shows the shared costume purchase counts.
			progress03.text = "" + MissionHandler.controller.costumeBuyTracker;
			parameter03.text = "" + MissionHandler.controller.costumeBuyParameter;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Buy a new costume from the store.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Buy a new costume from the store.";
					}
				}
			}
		}


		//Then buy a sword
		if (MissionSelector.controller.missionSelector_01 > 29 && MissionSelector.controller.missionSelector_01 <= 30) {
			// Sword purchases use the shared swordBuyTracker and swordBuyParameter with a fixed
			// sentence.
			progress01.text = "" + MissionHandler.controller.swordBuyTracker;
			parameter01.text = "" + MissionHandler.controller.swordBuyParameter;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Buy a new sword from the store.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Buy a new sword from the store.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_02 > 29 && MissionSelector.controller.missionSelector_02 <= 30) {
			// Slot two shows the shared sword purchase counts.
			progress02.text = "" + MissionHandler.controller.swordBuyTracker;
			parameter02.text = "" + MissionHandler.controller.swordBuyParameter;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Buy a new sword from the store.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Buy a new sword from the store.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_03 > 29 && MissionSelector.controller.missionSelector_03 <= 30) {
			// Slot three shows the shared sword purchase counts.
			progress03.text = "" + MissionHandler.controller.swordBuyTracker;
			parameter03.text = "" + MissionHandler.controller.swordBuyParameter;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Buy a new sword from the store.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Buy a new sword from the store.";
					}
				}
			}
		}


		//Then graze falcons
		if (MissionSelector.controller.missionSelector_01 > 30 && MissionSelector.controller.missionSelector_01 <= 31) {
			// Kind thirty-one uses per-slot falcon fields with one-run wording; with
			// falconParameterM1 at 4 the sentence reads Graze (don't hit) 4 Falcons in one run.
			progress01.text = "" + MissionHandler.controller.falconTrackerM1;
			parameter01.text = "" + MissionHandler.controller.falconParameterM1;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Graze (don't hit) " + MissionHandler.controller.falconParameterM1 + " Falcons in one run.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Graze (don't hit) " + MissionHandler.controller.falconParameterM1 + " Falcons in one run.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_02 > 30 && MissionSelector.controller.missionSelector_02 <= 31) {
			// Slot two uses falconTrackerM2 and falconParameterM2.
			progress02.text = "" + MissionHandler.controller.falconTrackerM2;
			parameter02.text = "" + MissionHandler.controller.falconParameterM2;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Graze (don't hit) " + MissionHandler.controller.falconParameterM2 + " Falcons in one run.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Graze (don't hit) " + MissionHandler.controller.falconParameterM2 + " Falcons in one run.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_03 > 30 && MissionSelector.controller.missionSelector_03 <= 31) {
			// Slot three uses the M3 falcon fields.
			progress03.text = "" + MissionHandler.controller.falconTrackerM3;
			parameter03.text = "" + MissionHandler.controller.falconParameterM3;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Graze (don't hit) " + MissionHandler.controller.falconParameterM3 + " Falcons in one run.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Graze (don't hit) " + MissionHandler.controller.falconParameterM3 + " Falcons in one run.";
					}
				}
			}
		}

		// Selector values above 31 up to 32 write the same falcon fields as the previous group,
		// with total wording: MissionHandler keeps this kind's grazes across runs.
		if (MissionSelector.controller.missionSelector_01 > 31 && MissionSelector.controller.missionSelector_01 <= 32) {
			progress01.text = "" + MissionHandler.controller.falconTrackerM1;
			parameter01.text = "" + MissionHandler.controller.falconParameterM1;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Graze (don't hit) " + MissionHandler.controller.falconParameterM1 + " Falcons total.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Graze (don't hit) " + MissionHandler.controller.falconParameterM1 + " Falcons total.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_02 > 31 && MissionSelector.controller.missionSelector_02 <= 32) {
			// Slot two, same falcon total wording with its M2 fields.
			progress02.text = "" + MissionHandler.controller.falconTrackerM2;
			parameter02.text = "" + MissionHandler.controller.falconParameterM2;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Graze (don't hit) " + MissionHandler.controller.falconParameterM2 + " Falcons total.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Graze (don't hit) " + MissionHandler.controller.falconParameterM2 + " Falcons total.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_03 > 31 && MissionSelector.controller.missionSelector_03 <= 32) {
			// Slot three, same falcon total wording with its M3 fields.
			progress03.text = "" + MissionHandler.controller.falconTrackerM3;
			parameter03.text = "" + MissionHandler.controller.falconParameterM3;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Graze (don't hit) " + MissionHandler.controller.falconParameterM3 + " Falcons total.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						CompletedText.text = "Graze (don't hit) " + MissionHandler.controller.falconParameterM3 + " Falcons total.";
					}
				}
			}
		}


		//Then points in between whilst is hit.
		if (MissionSelector.controller.missionSelector_01 > 32 && MissionSelector.controller.missionSelector_01 <= 33) {
			// Kind thirty-three is the last point-window kind and the highest range; a selector
			// value above 33 matches nothing and keeps that slot's old labels. The target label
			// again shows only the lower bound.
			progress01.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM1);
			parameter01.text = "" + MissionHandler.controller.pointParameter_01M1;
			if (MissionHandler.controller.MissionRewardM1) {
				progress01.text = "DONE";
			}
			mission01.text = "Get hit, and survive, between " + MissionHandler.controller.pointParameter_01M1 + " and " + MissionHandler.controller.pointParameter_02M1 + " points.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM1 && !MissionHandler.controller.CompletedTextPlayedM1){
						CompletedText.text = "Get hit, and survive, between " + MissionHandler.controller.pointParameter_01M1 + " and " + MissionHandler.controller.pointParameter_02M1 + " points.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_02 > 32 && MissionSelector.controller.missionSelector_02 <= 33) {
			// Slot two, hit-and-survive window, with rounded M2 point progress and both M2 bounds
			// in the sentence.
			progress02.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM2);
			parameter02.text = "" + MissionHandler.controller.pointParameter_01M2;
			if (MissionHandler.controller.MissionRewardM2) {
				progress02.text = "DONE";
			}
			mission02.text = "Get hit, and survive, between " + MissionHandler.controller.pointParameter_01M2 + " and " + MissionHandler.controller.pointParameter_02M2 + " points.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM2 && !MissionHandler.controller.CompletedTextPlayedM2){
						CompletedText.text = "Get hit, and survive, between " + MissionHandler.controller.pointParameter_01M2 + " and " + MissionHandler.controller.pointParameter_02M2 + " points.";
					}
				}
			}
		}
		if (MissionSelector.controller.missionSelector_03 > 32 && MissionSelector.controller.missionSelector_03 <= 33) {
			// Slot three, hit-and-survive window, with the M3 point fields.
			progress03.text = "" + Mathf.Round (MissionHandler.controller.pointTrackerM3);
			parameter03.text = "" + MissionHandler.controller.pointParameter_01M3;
			if (MissionHandler.controller.MissionRewardM3) {
				progress03.text = "DONE";
			}
			mission03.text = "Get hit, and survive, between " + MissionHandler.controller.pointParameter_01M3 + " and " + MissionHandler.controller.pointParameter_02M3 + " points.";

			if (GameControl.control.inSurvival) {
				if(MissionHandler.controller.activeCompleteText){
					if(MissionHandler.controller.MissionRewardM3 && !MissionHandler.controller.CompletedTextPlayedM3){
						// This is the final write of the method, so whenever slot three on this
						// kind qualifies, its sentence replaces any announcement set earlier in
						// the same call.
						CompletedText.text = "Get hit, and survive, between " + MissionHandler.controller.pointParameter_01M3 + " and " + MissionHandler.controller.pointParameter_02M3 + " points.";
					}
				}
			}
		}
	}
}
