using UnityEngine;

public class CubePositionReset : MonoBehaviour
{
    private GameObject CubeI;
    // Start is called before the first frame update
    void Start()
    {
        CubeI = GameObject.Find("Cube");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Any trigger entry returns the cube to a fixed point.
    /// </summary>
    void OnTriggerEnter()
    {
        CubeI.transform.position = new Vector3(65.2655f,-3.5f,138.1f);
    }
}
