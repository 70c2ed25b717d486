/*
 * Shows a hit count, starting at three, as one of four health meter sprites, reachable through a
 * static instance.
 */
using UnityEngine;

public class HealthBar : MonoBehaviour {

	public float hitCount;
	public UnityEngine.UI.Image HealthMeter;
	public Sprite HitBox_03, HitBox_02, HitBox_01, HitBox_00;

	// Update is called once per frame
	void Update () 
	{
	}

	void Start(){
		hitCount = 3;
	}

	public static HealthBar HealthControl;
	
	private void Awake()
	{
		HealthControl = this;
	}

	public void UpdateHealth(){
		// Values above three or between whole numbers change nothing, while zero and below show
		// HitBox_00.
		if (hitCount == 3) {
			HealthMeter.sprite = HitBox_03;	
		} else if (hitCount == 2) {
			HealthMeter.sprite = HitBox_02;	
		} else if (hitCount == 1) {
			HealthMeter.sprite = HitBox_01;	
		} else if (hitCount <= 0) {
			HealthMeter.sprite = HitBox_00;	
		}
	}

}
