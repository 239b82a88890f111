/*
 * Every physics step while CubeController's turn is nonzero, clones a tail piece beside this
 * object, leaving a trail.
 */
using UnityEngine;

public partial class tail : MonoBehaviour {
	public GameObject tail1;
	public GameObject tail2;
	private GameObject CubeI;
	private Transform cubetf;
	private CubeController cubescript;
	void Start () {
		CubeI = GameObject.Find ("Cube");
		// This is this object's own transform, not the cube's.
		cubetf = gameObject.GetComponent<Transform>();
		cubescript = CubeI.GetComponent<CubeController> ();
	}
	void FixedUpdate () {
		if (cubescript.turn != 0) {
			// Even turns place tail1 0.45 left, odd turns place tail2 0.45 back.
			if (cubescript.turn % 2 == 0) {
				Instantiate (tail1, cubetf.position + Vector3.left * 0.45F, gameObject.transform.rotation);
			} else {
				Instantiate (tail2, cubetf.position + Vector3.back * 0.45F, gameObject.transform.rotation);
			}
		}
	}
}
