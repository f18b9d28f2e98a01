/*
 * kaybetobje deactivates all sixteen referenced objects, kaybet0 through kaybet15, in field order
 * and activates nothing; calling it again changes nothing further.
 */
using UnityEngine;

public class KAYBET : MonoBehaviour {
	public GameObject kaybet0;
	public GameObject kaybet1;
	public GameObject kaybet2;
	public GameObject kaybet3;
	public GameObject kaybet4;
	public GameObject kaybet5;
	public GameObject kaybet6;
	public GameObject kaybet7;
	public GameObject kaybet8;
	public GameObject kaybet9;
	public GameObject kaybet10;
	public GameObject kaybet11;
	public GameObject kaybet12;
	public GameObject kaybet13;
	public GameObject kaybet14;
	public GameObject kaybet15;

	public void kaybetobje()
	{
		// Every field must be assigned in the Inspector; an unassigned one throws at its SetActive
		// call and leaves the objects after it still active.
		kaybet0.SetActive (false);
		kaybet1.SetActive (false);
		kaybet2.SetActive (false);
		kaybet3.SetActive (false);
		kaybet4.SetActive (false);
		kaybet5.SetActive (false);
		kaybet6.SetActive (false);
		kaybet7.SetActive (false);
		kaybet8.SetActive (false);
		kaybet9.SetActive (false);
		kaybet10.SetActive (false);
		kaybet11.SetActive (false);
		kaybet12.SetActive (false);
		kaybet13.SetActive (false);
		kaybet14.SetActive (false);
		kaybet15.SetActive (false);
	}
}
