/*
 * On trigger entry, enables the camera on the object named "Camerayizhuan" and disables the one on
 * "Camera", which hands rendering from one to the other.
 */
using UnityEngine;

public class CameraSwitchOnTrigger : MonoBehaviour
{
    private GameObject mcamera;
    private GameObject yicamera;
    // Start is called before the first frame update
    void Start()
    {
        mcamera = GameObject.Find("Camera");
        yicamera = GameObject.Find("Camerayizhuan");
    }
    void OnTriggerEnter()
    {
        yicamera.GetComponent<Camera>().enabled = true;
        mcamera.GetComponent<Camera>().enabled = false;
    }
}
