/*
 * On trigger entry, teleports the object named "Cube" to a fixed point, gives it and both tail
 * objects the bluecube material, changes the main camera's camera component and shows the plane's
 * renderer.
 */
using UnityEngine;

public class BlueCubeSwitch : MonoBehaviour
{
    private GameObject CubeI;
    private GameObject tail1;
    private GameObject tail2;
    private camera mainCamera;
    private GameObject planee;
    private Material bluecub;
    // Start is called before the first frame update
    void Start()
    {
        CubeI = GameObject.Find("Cube");
        tail1 = GameObject.Find("tail01");
        tail2 = GameObject.Find("tail02");
        mainCamera = GameObject.Find("Camera").GetComponent<camera>();
        planee = GameObject.Find("Plane");
        bluecub = Resources.Load<Material>("materials/bluecube");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    void OnTriggerEnter()
    {
        CubeI.transform.position = new Vector3(0,0,43.15f);
        CubeI.GetComponent<MeshRenderer>().material = bluecub;
        tail2.GetComponent<MeshRenderer>().material = bluecub;
        tail1.GetComponent<MeshRenderer>().material = bluecub;
        mainCamera.camera_speed = 3.2f;
        // This divides rather than sets, so repeated entries compound: 6 becomes 4, then about
        // 2.67, while camera_speed stays 3.2.
        mainCamera.camera_to_cube = mainCamera.camera_to_cube/1.5f;
        planee.GetComponent<MeshRenderer>().enabled = true;
    }
}
