/*
 * Moves the object named Cube to a fixed position whenever anything enters this trigger.
 */
using UnityEngine;

public partial class CubeTeleporter : MonoBehaviour {
	private GameObject CubeI;
	void Start () {
		CubeI = GameObject.Find("Cube");
	}
	void Update () {

	}
	void OnTriggerEnter()
	{
		CubeI.transform.position = new Vector3 (65.2655F,-3.5F,138.1F);
	}
}
