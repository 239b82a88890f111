/*
 * Drops both rails 1000 units on the first physics step with no collision. A collision lifts them
 * back 998, and each step after that raises them 0.02 until each is pinned at its fixed point at y
 * -4.7.
 */
using UnityEngine;

public partial class RailPairController : MonoBehaviour {
	public GameObject railOne;
	public GameObject railTwo;
	private float collisionCount;
	private float resetFlag;
	void FixedUpdate () {
		if (collisionCount != 0) 
		{
			if (railOne.transform.position.y < -4.7F) 
			{
				railOne.transform.position = new Vector3 (0, 0.02F, 0) + railOne.transform.position;
			} 
			else 
			{
				railOne.transform.position = new Vector3 (62.28F,-4.7F,142.7F);
			}
			if (railTwo.transform.position.y < -4.7F) 
			{
				railTwo.transform.position = new Vector3 (0, 0.02F, 0) + railTwo.transform.position;
			} 
			else 
			{
				railTwo.transform.position = new Vector3 (67.68F,-4.7F,137.56F);
			}
		}
	else 
		{
			// resetFlag limits the drop to a single step, so later steps without a collision leave
			// the rails alone.
			if (resetFlag == 0) 
			{
				railOne.transform.position = railOne.transform.position - new Vector3(0, 1000, 0);
				railTwo.transform.position = railTwo.transform.position - new Vector3(0, 1000, 0);
				resetFlag++;
			}
		}
	}
	void OnCollisionEnter()
	{
		railOne.transform.position = new Vector3(0,998,0) + railOne.transform.position;
		railTwo.transform.position = new Vector3(0,998,0) + railTwo.transform.position;
		// The rails end 2 units below where they started, so a rail that started at -4.7 rises for
		// about 100 steps. Any nonzero count keeps the rise going.
		collisionCount += 1;
	}
}
