/*
 * Spins the object at other/0123 one degree about y every physics step. After a trigger entry, it
 * clones that object beside the cube on each step where CubeController's turn changes to a nonzero
 * value.
 */
using UnityEngine;

public partial class SpawnOnTurnController : MonoBehaviour {
	private GameObject CubeI;
	private GameObject caidan;
	private Transform caidantf;
	private Transform cubetf;
	private CubeController cubescript;
	private float spawnEnabled;
	private float previousTurn;
	void Start () {
		CubeI = GameObject.Find("Cube");
		caidan = GameObject.Find ("other/0123");
		caidantf = caidan.GetComponent<Transform> ();
		cubetf = CubeI.GetComponent<Transform> ();
		cubescript = CubeI.GetComponent<CubeController> ();
	}
	void FixedUpdate () {
		caidantf.localEulerAngles = caidantf.localEulerAngles + new Vector3(0,1,0);
		if (spawnEnabled != 0 && previousTurn != cubescript.turn && cubescript.turn != 0) {
			// On even turns the copy goes one unit forward of the cube, on odd turns one unit
			// right, with the original's current rotation.
			if (cubescript.turn % 2 == 0) {
				Instantiate (caidan, cubetf.position + Vector3.forward, caidantf.rotation);
			} else {
				Instantiate (caidan, cubetf.position + Vector3.right, caidantf.rotation);
			}
		}
		// This is recorded every step, even before the trigger, so earlier turns are not spawned
		// later.
		previousTurn = cubescript.turn;
	}
	void OnTriggerEnter()
	{
		spawnEnabled = 123411F;
	}
}
