using UnityEngine;

public partial class sanmo : MonoBehaviour {
	void FixedUpdate () {
		if(c != 0)
		{
			c++;
			// The camera waits 80 physics steps after the trigger, then tilts.
			if(c > 80){
				// It adds 2 degrees per step until x reaches 135 and y reaches 45, counted in tilt,
				// as the angles read back keep x within -90..90.
				if (tilt.x < 135F) {
					tilt = tilt + new Vector3 (2F, 0, 0);
					CAMTF.localEulerAngles = tilt;
				}
				if (tilt.y < 45F) {
					tilt = tilt + new Vector3 (0, 2F, 0);
					CAMTF.localEulerAngles = tilt;
				}
			}
		}
	}
}
