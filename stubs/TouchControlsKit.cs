// Stand-in for the touch controls asset, which can't be had here. With no touch screen, the
// example and the tests play the finger.
using System.Collections.Generic;

namespace TouchControlsKit {
	public static class InputManager {
		static Dictionary<(string, string), float> axes = new Dictionary<(string, string), float> ();

		// That axis of that controller, 0 while untouched.
		public static float GetAxis (string controllerName, string axisName) {
			axes.TryGetValue ((controllerName, axisName), out float value);
			return value;
		}

		public static void SetAxis (string controllerName, string axisName, float value) {
			axes[(controllerName, axisName)] = value;
		}
	}
}
