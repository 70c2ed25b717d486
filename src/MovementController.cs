/*
 * Shows and flips the saved MoveOption_02 setting through a UI button. It swaps the button sprite
 * between toggleOn and toggleOff at start and after each toggle.
 */
using UnityEngine;

public class MovementController : MonoBehaviour {

	public Sprite toggleOn;
	public Sprite toggleOff;
	public UnityEngine.UI.Image buttonImage;


	// Use this for initialization
	void Awake () {
	}
	void Start () {

		if (GameControl.control.MoveOption_02 == true)
			buttonImage.sprite = toggleOn;
	         
		else 
			buttonImage.sprite = toggleOff;
	}
	
	public void ToggleTether()
	{
		// The else if makes sure each call flips the value exactly once.
		if(GameControl.control.MoveOption_02 == false)
			GameControl.control.MoveOption_02 = true;
			
		else if(GameControl.control.MoveOption_02 == true)
			GameControl.control.MoveOption_02 = false;

		toggleSprite ();
	}

	public void toggleSprite(){
		if (GameControl.control.MoveOption_02 == true)
			buttonImage.sprite = toggleOn;
		else if (GameControl.control.MoveOption_02 == false)
			buttonImage.sprite = toggleOff;

	}


}
