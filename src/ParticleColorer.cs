/*
 * Every quarter second, gives this object's particle system a random opaque start colour, each
 * channel 0 to 254.
 */
using UnityEngine;

public class ParticleColorer : MonoBehaviour
{
    ParticleSystem particle;

	void Start ()
    {
        particle = GetComponent<ParticleSystem>();
        InvokeRepeating("StarColor", .25f, .25f);
	}

    void StarColor()
    {
        particle.startColor = new Color32((byte)Random.Range(0, 255),(byte)Random.Range(0,255), (byte)Random.Range(0, 255), 255);
    }
}
