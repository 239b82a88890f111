using UnityEngine;

public partial class sanmo : MonoBehaviour {
	void FixedUpdate () {
		if(c != 0)
		{
			c++;
			// The camera waits 80 physics steps after the trigger, then tilts.
			if(c > 80){
				// It adds 2 degrees per step until x reaches 135 and y reaches 45.
				if (CAMTF.localEulerAngles.x < 135F) {
					CAMTF.localEulerAngles = CAMTF.localEulerAngles + new Vector3 (2F, 0, 0);
				}
				if (CAMTF.localEulerAngles.y < 45F) {
					CAMTF.localEulerAngles = CAMTF.localEulerAngles + new Vector3 (0, 2F, 0);
				}
			}
		}
	}
}
