using UnityEngine;
using UnityEngine.UI;

public class SpecialHandler : MonoBehaviour 
{
	public Button SpecialPanel;

	//If the coin phaser has already been bought, disable the special panel button.
	void Start()
	{
		if (GameControl.control.coinPhaser) 
		{
			SpecialPanel.interactable = false;
		}
	}
	
}
