/*
 * Drives the "dans" bool on this object's Animator, cached in Awake: dansyap sets it true, dansdur
 * clears it and logs.
 */
using UnityEngine;
using System.Collections;

public class Dans : MonoBehaviour {

	private Animator anim1;

	void Awake () {
		anim1 = GetComponent<Animator>();

	}

	public void dansyap () {

		anim1.SetBool ("dans", true);
	
	}

	/// <summary>
	/// Holds the named bool true for one frame only.
	/// </summary>
	IEnumerator TriggerAnimatorBool (string name) {
		anim1.SetBool (name, true);
		yield return null;
		anim1.SetBool (name, false);
	}
	public void dansdur () {

		anim1.SetBool ("dans", false);
		Debug.Log ("tamam");


	}
}
