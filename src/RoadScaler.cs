/*
 * Stretches a road piece whose recorded x or z scale is exactly 2 to three times its length on the
 * first physics step. After a collision, it shrinks that axis back in tenth-of-base steps.
 */
using UnityEngine;

public partial class RoadScaler : MonoBehaviour {
	private Transform ownTransform;
	private float baseScaleX;
	private float baseScaleY;
	private float baseScaleZ;
	private float scaleDone;
	private float shrinkTimer;
	void Start () {
		ownTransform = gameObject.GetComponent<Transform> ();
		baseScaleX = ownTransform.localScale.x;
		baseScaleY = ownTransform.localScale.y;
		baseScaleZ = ownTransform.localScale.z;
	}
	void FixedUpdate () {
		if (scaleDone == 0) {
			if (baseScaleX == 2) {
				// y and z come out at their recorded values. Zeroing baseScaleZ stops the next
				// check from firing and makes the shrink leave z unchanged.
				ownTransform.localScale = ownTransform.localScale * 3 - new Vector3(0, baseScaleY * 2, baseScaleZ * 2);
				scaleDone = 20F;
				baseScaleZ = 0;
			}
			if (baseScaleZ == 2) {
				ownTransform.localScale = ownTransform.localScale * 3 - new Vector3(baseScaleX * 2, baseScaleY * 2, 0);
				scaleDone = 20F;
				baseScaleX = 0;
			}
		}
		if (shrinkTimer != 0) {
			if (ownTransform.localScale.x > baseScaleX + 0.1F) {
				if (ownTransform.localScale.z > baseScaleZ + 0.1F) {
					// Example: a base x of 2 stretched to 6 loses 0.2 per step and stops at about
					// 2 after 20 steps.
					ownTransform.localScale = ownTransform.localScale - new Vector3(baseScaleX / 10, 0, baseScaleZ / 10);
				}
			}
			shrinkTimer = shrinkTimer - 1;
		}
	}
	void OnCollisionEnter()
	{
		shrinkTimer = 200000;
	}
}
