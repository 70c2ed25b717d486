/*
 * Runs the booster screen: the player picks a slot from 1 to 5, reads its description, and equips
 * it for the next run. SelectedBooster, set by SelectBooster, is the shared state that
 * BoosterText, euipBooster, BoosterImage and updateBooster all branch on. Slots 1 to 4 map to the
 * S, A, M and SS flags and counts on GameControl.control, and slot 5 maps to L. Equipping sets the
 * GameControl flag and raises BoosterMedalTracker, then redraws the slot sprites and count labels
 * so the screen matches that shared state. Start fills counts and sprites once, while
 * SelectedBooster is still 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class BoosterEquip : MonoBehaviour 
{

	//Vars------------------------------------------

	private	int SelectedBooster;

	public  int BoosterPrice;

	public 	Text descriptionBooster;
	public	Text SB_C;
	public 	Text AB_C;
	public 	Text MB_C;
	public 	Text SSB_C;
	public 	Text LB_C;

	public	Image SBooster;
	public 	Image ABooster;
	public 	Image MBooster;
	public 	Image SSBooster;
	public 	Image LBooster;

	public 	Sprite unequipped;
	public 	Sprite selected;
	public 	Sprite equipped;

	public	bool BoosterPurchased;

	public static bool MoneyBooster;
	public static bool ShieldBooster;
	public static bool SwordBooster;
	public static bool StarBooster;
	public static bool LifeBooster;

	private AudioSource audio;
	public AudioClip Buy;
	public AudioClip Equip;
	public AudioClip Error;

	//Start Method---------------------------------

	void Start () {
		BoosterCountText ();
		BoosterImage ();
	}

	//Update Method----------------------------------

	void Update () {

	}

	//Methods-------------------------------------

	public void SelectBooster (int boosterNumber) {
		// The field is stored before BoosterText runs because both BoosterText and BoosterImage
		// read it rather than taking a parameter.
		SelectedBooster = boosterNumber;
		BoosterText ();
	}

	/// <summary>
	/// Concatenating with "" turns each count into text. It is called again after a successful
	/// equip so the labels re-read the counts from GameControl.control.
	/// </summary>
	public void BoosterCountText () {

		SB_C.text = "" + GameControl.control.S_BoosterCount;
		AB_C.text = "" + GameControl.control.A_BoosterCount;
		MB_C.text = "" + GameControl.control.M_BoosterCount;
		SSB_C.text = "" + GameControl.control.SS_BoosterCount;
		LB_C.text = "" + GameControl.control.L_BoosterCount;
	}

	/// <summary>
	/// Each branch also calls BoosterImage so the newly chosen slot shows the selected sprite and
	/// the previously chosen one goes back to equipped or unequipped.
	/// </summary>
	public void	BoosterText () {
		if (SelectedBooster == 1) {
			descriptionBooster.text = "Starts you off with a maximum shield. One time use. (Stacks with some missiles).";
			BoosterImage ();
		} else if (SelectedBooster == 2) {
			descriptionBooster.text = "Starts you off with maximum attack power. All the better to cut stuff with. One time use.";
			BoosterImage ();
		} else if (SelectedBooster == 3) {
			descriptionBooster.text = "Starts you off with 2X Coin multiplier. One time use. (Stacks with some missiles).";
			BoosterImage ();
		} else if (SelectedBooster == 4) {
			descriptionBooster.text = "Inverts the effect of shooting stars. (They give you money instead).";
			BoosterImage ();
		} else if (SelectedBooster == 5) {
			descriptionBooster.text = "Revives you once in a game. Does not immediately activate.";
			BoosterImage ();
		}
	}

	/// <summary>
	/// For slots 1 to 4 the already-equipped test comes first, so equipping twice only shows a
	/// message and does not add to BoosterMedalTracker again. Only a nonzero count lets a slot be
	/// equipped, and this method leaves the count unchanged. Slot 5 is always refused here.
	/// </summary>
	public void	euipBooster () {
		if (SelectedBooster == 1) {
			if (GameControl.control.S_Booster) {
				descriptionBooster.text = "You already have this booster equipped.";
			} else if (GameControl.control.S_BoosterCount != 0) {
				// The flag is set before BoosterImage and BoosterCountText so the redraw reads the
				// new state.
				GameControl.control.S_Booster = true;
				descriptionBooster.text = "Booster equipped! It's effects will appear in your next run.";
				GameControl.control.BoosterMedalTracker += 1;
				BoosterImage ();

				// The AudioSource is fetched on each use. PlayOneShot plays the clip passed to it
				// (Equip here), whatever audio.clip holds.
				audio = GetComponent<AudioSource> ();
				audio.clip = Buy;
				audio.PlayOneShot (Equip);

				BoosterCountText ();
			} else if (GameControl.control.S_BoosterCount == 0) {
				descriptionBooster.text = "Looks like you don't have any of these boosters to equip.";

				audio = GetComponent<AudioSource> ();
				audio.clip = Error;
				audio.PlayOneShot (Error);
			}
		} else if (SelectedBooster == 2) {
			if (GameControl.control.A_Booster) {
				descriptionBooster.text = "You already have this booster equipped.";
			} else if (GameControl.control.A_BoosterCount != 0) {
				GameControl.control.A_Booster = true;
				descriptionBooster.text = "Booster equipped! It's effects will appear in your next run.";
				GameControl.control.BoosterMedalTracker += 1;
				BoosterImage ();

				audio = GetComponent<AudioSource> ();
				audio.clip = Buy;
				audio.PlayOneShot (Equip);

				BoosterCountText ();
			} else if (GameControl.control.A_BoosterCount == 0) {
				descriptionBooster.text = "Looks like you don't have any of these boosters to equip.";

				audio = GetComponent<AudioSource> ();
				audio.clip = Error;
				audio.PlayOneShot (Error);
			}
		} else if (SelectedBooster == 3) {
			if (GameControl.control.M_Booster) {
				descriptionBooster.text = "You already have this booster equipped.";
			} else if (GameControl.control.M_BoosterCount != 0) {
				GameControl.control.M_Booster = true;
				descriptionBooster.text = "Booster equipped! It's effects will appear in your next run.";
				GameControl.control.BoosterMedalTracker += 1;
				BoosterImage ();

				audio = GetComponent<AudioSource> ();
				audio.clip = Buy;
				audio.PlayOneShot (Equip);

				BoosterCountText ();
			} else if (GameControl.control.M_BoosterCount == 0) {
				descriptionBooster.text = "Looks like you don't have any of these boosters to equip.";

				audio = GetComponent<AudioSource> ();
				audio.clip = Error;
				audio.PlayOneShot (Error);
			}
		} else if (SelectedBooster == 4) {
			if (GameControl.control.SS_Booster) {
				descriptionBooster.text = "You already have this booster equipped.";
			} else if (GameControl.control.SS_BoosterCount != 0) {
				GameControl.control.SS_Booster = true;
				descriptionBooster.text = "Booster equipped! It's effects will appear in your next run.";
				GameControl.control.BoosterMedalTracker += 1;
				BoosterImage ();

				audio = GetComponent<AudioSource> ();
				audio.clip = Buy;
				audio.PlayOneShot (Equip);

				BoosterCountText ();
			} else if (GameControl.control.SS_BoosterCount == 0) {
				descriptionBooster.text = "Looks like you don't have any of these boosters to equip.";

				audio = GetComponent<AudioSource> ();
				audio.clip = Error;
				audio.PlayOneShot (Error);
			}
		} else if (SelectedBooster == 5) {
			// The life booster takes effect during a run, so selecting it here only gives the
			// refusal message and the error sound.
			descriptionBooster.text = "You can't equip this here. You'll have to use it during a run.";
			audio = GetComponent<AudioSource> ();
			audio.clip = Error;
			audio.PlayOneShot (Error);
		}
	}

	/// <summary>
	/// For each slot: equipped and not selected shows equipped, not equipped and selected shows
	/// selected, and neither shows unequipped. Equipped and selected matches no branch and keeps
	/// the previous sprite. Example: after slot 2 is equipped while selected, ABooster stays on
	/// selected. Picking slot 3 then turns it to equipped.
	/// </summary>
	public void BoosterImage () {

		if (GameControl.control.S_Booster && SelectedBooster != 1) {
			SBooster.sprite = equipped;
		} else if (!GameControl.control.S_Booster && SelectedBooster == 1) {
			SBooster.sprite = selected;
		} else if (!GameControl.control.S_Booster && SelectedBooster != 1) {
			SBooster.sprite = unequipped;
		}

		if (GameControl.control.A_Booster && SelectedBooster != 2) {
			ABooster.sprite = equipped;
		} else if (!GameControl.control.A_Booster && SelectedBooster == 2) {
			ABooster.sprite = selected;
		} else if (!GameControl.control.A_Booster && SelectedBooster != 2) {
			ABooster.sprite = unequipped;
		}

		if (GameControl.control.M_Booster && SelectedBooster != 3) {
			MBooster.sprite = equipped;
		} else if (!GameControl.control.M_Booster && SelectedBooster == 3) {
			MBooster.sprite = selected;
		} else if (!GameControl.control.M_Booster && SelectedBooster != 3) {
			MBooster.sprite = unequipped;
		}

		if (GameControl.control.SS_Booster && SelectedBooster != 4) {
			SSBooster.sprite = equipped;
		} else if (!GameControl.control.SS_Booster && SelectedBooster == 4) {
			SSBooster.sprite = selected;
		} else if (!GameControl.control.SS_Booster && SelectedBooster != 4) {
			SSBooster.sprite = unequipped;
		}

		// L_Booster is only read here. This class never sets it.
		if (GameControl.control.L_Booster && SelectedBooster != 5) {
			LBooster.sprite = equipped;
		} else if (!GameControl.control.L_Booster && SelectedBooster == 5) {
			LBooster.sprite = selected;
		} else if (!GameControl.control.L_Booster && SelectedBooster != 5) {
			LBooster.sprite = unequipped;
		}

	}

	/// <summary>
	/// Sets BoosterPurchased for any slot from 1 to 5 and never clears it. A selection of 0 leaves
	/// it as it was.
	/// </summary>
	public void updateBooster () {

		if (SelectedBooster == 1) {
			BoosterPurchased = true;
		} else if (SelectedBooster == 2) {
			BoosterPurchased = true;
		} else if (SelectedBooster == 3) {
			BoosterPurchased = true;
		} else if (SelectedBooster == 4) {
			BoosterPurchased = true;
		} else if (SelectedBooster == 5) {
			BoosterPurchased = true;
		}

	}

}
