/*
 * Once at start, writes GameControl.control.coinValueHolder into the assigned Text as a coin
 * count.
 */
using UnityEngine;
using UnityEngine.UI;

public class LooseScreenCoins : MonoBehaviour {

    public Text CoinsCollected;
    
	// Use this for initialization
	void Start () {
        CoinsCollected.text = "COINS: " + GameControl.control.coinValueHolder;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
