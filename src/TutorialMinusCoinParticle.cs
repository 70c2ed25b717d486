/*
 * Keeps this particle at the offset it had from a TutorialMinusCoin found at startup, following
 * that coin each frame and destroying itself once the coin is gone.
 */
using UnityEngine;

public class TutorialMinusCoinParticle : MonoBehaviour
{

    //Declarations
    public TutorialMinusCoin starParticle;
    private Vector3 particleToComet;

    // Use this for initialization
    void Start()
    {
        starParticle = FindObjectOfType<TutorialMinusCoin>();
        // The offset is taken once, so later moves keep the Start spacing.
        particleToComet = transform.position - starParticle.transform.position;
    }

    // Update is called once per frame
    void Update()
    {
        if (starParticle)
        {
            transform.position = starParticle.transform.position + particleToComet;
        }
        else
        {
            Destroy(gameObject);
        }
    }
}
