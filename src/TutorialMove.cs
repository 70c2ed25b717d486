/*
 * Moves the tutorial ninja toward the mouse each frame while it is alive and nothing is paused,
 * easing with Lerp and tilting it toward the cursor by at most 20 degrees either way.
 * GameControl's MoveOption_02 choice sets the target's horizontal range.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class TutorialMove : MonoBehaviour {

    Vector3 ninjaPos;
    float speed;

	void Start () {

        // The lerp fraction is 0.05 with CurrentMissile 2 and 0.04 otherwise, so each frame the
        // ninja closes that share of the remaining distance to the target.
        if (GameControl.control.CurrentMissile != 2)
        {
            speed = .04f;
        }

        if (GameControl.control.CurrentMissile == 2)
        {
            speed = .05f;
        }


    }

    void Update () {

        //IF THE PLAYER IS USING THE ALT CONTROLS THEN USE THE OTHER MOVEMENT SCRIPT
        if(GameControl.control.MoveOption_02)
        {
            if (TutorialNinja.isAlive && !PauseMenu.isPaused && !TutorialScript.isPausedTut)
            {
                // x is clamped between width/2.5 and the full width, then shifted left by width/3
                // (integer division); at 1000 px wide this maps x into roughly 67 to 667.
                Vector2 MousePos = new Vector2(Mathf.Clamp(Input.mousePosition.x, Screen.width / 2.5f, Screen.width) - Screen.width / 3, Input.mousePosition.y);

                ninjaPos = Camera.main.ScreenToWorldPoint(MousePos);
                transform.position = Vector2.Lerp(transform.position, ninjaPos, speed);

                Vector3 difference = (Input.mousePosition) - Camera.main.WorldToScreenPoint(transform.position);

                float rotZ = Mathf.Atan2(difference.y, difference.x) * Mathf.Rad2Deg;

                float rotationZ = Mathf.Clamp(rotZ, -20, 20);

                transform.rotation = Quaternion.AngleAxis(rotationZ, Vector3.forward);
            }
        }



        //IF THE PLAYER IS NOT USING THE ALT CONTROLS, THEN THE DEFAULT IS USED
        else
        
            if (TutorialNinja.isAlive && !PauseMenu.isPaused && !TutorialScript.isPausedTut)
            {
                // Clamping between equal bounds pins the target x at one eighth of the screen
                // width, so only the mouse's vertical position moves the ninja.
                Vector2 MousePos = new Vector2(Mathf.Clamp(Input.mousePosition.x, Screen.width / 8, Screen.width/8), Input.mousePosition.y);

                ninjaPos = Camera.main.ScreenToWorldPoint(MousePos);
                transform.position = Vector2.Lerp(transform.position, ninjaPos, speed);

                Vector3 difference = (Input.mousePosition) - Camera.main.WorldToScreenPoint(transform.position);

                float rotZ = Mathf.Atan2(difference.y, difference.x) * Mathf.Rad2Deg;

                float rotationZ = Mathf.Clamp(rotZ, -20, 20);

                transform.rotation = Quaternion.AngleAxis(rotationZ, Vector3.forward);
            }



    }

    
}
