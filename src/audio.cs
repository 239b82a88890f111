/*
 * Enables this object's AudioSource on a left mouse click or a Space press.
 */
using UnityEngine;

public class audio : MonoBehaviour {
	void Update () {
		if(Input.GetMouseButtonDown(0))
		{
			this.GetComponent<AudioSource> ().enabled = true;
		}
		if(Input.GetKeyDown(KeyCode.Space))
		{
			this.GetComponent<AudioSource> ().enabled = true;
		}
	}
}
