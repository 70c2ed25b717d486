/*
 * Decides at start which offer panel is active, using a random draw while coinPhaser is unset and
 * showing only the free stuff panel once it is set.
 */
using System;
using UnityEngine;

public class OfferHandler : MonoBehaviour {
	public GameObject CoinPhaserPanel, FreeStuffPanel;

	// Use this for initialization
	void Start () {
		if (GameControl.control.coinPhaser == false) {
			float i = UnityEngine.Random.Range (0, 2);	
			if (i >= 0 && i <= 1) {
				CoinPhaserPanel.SetActive(true);
			}
			else if (i >= 1 && i <= 2) {
				FreeStuffPanel.SetActive(true);
			}
		}
		else {
			CoinPhaserPanel.SetActive (false);
			FreeStuffPanel.SetActive (true);
		}
	}
}
