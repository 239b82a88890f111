/*
 * Moves the object 96 down on the first fixed step and disables its renderer, which nothing here
 * enables again. Once the CubeController's turn is nonzero, it raises the object 0.15 per step
 * until y reaches -4.
 */
using UnityEngine;

public class sanpingmian : MonoBehaviour
{
    private float risenFrames;
    private GameObject CubeI;
    private CubeController cubescript;
    private float positionReset;
    private float stopp;
    // Start is called before the first frame update
    void Start()
    {
        risenFrames = 0;
        CubeI = GameObject.Find("Cube");
        cubescript = CubeI.GetComponent<CubeController>();
        positionReset = 0;
        stopp = 0;
    }

    // Update is called once per frame
    void FixedUpdate()
    {
        if(positionReset == 0)
        {
        this.transform.position = this.transform.position - new Vector3 (0,96,0);
        this.gameObject.GetComponent<MeshRenderer>().enabled = false;
        positionReset = 123456789f;
        }
        if(cubescript.turn != 0 && stopp == 0)
        {
            risenFrames++;
            if(transform.position.y < -4)
            {
                transform.position = transform.position + new Vector3(0,0.15f,0);
            }
            else
            {
                // When it snaps to this fixed point, stopp latches, so later turns never move it
                // again.
                transform.position = new Vector3(499,-4,499);
                stopp = 1;
            }
        }
    }
}
