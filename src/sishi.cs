/*
 * When the object named "Cube" collides with this one, moves the object at "other/40" to a random
 * spot ahead of the cube and gives it a random rotation.
 */
using UnityEngine;

public class sishi : MonoBehaviour
{
    private GameObject sishig;
    private GameObject cubeI;
    // Start is called before the first frame update
    void Start()
    {
        sishig = GameObject.Find("other/40");
        cubeI = GameObject.Find("Cube");
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnCollisionEnter(Collision e)
    {
        if(e.collider.name == "Cube")
        {
            // Range(1,3) yields 1 or 2, so either axis is chosen half the time; the offset is 10
            // to 14 along that axis and 3 to 6 up.
            if(Random.Range(1,3)==1)
            sishig.transform.position = cubeI.transform.position + Vector3.right * 10 + Vector3.right * Random.Range(0,5) + new Vector3(0,Random.Range(3,7),0);
            else
            sishig.transform.position = cubeI.transform.position + Vector3.forward * 10 + Vector3.forward * Random.Range(0,5) + new Vector3(0,Random.Range(3,7),0);
            sishig.transform.localEulerAngles = new Vector3(Random.Range(0,90),Random.Range(0,90),Random.Range(0,90));
        }
    }
}
