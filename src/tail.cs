using UnityEngine;

public partial class tail : MonoBehaviour {
	void Start () {
		CubeI = GameObject.Find ("Cube");
		cubetf = gameObject.GetComponent<Transform>();
		cubescript = CubeI.GetComponent<cube> ();
	}
	void FixedUpdate () {
		if (cubescript.turn != 0) {
			// An even turn puts the trail behind on x, an odd turn behind on z.
			if (cubescript.turn % 2 == 0) {
				Instantiate (tail1, cubetf.position + Vector3.left * 0.45F, gameObject.transform.rotation);
			} else {
				Instantiate (tail2, cubetf.position + Vector3.back * 0.45F, gameObject.transform.rotation);
			}
		}
	}
}
