using UnityEngine;

/// <summary>
/// Hidden 1000 below at start; on trigger it pops up, climbs to -16.5, then drops to -17 and stops.
/// </summary>
public class zhuangszshang1 : MonoBehaviour
{
    public GameObject zhuangss;
    private float cc;
    private float dd;
    private float ee;
    private float ff;
    // Start is called before the first frame update
    void Start()
    {
        cc = 0f;
        dd = 0;
        ff = 0;
        ee=0;
    }

    // Update is called once per frame
    void Update()
    {
        if(cc == 0)
        {
            // cc set nonzero so the hide runs once on the first frame.
            cc = 1234f;
            zhuangss.transform.position = zhuangss.transform.position - new Vector3(0,1000,0);
        }
        if(ff!=0)
        {
            if(dd != 0f)
            {
                // Rises 0.8 per frame below -16.5; once ee is set the descent of 1.2 per frame
                // runs in the same frame.
                if(zhuangss.transform.position.y<-16.5f)
                {
                    zhuangss.transform.position = zhuangss.transform.position + new Vector3(0,0.8f,0);
                }
                else
                {
                    ee = 1f;
                }
                // ee stays 1 after the first peak, so after a repeat trigger each rise is undone by
                // the descent in the same frame until it is below -17 again.
                if(ee == 1)
                {
                    if(zhuangss.transform.position.y>-17)
                    {
                        zhuangss.transform.position = zhuangss.transform.position - new Vector3(0,1.2f,0);
                    }
                    else
                    {
                        ff = 0f;
                    }
                }
            }
        }
    }
    void OnTriggerEnter()
    {
        // The first entry adds 996, four short of the 1000 lowered, leaving it below its scene
        // height to climb.
        if(dd == 0)
        {
            zhuangss.transform.position = zhuangss.transform.position + new Vector3(0,996,0);
        }
        dd = 12;
        ff = 11;
    }
}
