/*
 * When anything enters this trigger, moves the Cube to a fixed point, gives it and both tails the
 * bluecube material loaded in Start, sets camera speed to 3.2, shrinks camera_to_cube and shows
 * the Plane's renderer.
 */
using UnityEngine;

public partial class FirstStageController : MonoBehaviour {
	private GameObject CubeI;
	private GameObject tail1;
	private GameObject tail2;
	private camera mainCamera;
	private GameObject planee;
	private Material bluecub;
	void Start () {
		CubeI = GameObject.Find("Cube");
		tail1 = GameObject.Find ("tail01");
		tail2 = GameObject.Find ("tail02");
		mainCamera = GameObject.Find ("Camera").GetComponent<camera>();
		planee = GameObject.Find ("Plane");
		bluecub = Resources.Load<Material> ("materials/bluecube");
	}
	void Update () 
	{
	}
	void OnTriggerEnter()
	{
		
		CubeI.transform.position = new Vector3 (0,0,43.15F);
		CubeI.GetComponent<MeshRenderer> ().material = bluecub;
		tail2.GetComponent<MeshRenderer> ().material = bluecub;
		tail1.GetComponent<MeshRenderer> ().material = bluecub;
		mainCamera.camera_speed = 3.2F;
		// Each entry divides again, so 6 becomes 4, then about 2.67.
		mainCamera.camera_to_cube = mainCamera.camera_to_cube / 1.5F;
		planee.GetComponent<MeshRenderer> ().enabled = true;
	}
}
