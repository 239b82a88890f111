/*
 * Lowers the hidden object by 2000 on the first Update. The first trigger entry raises it by 2000
 * again on the next Update. Every entry sets c, and after that the plane sinks 0.05 per frame with
 * no stop.
 */
using UnityEngine;

public class r6start : MonoBehaviour
{
    public GameObject planee;
    public GameObject hiddenObject;
    private float c;
    private float rstart;
    private float cc;
    // Start is called before the first frame update
    void Start()
    {
        planee = GameObject.Find("Plane");
    }

    // Update is called once per frame
    void Update()
    {
        if(c == 1)
        {
            planee.transform.position = planee.transform.position - new Vector3(0,0.05f,0);
        }
        if(rstart == 1)
        {
            hiddenObject.transform.position = hiddenObject.transform.position + new Vector3(0,2000,0);
            rstart = 2;
        }
        if(cc == 0)
        {
            hiddenObject.transform.position = hiddenObject.transform.position - new Vector3(0,2000,0);
            cc = 1231;
        }
    }
    void OnTriggerEnter()
    {
        c = 1;
        if(rstart == 0)
        {
            rstart = 1;
        }
    }
}
