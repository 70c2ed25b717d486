/*
 * Shows the boss health by sliding a bar left as health drops and shifting its colour toward red.
 * Start caches the full-health position, and HandleHealth must be called after each change to
 * currentHealth.
 */
using UnityEngine;
using UnityEngine.UI;

public class Dictater_HealthBar : MonoBehaviour {

	public static Dictater_HealthBar healthController;

	public RectTransform healthTransform;

	public float cachedY;
	public float minXValue;
	public float maxXValue;
	public float maxHealth;
	public float currentHealth;

	public Image visualHealth;

	// Use this for initialization
	void Awake () {
		healthController = this;
	}

	void Start ()
	{
        //always 100
		maxHealth = 100f;

		cachedY = healthTransform.position.y;
		maxXValue = healthTransform.position.x;
		// At zero health the bar sits one full width to the left of its start.
		minXValue = healthTransform.position.x - healthTransform.rect.width;
		currentHealth = maxHealth; 
	}

	void Update () {
	
	}

	//checking for health
	public void HandleHealth()
	{
		float currentXValue = MapValues (currentHealth, 0, maxHealth, minXValue, maxXValue);
		healthTransform.position = new Vector3 (currentXValue, cachedY);

		// Above half health, red grows from 0 to 255 as health falls from 100 to 50. Below half,
		// green falls from 255 to 0. For example, 75 gives red 127.
		if (currentHealth > maxHealth / 2) {
			visualHealth.color = new Color32 ((byte)MapValues (currentHealth, maxHealth / 2, maxHealth, 255, 0), 175, 50, 255);
		} else {
			visualHealth.color = new Color32 (255, (byte)MapValues (currentHealth, 0, maxHealth / 2, 0, 255), 50, 255);
		}
	}

	//repositioning to a point on the x-axis
	public float MapValues (float x, float inMin, float inMax, float outMin, float outMax) {
		// Linear remap, so x halfway between inMin and inMax gives the midpoint of outMin and
		// outMax.
		return (x - inMin) * (outMax - outMin) / (inMax - inMin) + outMin;
	}
}
