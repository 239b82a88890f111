using UnityEngine;

public class r9jingtou : MonoBehaviour
{
    private camera mcam;
    // Start is called before the first frame update
    void Start()
    {
        mcam = GameObject.Find("Camera").GetComponent<camera>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Every entry multiplies camera_speed by 1.5, so repeated entries compound; camera_to_cube is
    /// assigned to itself and stays unchanged.
    /// </summary>
    void OnTriggerEnter()
    {
        mcam.camera_to_cube = mcam.camera_to_cube;
        mcam.camera_speed = mcam.camera_speed * 1.5f;
    }
}
