using UnityEngine;

/// <summary>
/// Another version of sanpingmian: hides the plane, then raises it 0.1 per frame once the cube has
/// turned.
/// </summary>
public partial class PlaneRiseOnTurn : MonoBehaviour {
	private float risenFrames;
	private GameObject CubeI;
	private CubeController cubescript;
	private float positionReset;
	void Start () {
		risenFrames = 0F;
		CubeI = GameObject.Find("Cube");
		cubescript = CubeI.GetComponent<CubeController> ();
		positionReset = 0;
	}
	void FixedUpdate () {
	}
	void Update()
	{
		if (positionReset == 0) {
			// On the first frame it drops 96 units and is hidden.
			transform.position = transform.position-new Vector3(0,96,0);
			gameObject.GetComponent<MeshRenderer> ().enabled = false;
			// Any nonzero value marks the reset as done.
			positionReset = 123456789;
		}
		if (cubescript.turn != 0) {
			risenFrames++;
			// The plane rises 0.1 per frame while cubescript.turn is nonzero, then sticks at a
			// fixed place.
			if (transform.position.y < -4) {
				transform.position = transform.position + new Vector3 (0, 0.1F, 0);
			} else {
				transform.position = new Vector3 (499, -4F, 499);
			}
		}
	}
}
