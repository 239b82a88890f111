/*
 * Runs a camera handover after a trigger entry, which sets three flags. FixedUpdate then cuts
 * Camera4's blur radius by 10 per step and moves the plane far below. It also glides Camera4
 * toward the main camera for 99 steps and then swaps which camera is enabled, after which it
 * tightens the main camera's follow values once.
 */
using UnityEngine;

public class CameraSwitchSequence : MonoBehaviour
{
    private GameObject mcam;
    private GameObject dcam;
    private GameObject cam4;
    private GameObject planee;
    private float c;
    private float glideSteps;
    private float cami; 
    private CameraFilterPack_Blur_Movie blur;
    private float vcam;
    /// <summary>
    /// This is the Lerp fraction, and it rises 0.01 per glide step, so the glide speeds up: 0.06 on
    /// step 1, reaching 1 near step 95, where Lerp lands on the target.
    /// </summary>
    private float a=0.05f;
    // Start is called before the first frame update
    void Start()
    {
        dcam = GameObject.Find("Camerasan");
        cam4 = GameObject.Find("Camera4");
        mcam = GameObject.Find("Camera");
        planee = GameObject.Find("Plane");
        blur = cam4.GetComponent<CameraFilterPack_Blur_Movie>();
    }

    // Update is called once per frame
    void FixedUpdate()
    { 
        if(vcam == 1)
        {
            blur.Radius = blur.Radius - 10f; 
            if(blur.Radius<11)
            {
                blur.Radius = 0;
                vcam = 2;
            }
        }
        if(c == 1)
        {
            glideSteps=glideSteps+1;
            a = a + 0.01f;
            planee.transform.position = new Vector3(0,-1000f,0);
            if(glideSteps<100)
            {
                cam4.transform.rotation = Quaternion.Lerp(cam4.transform.rotation,mcam.transform.rotation,a);
                cam4.transform.position = Vector3.Lerp(cam4.transform.position, mcam.transform.position, a);
            }
            if(glideSteps>99)
            {
                mcam.GetComponent<Camera>().enabled = true;
                cam4.GetComponent<Camera>().enabled = false;
                // cami keeps the divide by 4 and the doubling from repeating on every step past
                // 99, until a new trigger entry sets it back to 1.
                if(cami == 1)
                {  
                mcam.GetComponent<camera>().camera_to_cube = mcam.GetComponent<camera>().camera_to_cube/4;
                mcam.GetComponent<camera>().camera_speed = mcam.GetComponent<camera>().camera_speed*2;
                cami=2;
                }
            }
        }
    }
    void OnTriggerEnter()
    {
        c = 1;
        vcam = 1;
        cami = 1;
    }
}
