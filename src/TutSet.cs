using UnityEngine;

public class TutSet : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        TutorialScript.tutReviver = true;
        Ninja_Script.PlayerController.inLevel = false;
        Ninja_Script.PlayerController.inTut = true;
        Ninja_Script.PlayerController.bossLevel = false;
    }

    // Update is called once per frame
    void Update()
    {

    }
    
}
