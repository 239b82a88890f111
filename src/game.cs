/*
 * Pressing R reloads scene 01, and each T press shifts the object named T 500 units along x.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public partial class game : MonoBehaviour {
	private GameObject targetObject;
	void Start () {
		targetObject = GameObject.Find ("T");
	}
	void Update () {
		if (Input.GetKeyDown (KeyCode.R)) {
			SceneManager.LoadScene ("01");
		}
		if (Input.GetKeyDown (KeyCode.T)) {
			targetObject.transform.position += new Vector3 (500F, 0F, 0F);
		}
	}
}
