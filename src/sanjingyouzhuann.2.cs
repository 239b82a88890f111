using UnityEngine;

public partial class sanjingyouzhuann : MonoBehaviour {

	void Start () {
		ercamera = GameObject.Find ("Cameraerzhuan");
		mcamera = GameObject.Find ("Camera");
		yicamera = GameObject.Find ("Camerayizhuan");
	}

	/// <summary>
	/// Entering switches back to the main camera and turns both turned cameras off.
	/// </summary>
	void OnTriggerEnter()
	{
		yicamera.GetComponent<Camera> ().enabled = false;
		ercamera.GetComponent<Camera> ().enabled = false;
		mcamera.GetComponent<Camera> ().enabled = true;
	}
}
