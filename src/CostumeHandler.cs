/*
 * Browses nine costumes, indexed 0 to 8 by the static float currentCostume, showing each one's
 * image, description and price. The forward and back buttons call the plus and minus methods.
 * These clamp the index, then BtnDisplaySetting hides and disables whichever arrow sits at an end
 * before changeCostumeImage redraws the costume. A price turns to "OWNED" once the matching
 * Costume_ flag on GameControl.control is set. Start resets the index to 0 each time the component
 * starts.
 */
using UnityEngine;
using UnityEngine.UI;

public class CostumeHandler : MonoBehaviour 
{

	/// <summary>
	/// Static, so other scripts can read which costume is shown. It only moves in whole steps from
	/// 0.
	/// </summary>
	public static float currentCostume;

	public Transform BtnFwd;
	public Transform BtnBck;
	public Image costumeImage;
	public Image ForwardButton;
	public Image BackButton;
	public Text costumePrice;
	public Text costumeDescription;

	public Sprite BasicNinja;
	public Sprite SuperPunk;
	public Sprite AgentMan;
	public Sprite Spacenaut;
	public Sprite ShogunSurfer;
	public Sprite GrooveThang;
	public Sprite SirLance;
	public Sprite Nindroid;
	public Sprite SuperGuy;

	public Sprite backBtnDisplay;
	public Sprite backBtnHide;
	public Sprite FwdBtnDisplay;
	public Sprite FwdBtnHide;


	// Use this for initialization
	void Start () 
	{
		// This replaces any costumeImage assigned in the inspector with the Image on this same
		// object.
		costumeImage = GetComponent<Image>();
		currentCostume = 0;
		BtnDisplaySetting ();
		changeCostumeImage ();
	}

	// Update is called once per frame
	void Update () 
	{		
		
	}

	public void changeCostumeNumberPlus()
	{
		// Example: at 8, ++ gives 9, which the clamp brings back to 8, so a repeated call stays on
		// the last costume.
		currentCostume++;
		if (currentCostume > 8) 
		{
			currentCostume = 8;
		}
		BtnDisplaySetting ();
		changeCostumeImage ();
	}

	public void changeCostumeNumberMinus()
	{
		currentCostume--;
		if (currentCostume < 0) 
		{
			currentCostume = 0;
		}
		BtnDisplaySetting ();
		changeCostumeImage ();
	}

	void BtnDisplaySetting () {
		// These bounds match the 0 to 8 clamp, so each arrow is disabled exactly when pressing it
		// could not change the index.
		if (currentCostume <= 0) {
			BackButton.sprite = backBtnHide;
			BtnBck.GetComponent<Button> ().interactable = false;
		} else {
			BackButton.sprite = backBtnDisplay;
			BtnBck.GetComponent<Button> ().interactable = true;
		}

		if (currentCostume >= 8) {
			ForwardButton.sprite = FwdBtnHide;
			BtnFwd.GetComponent<Button> ().interactable = false;
		} else {
			ForwardButton.sprite = FwdBtnDisplay;
			BtnFwd.GetComponent<Button> ().interactable = true;
		}
	}

	void changeCostumeImage()
	{
		// The end cases use <= and >=, so any value past the clamp still shows the first or last
		// costume. The separate ifs cover ranges that do not overlap, so at most one of them runs.
		if(currentCostume <= 0)
		{
			costumeImage.sprite = BasicNinja;
			costumeDescription.text = "A ninja that rides missiles. Shouldn't you know this by now?";
			// Both branches write "FREE!", so the basic costume never shows "OWNED".
			if (!GameControl.control.Costume_00) {
				costumePrice.text = "FREE!";
			} else if (GameControl.control.Costume_00) {
				costumePrice.text = "FREE!";
			}
		}

		if(currentCostume == 1)
		{
			costumeImage.sprite = SuperPunk;
			costumeDescription.text = "Metal head with an attitude. Nice guy though.";
			if (!GameControl.control.Costume_01) {
				costumePrice.text = "1,000";
			} else if (GameControl.control.Costume_01) {
				costumePrice.text = "OWNED";
			}
		}

		if(currentCostume == 2)
		{
			costumeImage.sprite = AgentMan;
			costumeDescription.text = "Prefers the fuel for his missiles shaken, not stirred.";
			if (!GameControl.control.Costume_02) {
				costumePrice.text = "2,000";
			} else if (GameControl.control.Costume_02) {
				costumePrice.text = "OWNED";
			}
		}

		if(currentCostume == 3)
		{
			costumeImage.sprite = Spacenaut;
			costumeDescription.text = "Probably the only costume that actually makes sense, given your circumstances.";
			if (!GameControl.control.Costume_03) {
				costumePrice.text = "5,000";
			} else if (GameControl.control.Costume_03) {
				costumePrice.text = "OWNED";
			}
		}

		if(currentCostume == 4)
		{
			costumeImage.sprite = ShogunSurfer;
			costumeDescription.text = "The way of the samurai is strong with this ninja...wait what?";
			if (!GameControl.control.Costume_04) {
				costumePrice.text = "10,000";
			} else if (GameControl.control.Costume_04) {
				costumePrice.text = "OWNED";
			}
		}

		if(currentCostume == 5)
		{
			costumeImage.sprite = GrooveThang;
			costumeDescription.text = "That fro though yo.";
			if (!GameControl.control.Costume_05) {
				costumePrice.text = "15,000";
			} else if (GameControl.control.Costume_05) {
				costumePrice.text = "OWNED";
			}
		}

		if(currentCostume == 6)
		{
			costumeImage.sprite = SirLance;
			costumeDescription.text = "One of the ninjas of the round table. No? That wasn't a thing?";
			if (!GameControl.control.Costume_06) {
				costumePrice.text = "25,000";
			} else if (GameControl.control.Costume_06) {
				costumePrice.text = "OWNED";
			}
		}

		if(currentCostume == 7)
		{
			costumeImage.sprite = Nindroid;
			costumeDescription.text = "Not to be confused with the I-Ninja.";
			if (!GameControl.control.Costume_07) {
				costumePrice.text = "50,000";
			} else if (GameControl.control.Costume_07) {
				costumePrice.text = "OWNED";
			}
		}

		if(currentCostume >= 8)
		{
			costumeImage.sprite = SuperGuy;
			costumeDescription.text = "Conveniently, space rocks have no effect on him.";
			if (!GameControl.control.Costume_08) {
				costumePrice.text = "100,000";
			} else if (GameControl.control.Costume_08) {
				costumePrice.text = "OWNED";
			}
		}
	}
}
