/*
 * On trigger entry, disables the cameras on "Camerayizhuan" and "Cameraerzhuan" and enables the
 * one on "Camera". This returns rendering to the main camera whichever of the other two was
 * active.
 */
using UnityEngine;

public class sanjingyouzhuann : MonoBehaviour
{
    private GameObject ercamera;
    private GameObject mcamera;
    private GameObject yicamera;
    // Start is called before the first frame update
    void Start()
    {
        ercamera = GameObject.Find("Cameraerzhuan");
        mcamera = GameObject.Find("Camera");
        yicamera = GameObject.Find("Camerayizhuan");
    }
    void OnTriggerEnter()
    {
        yicamera.GetComponent<Camera>().enabled = false;
        ercamera.GetComponent<Camera>().enabled = false;
        mcamera.GetComponent<Camera>().enabled = true;
    }
}
