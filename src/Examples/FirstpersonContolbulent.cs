/*
 * Turns the object and the main camera from Touchpad axes each frame: horizontal input yaws the
 * object, and vertical input pitches the camera within a clamped range.
 */
using UnityEngine;

namespace Examples {
	public class FirstpersonContolbulent : MonoBehaviour {
		
		private Transform myTransform;
		private Transform cameraTransform;
		
		private float rotation;
		
		
		void Awake () {
			
			myTransform = transform;
			cameraTransform = Camera.main.transform;
		}
		
		
		void Update () {
			
			float moveHorizontal = TouchControlsKit.InputManager.GetAxis( "Touchpad", "Horizontal" );
			float moveVertical = TouchControlsKit.InputManager.GetAxis( "Touchpad", "Vertical" );
			PlayerRotation( moveHorizontal, moveVertical);
		}
		
		
		void PlayerRotation (float horizontal, float vertical) {
			
			myTransform.Rotate( myTransform.rotation.x, horizontal * 12f, myTransform.rotation.z);
			
			rotation += vertical * 12.0f;
			// The accumulated pitch stays within -60..60 degrees; for example, 55 plus an input of
			// 1 (times 12) gives 67, which is clamped to 60.
			rotation = Mathf.Clamp(rotation, -60, 60);
			cameraTransform.localEulerAngles = new Vector3(-rotation, cameraTransform.localEulerAngles.y, 0);
		}
	}
}
