using UnityEngine;

public class IKIOBJDEG : MonoBehaviour {
	public GameObject obje1;
	public GameObject obje2;
	public GameObject obje3;
	public GameObject obje4;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Shows obje1 and hides the other three; an empty field throws midway.
	/// </summary>
	public void degistir()
	{
		
		obje1.SetActive (true);
		obje2.SetActive (false);
		obje3.SetActive (false);
		obje4.SetActive (false);

	}
}
