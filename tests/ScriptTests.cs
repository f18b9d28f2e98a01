/*
 * Checks that each script shows or hides the expected GameObjects, sets and clears the Animator's
 * dans flag, and turns player and camera from touchpad axes. Objects come from Scene.Load or are
 * built by hand, and results are read back through activeSelf, GetBool and transform angles.
 */
using System;
using System.IO;
using UnityEngine;
using TouchControlsKit;
using Xunit;

// One class, as the tests share Camera.main, the touchpad and the console.
public class ScriptTests {
	/// <summary>
	/// GetField finds only public fields, so the name must match a public field of the script.
	/// </summary>
	static GameObject Field (object script, string name) {
		return (GameObject) script.GetType ().GetField (name).GetValue (script);
	}

	[Fact]
	public void GosterShowsOneAndHidesTheRestEvenItself () {
		GOSTER goster = Scene.Load<GOSTER> ();
		// Load leaves every field active, so hiding this first makes the next assert prove that
		// gosterobje turned it on.
		goster.gosterilecek.SetActive (false);
		goster.gosterobje ();
		Assert.True (goster.gosterilecek.activeSelf);
		for (int i = 1; i <= 15; i++)
			Assert.False (Field (goster, "kaybet" + i).activeSelf);

		// With kaybet7 now the same object, it ends hidden, so the hiding of kaybet7 comes after
		// the showing.
		goster.kaybet7 = goster.gosterilecek;
		goster.gosterobje ();
		Assert.False (goster.gosterilecek.activeSelf);
	}

	[Fact]
	public void IkiobjdegShowsObje1AndHidesTheOthers () {
		IKIOBJDEG ikiobjdeg = Scene.Load<IKIOBJDEG> ();
		ikiobjdeg.obje1.SetActive (false);
		ikiobjdeg.degistir ();
		Assert.True (ikiobjdeg.obje1.activeSelf);
		Assert.False (ikiobjdeg.obje2.activeSelf || ikiobjdeg.obje3.activeSelf || ikiobjdeg.obje4.activeSelf);
	}

	[Fact]
	public void KaybetHidesAllAndAnEmptyFieldStopsMidway () {
		KAYBET kaybet = Scene.Load<KAYBET> ();
		kaybet.kaybetobje ();
		for (int i = 0; i <= 15; i++)
			Assert.False (Field (kaybet, "kaybet" + i).activeSelf);

		kaybet = Scene.Load<KAYBET> ();
		// The null field throws partway: fields 0 to 4 end hidden and 6 to 15 stay shown, so the
		// fields are hidden in order from 0 and the exception stops the rest.
		kaybet.kaybet5 = null;
		Assert.Throws<NullReferenceException> (kaybet.kaybetobje);
		for (int i = 0; i <= 15; i++)
			if (i != 5)
				Assert.Equal (i > 5, Field (kaybet, "kaybet" + i).activeSelf);
	}

	[Fact]
	public void DansStartsAndStopsTheDance () {
		GameObject dancer = new GameObject ();
		Animator animator = dancer.AddComponent<Animator> ();
		Dans dans = dancer.AddComponent<Dans> ();
		dans.dansyap ();
		Assert.True (animator.GetBool ("dans"));

		TextWriter console = Console.Out;
		StringWriter log = new StringWriter ();
		// Only dansdur's output is captured, and the console is restored before the asserts so
		// later output goes to the real one.
		Console.SetOut (log);
		dans.dansdur ();
		Console.SetOut (console);
		Assert.False (animator.GetBool ("dans"));
		Assert.Equal ("tamam", log.ToString ().Trim ());
	}

	[Fact]
	public void TouchpadTurnsThePlayerAndClampsTheNegatedPitch () {
		Camera.main = new GameObject ().AddComponent<Camera> ();
		// Starting at yaw 30 and roll 5, the expected (-60, 30, 0) shows yaw kept and roll reset
		// to 0 while the pitch is set.
		Camera.main.transform.localEulerAngles = new Vector3 (0, 30, 5);
		GameObject player = new GameObject ();
		player.AddComponent<Examples.FirstpersonContolbulent> ();
		InputManager.SetAxis ("Touchpad", "Horizontal", 0.5f);
		InputManager.SetAxis ("Touchpad", "Vertical", 1f);
		for (int frame = 0; frame < 6; frame++)
			player.SendMessage ("Update");
		// From 0 over six frames with Horizontal 0.5 this is 6 degrees a frame.
		Assert.Equal (36, player.transform.localEulerAngles.y);
		Vector3 camera = Camera.main.transform.localEulerAngles;
		Assert.Equal ((-60f, 30f, 0f), (camera.x, camera.y, camera.z));
	}
}
