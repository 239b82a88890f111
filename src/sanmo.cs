using UnityEngine;

public partial class sanmo : MonoBehaviour
{
    private GameObject CubeI;
    private GameObject tail1;
    private GameObject tail2;
    private Camera CAM;
    private Transform CAMTF;
    private Material redcub;
    private Vector3 tilt;
    // Start is called before the first frame update
    private float c;
    void Start()
    {
        CubeI = GameObject.Find("Cube");
        tail1 = GameObject.Find("tail01");
        tail2 = GameObject.Find("tail02");
        CAM = GameObject.Find("Camerasan").GetComponent<Camera>();
        CAMTF = GameObject.Find("Camerasan").GetComponent<Transform>();
        tilt = CAMTF.localEulerAngles;
        redcub = Resources.Load<Material>("materials/redcube");
    }

    /// <summary>
    /// Teleports the cube to a fixed point and paints the cube and both tails red; c counts entries
    /// and then the steps after them, from which sanmo.Tilt.cs tilts the camera.
    /// </summary>
    void OnTriggerEnter()
    {
        CubeI.transform.position = new Vector3(70,-1.95f,137.58f);
        CubeI.GetComponent<MeshRenderer>().material = redcub;
        tail2.GetComponent<MeshRenderer>().material = redcub;
        tail1.GetComponent<MeshRenderer>().material = redcub;
        c = c+1;
    }
}
