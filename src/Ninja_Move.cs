/*
 * Moves the ninja each frame toward the first touch, or toward the mouse when there is no touch,
 * and tilts it toward that pointer by at most 20 degrees either way. Nothing moves unless the
 * ninja is alive, neither pause is on and PauseMenu's TimeWarp is above 0. Outside levels with
 * MoveOption_02 on, the ninja follows the pointer on both axes within a horizontal band; otherwise
 * its x is pinned and only y follows.
 */
using UnityEngine;
using UnityEngine.UI;


public class Ninja_Move : MonoBehaviour {

	public RectTransform[] uiElements;
	private Vector3 ninjaPos;
	/// <summary>
	/// Share of the remaining distance Lerp covers each frame, so the actual speed depends on frame
	/// rate.
	/// </summary>
	public float speed;

	void Start() {
		//These values set player speed based on items equipped
		if (GameControl.control.CurrentMissile != 2) {
			speed = 0.035f;
		}
		if (GameControl.control.CurrentMissile == 2) {
			speed = 0.05f; //Bari booster
		}
	}
	//Controls movement
	void Update() {
		if (Ninja_Script.isAlive == true && PauseMenu.isPaused == false && TutorialScript.isPausedTut == false && PauseMenu.control.TimeWarp > 0) {
			//Special movement controls, based on ninja position, ch_02 mode, nonlevel touch/click controls
			if (GameControl.control.MoveOption_02 == true && Ninja_Script.PlayerController.inLevel == false) {
				if (Input.touchCount > 0) {
					// Screen.width is an int, so /3 truncates while /2.5f does not. At width 1000
					// the clamp gives 400 to 1000, and subtracting 333 yields 67 to 667 pixels.
					Vector2 touchPosition = new Vector2 (Mathf.Clamp (Input.GetTouch (0).position.x, Screen.width / 2.5f, Screen.width) - Screen.width / 3,
						Input.GetTouch (0).position.y);
					ninjaPos = Camera.main.ScreenToWorldPoint (touchPosition);
					transform.position = Vector2.Lerp (transform.position, ninjaPos, speed);
					Vector2 dir = Camera.main.WorldToScreenPoint (transform.position);
					Vector2 fwd = Input.GetTouch (0).position - dir;
					float angle = Mathf.Atan2 (fwd.y, fwd.x) * Mathf.Rad2Deg;
					// Angle from the ninja's screen position to the pointer, limited to ±20
					// degrees about the z axis.
					float clampedAngle = Mathf.Clamp (angle, -20, 20);
					transform.rotation = Quaternion.AngleAxis (clampedAngle, Vector3.forward);
				} else if (Input.touchCount <= 0) {
					Vector2 touchPosition = new Vector2 (Mathf.Clamp (Input.mousePosition.x, Screen.width / 2.5f, Screen.width) - Screen.width / 3,
						Input.mousePosition.y);
					ninjaPos = Camera.main.ScreenToWorldPoint (touchPosition);
					transform.position = Vector2.Lerp (transform.position, ninjaPos, speed);
					Vector3 dir = Camera.main.WorldToScreenPoint (transform.position);
					Vector3 mse = Input.mousePosition - dir;
					float angle = Mathf.Atan2 (mse.y, mse.x) * Mathf.Rad2Deg;
					float clampedAngle = Mathf.Clamp (angle, -20, 20);
					transform.rotation = Quaternion.AngleAxis (clampedAngle, Vector3.forward);
				}
			} else if (Input.touchCount > 0) {
				// Min and max are both Screen.width / 8, so x is always that value (125 at width
				// 1000) and only y follows the pointer.
				Vector2 touchPosition = new Vector2 (Mathf.Clamp (Input.GetTouch (0).position.x, Screen.width / 8, Screen.width / 8),
					Input.GetTouch (0).position.y);
				ninjaPos = Camera.main.ScreenToWorldPoint (touchPosition);
				transform.position = Vector2.Lerp (transform.position, ninjaPos, speed);
				Vector2 dir = Camera.main.WorldToScreenPoint (transform.position);
				Vector2 fwd = Input.GetTouch (0).position - dir;
				float angle = Mathf.Atan2 (fwd.y, fwd.x) * Mathf.Rad2Deg;
				float clampedAngle = Mathf.Clamp (angle, -20, 20);
				transform.rotation = Quaternion.AngleAxis (clampedAngle, Vector3.forward);
			} else if (Input.touchCount <= 0) {
				Vector2 touchPosition = new Vector2 (Mathf.Clamp (Input.mousePosition.x, Screen.width / 8, Screen.width / 8),
					Input.mousePosition.y);
				ninjaPos = Camera.main.ScreenToWorldPoint (touchPosition);
				transform.position = Vector2.Lerp (transform.position, ninjaPos, speed);
				Vector3 dir = Camera.main.WorldToScreenPoint (transform.position);
				Vector3 mse = Input.mousePosition - dir;
				float angle = Mathf.Atan2 (mse.y, mse.x) * Mathf.Rad2Deg;
				float clampedAngle = Mathf.Clamp (angle, -20, 20);
				transform.rotation = Quaternion.AngleAxis (clampedAngle, Vector3.forward);
			}
		}
		
	}
	
	

}
