using UnityEngine;

/// <summary>
/// Hides both objects 1000 below at start, then on collision brings them up and raises them to
/// fixed resting points.
/// </summary>
public class PairDropper : MonoBehaviour
{
    public GameObject firstObject;
    public GameObject secondObject;
    private float collisionCount;
    private float resetFlag;

    // Update is called once per frame
    void FixedUpdate()
    {
        // While collisionCount is nonzero, both objects climb 0.02 per fixed step until y reaches
        // -4.7, then snap to their hard-coded positions.
        if(collisionCount!=0)
        {
            if(firstObject.transform.position.y < -4.7f)
            {
                firstObject.transform.position = new Vector3(0,0.02f,0) + firstObject.transform.position;
            }
            else
            {
                firstObject.transform.position = new Vector3(62.28f,-4.7f,142.7f);
                collisionCount = 0;
            }
            if(secondObject.transform.position.y < -4.7f)
            {
                secondObject.transform.position = new Vector3(0,0.02f,0) + secondObject.transform.position;
            }
            else
            {
                secondObject.transform.position = new Vector3(67.68f,-4.7f,137.56f);
                // Either object reaching the top clears collisionCount, so the other may stop
                // short of its resting point.
                collisionCount = 0;
            }
        }
        else if(resetFlag == 0)
        {
            firstObject.transform.position = firstObject.transform.position - new Vector3(0,1000,0);
            secondObject.transform.position = secondObject.transform.position - new Vector3(0,1000,0);
            resetFlag=resetFlag+1;
        }
    }
    void OnCollisionEnter()
    {
        // Adds 998, two short of the 1000 lowered, so each object starts just below its original
        // height and climbs back.
        firstObject.transform.position = new Vector3(0,998f,0) + firstObject.transform.position;
        secondObject.transform.position = new Vector3(0,998f,0) + secondObject.transform.position;
        collisionCount = collisionCount + 1;
    }
}
