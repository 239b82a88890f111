/*
 * On any trigger entry, enables the Camera on Camerayizhuan and disables the one on Camera.
 */
using UnityEngine;

public partial class SingleCameraSwitch : MonoBehaviour {
	private GameObject mcamera;
	private GameObject yicamera;

	void Start () {
		mcamera = GameObject.Find ("Camera");
		yicamera = GameObject.Find ("Camerayizhuan");
	}

	void OnTriggerEnter()
	{
		yicamera.GetComponent<Camera> ().enabled = true;
		mcamera.GetComponent<Camera> ().enabled = false;
	}
}
