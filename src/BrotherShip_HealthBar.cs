/*
 * Draws the boss health bar by sliding its rect left in proportion to lost health and tinting it
 * from green toward red. Nothing updates on its own, so callers must run HandleHealth after
 * changing currentHealth.
 */
using UnityEngine;
using UnityEngine.UI;

public class BrotherShip_HealthBar : MonoBehaviour
{
    public static BrotherShip_HealthBar healthController;
    public RectTransform healthTransform;
    public float cachedY;
    public float minXValue;
    public float maxXValue;
    public float maxHealth;
    public float currentHealth;
    public Image visualHealth;

    void Awake ()
    {
        healthController = this;
    }

    void Start ()
    {
        // Fixed at 150 here, replacing any inspector value.
        maxHealth = 150;
        cachedY = healthTransform.position.y;
        maxXValue = healthTransform.position.x;
        minXValue = healthTransform.position.x - healthTransform.rect.width;
        currentHealth = maxHealth;
    }

    void Update () {
    }

    public void HandleHealth () {
        // At full health the bar stays at its starting x; at 75 of 150 it shifts left by half its
        // width.
        float currentXValue = MapValues (currentHealth, 0f, maxHealth, minXValue, maxXValue);
        healthTransform.position = new Vector3 (currentXValue, cachedY);

        if (currentHealth > maxHealth / 2) {
            // Above half, red rises from 0 at full to 255 at half with green fixed at 175; below
            // half, red stays 255 and green rises from 0 at empty to 255 at half.
            visualHealth.color = new Color32 ((byte)MapValues(currentHealth, maxHealth / 2, maxHealth, 255, 0), 175, 50, 255);
        }
        else
        {
            visualHealth.color = new Color32 (255, (byte)MapValues(currentHealth, 0, maxHealth / 2, 0, 255), 50, 255);
        }
    }

    //Maps a value from one range onto another
    public float MapValues (float x, float inMin, float inMax, float outMin, float outMax)
    {
        return ((x - inMin) * (outMax - outMin)) / (inMax - inMin) + outMin;
    }
}
