// The start: plays the engine's part for a small scene and no more.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using TouchControlsKit;

public static class Scene {
	// As a saved scene: the script on a new object, its own GameObject fields filled.
	public static T Load<T> () where T : MonoBehaviour, new () {
		// AddComponent runs Awake at once, so Awake sees every GameObject field still null; the
		// loop below fills them only afterwards.
		T script = new GameObject ().AddComponent<T> ();
		// DeclaredOnly keeps inherited fields out, so only GameObject fields declared on T itself
		// get a fresh, active object each; the rest keep their defaults.
		foreach (FieldInfo field in Fields (script))
			field.SetValue (script, new GameObject ());
		return script;
	}

	static FieldInfo[] Fields (object script) {
		return script.GetType ().GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)
			.Where (field => field.FieldType == typeof (GameObject)).ToArray ();
	}

	static void Print (object script) {
		// Each field must hold a GameObject here, which Load ensures, because a null one would
		// throw on activeSelf instead of printing.
		Console.WriteLine (script.GetType ().Name + ": " + string.Join (", ", Fields (script).Select (field =>
			field.Name + (((GameObject) field.GetValue (script)).activeSelf ? " shown" : " hidden"))));
	}

	public static void Main () {
		GOSTER goster = Load<GOSTER> ();
		goster.gosterobje ();
		Print (goster);
		IKIOBJDEG ikiobjdeg = Load<IKIOBJDEG> ();
		ikiobjdeg.degistir ();
		Print (ikiobjdeg);
		KAYBET kaybet = Load<KAYBET> ();
		kaybet.kaybetobje ();
		Print (kaybet);

		GameObject dancer = new GameObject ();
		Animator animator = dancer.AddComponent<Animator> ();
		// The Animator goes on first, so it is already on the object when AddComponent runs the
		// Dans script's Awake.
		Dans dans = dancer.AddComponent<Dans> ();
		dans.dansyap ();
		Console.WriteLine ("dans: " + animator.GetBool ("dans"));
		dans.dansdur ();
		Console.WriteLine ("dans: " + animator.GetBool ("dans"));

		// Camera.main is set before the player's script is added, since AddComponent runs that
		// script's Awake immediately.
		Camera.main = new GameObject ().AddComponent<Camera> ();
		GameObject player = new GameObject ();
		player.AddComponent<Examples.FirstpersonContolbulent> ();
		InputManager.SetAxis ("Touchpad", "Horizontal", 0.5f);
		InputManager.SetAxis ("Touchpad", "Vertical", 1f);
		for (int frame = 0; frame < 6; frame++)
			player.SendMessage ("Update");
		// The test drives the same inputs for six frames and expects a yaw of 36, which is 6
		// degrees a frame from a Horizontal of 0.5.
		Console.WriteLine ("player yaw: " + player.transform.localEulerAngles.y + ", camera pitch: " + Camera.main.transform.localEulerAngles.x);
	}
}
