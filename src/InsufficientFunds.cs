/*
 * Shows and hides two panels for other scripts through the static controller set in Awake. Both
 * panels start hidden in Start, and each open or close method changes only its own panel.
 */
using UnityEngine;

public class InsufficientFunds : MonoBehaviour 
{

	public static InsufficientFunds controller;

	public GameObject InsufficientPanel;
	public GameObject CoinsPanel;

	// Use this for initialization
	void Awake () {
		controller = this;
	}

	void Start () {
		InsufficientPanel.SetActive (false);
		CoinsPanel.SetActive (false);
	}

	public void OpenInsCoinsPanel()
	{
		InsufficientPanel.SetActive (true);
	}

	public void CloseInsCoinsPanel()
	{
		InsufficientPanel.SetActive (false);
	
	}

	public void OpenCoinsPanel()
	{
		CoinsPanel.SetActive (true);
	}

	public void CloseCoinsPanel()
	{
		CoinsPanel.SetActive (false);

	}

}
