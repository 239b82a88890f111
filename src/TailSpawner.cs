using UnityEngine;

public class TailSpawner : MonoBehaviour
{
    public GameObject tail1;
    public GameObject tail2;
    private Transform cubetf;
    private GameObject CubeI;
    private CubeController cubescript;
    // Start is called before the first frame update
    void Start()
    {
        CubeI = GameObject.Find("Cube");
        cubetf = this.gameObject.GetComponent<Transform>();
        cubescript = CubeI.GetComponent<CubeController>();
    }

    // Update is called once per frame
    void FixedUpdate()
    {
        // Spawns a tail every fixed step once turning begins, alternating tail1 and tail2 with
        // turn parity.
        if(cubescript.turn != 0)
        {
            if(cubescript.turn % 2 == 0)
            {
                // The piece is 0.7 behind on the heading, and the odd case is rotated 90°.
                Instantiate(tail1,cubetf.position + 0.7f*new Vector3(-Mathf.Cos(Mathf.Deg2Rad*cubetf.eulerAngles.y),0,Mathf.Sin(Mathf.Deg2Rad*cubetf.eulerAngles.y)),this.gameObject.transform.rotation);
            }
            else
            {
                Instantiate(tail2,cubetf.position + 0.7f*new Vector3(-Mathf.Cos(Mathf.Deg2Rad*(cubetf.eulerAngles.y-90)),0,Mathf.Sin(Mathf.Deg2Rad*(cubetf.eulerAngles.y-90))),this.gameObject.transform.rotation);
            }
        }
    }
}
