/*
 * Exposes the latest instance as StoreMedal and starts each scene with CannotDisplay set to true.
 */
using UnityEngine;

public class StoreChecker : MonoBehaviour
{

    public static StoreChecker StoreMedal;

    public bool CannotDisplay;

    // Use this for initialization
    void Awake()
    {
        StoreMedal = this;
        CannotDisplay = true;
    }

    void Start()
    {

    }
        
    void Update()
    {
        
    }
}
