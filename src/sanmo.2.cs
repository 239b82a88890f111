using UnityEngine;

public partial class sanmo : MonoBehaviour {
	void Start () {
		CubeI = GameObject.Find("Cube");
		tail1 = GameObject.Find ("tail01");
		tail2 = GameObject.Find ("tail02");
		stageCamera = GameObject.Find ("Camerasan").GetComponent<Camera> ();
		stageCameraTransform = GameObject.Find ("Camerasan").GetComponent<Transform> ();
		redcub = Resources.Load<Material> ("materials/redcube");
	}
	void FixedUpdate () {
		if(stageTimer != 0)
		{
			stageTimer++;
			// The camera waits 80 physics steps after the trigger, then tilts.
			if(stageTimer > 80){
				// It adds 2 degrees per step until x reaches 135 and y reaches 45.
				if (stageCameraTransform.localEulerAngles.x < 135F) {
					stageCameraTransform.localEulerAngles = stageCameraTransform.localEulerAngles + new Vector3 (2F, 0, 0);
				}
				if (stageCameraTransform.localEulerAngles.y < 45F) {
					stageCameraTransform.localEulerAngles = stageCameraTransform.localEulerAngles + new Vector3 (0, 2F, 0);
				}
			}
		}
	}
	/// <summary>
	/// Moves the cube, paints it and both tails red, and starts the camera timer.
	/// </summary>
	void OnTriggerEnter()
	{
		CubeI.transform.position = new Vector3 (70F,-1.95F,137.58F);
		CubeI.GetComponent<MeshRenderer> ().material = redcub;
		tail2.GetComponent<MeshRenderer> ().material = redcub;
		tail1.GetComponent<MeshRenderer> ().material = redcub;
		stageTimer++;
	}
}
