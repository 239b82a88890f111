/*
 * While Space, the left mouse button or the cube's spase value is active and the cube is near,
 * grows this light's range by 2 per physics step. Otherwise it shrinks the range by 0.5 toward 2.
 */
using UnityEngine;

public partial class haloo : MonoBehaviour {
	void Start () {
		haloLight = this.gameObject.GetComponent<Light>();
		CubeI = GameObject.Find ("Cube");
		cubescript = CubeI.GetComponent<CubeController> ();
		cube_tf = CubeI.GetComponent<Transform> ();
		ownTransform = this.gameObject.GetComponent<Transform> ();
	}
	float distance = 9999999F;
	void FixedUpdate () {
		// This is the squared horizontal distance, so the limit of 200 means about 14.1 units.
		distance = Mathf.Abs((ownTransform.position.x - cube_tf.position.x) * (ownTransform.position.x - cube_tf.position.x) + (ownTransform.position.z - cube_tf.position.z) * (ownTransform.position.z - cube_tf.position.z));
		if (Input.GetKey (KeyCode.Space) || Input.GetMouseButton(0) || cubescript.spase != 0F)
		{
			if (distance < 200F) {
				haloLight.range += 2F;
			}
		}
		else{
			// A range of 2.4 drops to 1.9 and then stops.
			if (haloLight.range > 2F) {
				haloLight.range -= 0.5F;
			}
		}
	
	}
}
