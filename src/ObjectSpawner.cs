/*
 * Spins a template object every fixed step. Once a trigger has been entered, it drops a copy
 * beside the cube each time the CubeController's turn changes to a nonzero value. previousTurn
 * holds the last step's turn, so a copy is made only when turn changes, not on every step.
 */
using UnityEngine;

public class ObjectSpawner : MonoBehaviour
{
    public GameObject caidan;
    private Transform caidantf;
    private Transform cubetf;
    private GameObject CubeI;
    private CubeController cubescript;
    private float spawnEnabled;
    private float previousTurn;
    // Start is called before the first frame update
    void Start()
    {
        CubeI = GameObject.Find("Cube");
        caidan = GameObject.Find("other/0123");
        caidantf = caidan.GetComponent<Transform>();
        cubetf = CubeI.GetComponent<Transform>();
        cubescript = CubeI.GetComponent<CubeController>();
    }

    // Update is called once per frame
    void FixedUpdate()
    {
        caidantf.localEulerAngles = caidantf.localEulerAngles + new Vector3(0,1,0);
        if(spawnEnabled != 0 && previousTurn != cubescript.turn && cubescript.turn != 0)
        {
            // Even turns place the copy 1.2 back along z, and odd turns place it 1.2 back along x.
            if(cubescript.turn % 2 == 0)
            {
                Instantiate(caidan,cubetf.position - 1.2f*Vector3.forward,caidantf.rotation);
            }
            else
            {
                Instantiate(caidan,cubetf.position - 1.2f*Vector3.right,caidantf.rotation);
            }
        }
        previousTurn = cubescript.turn;
    }
    void OnTriggerEnter()
    {
        spawnEnabled = 123411f;
    }
}
