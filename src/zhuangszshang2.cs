/*
 * Lowers zhuangss by 1000 on the first Update. On the second entry by "Cube", it raises the object
 * 996. It then climbs 0.8 per frame to -16.5 and sinks 1.2 per frame until it is below -17. gg
 * counts entries from 0 to 2 and gates this.
 */
using UnityEngine;

public class zhuangszshang2 : MonoBehaviour
{
    public GameObject zhuangss;
    private float cc;
    private float dd;
    private float ee;
    private float ff;
    private float gg;
    // Start is called before the first frame update
    void Start()
    {
        cc = 0f;
        dd = 0;
        ff = 0;
        ee=0;
        gg = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if(cc == 0)
        {
            cc = 1234f;
            zhuangss.transform.position = zhuangss.transform.position - new Vector3(0,1000,0);
        }
        if(gg == 2)
        {if(ff!=0)
        {
            if(dd != 0f)
            {
                if(zhuangss.transform.position.y<-16.5f)
                {
                    zhuangss.transform.position = zhuangss.transform.position + new Vector3(0,0.8f,0);
                }
                else
                {
                    ee = 1f;
                }
                // ee is tested right after it is set, so the frame that finds y at or above -16.5
                // also lowers the object by 1.2.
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
        }}
    }
    void OnTriggerEnter(Collider collider)
    {
        if(collider.name == "Cube")
        {
        dd = 12;
        ff = 11;
        // Only the second qualifying entry raises the object; later entries only set dd and ff
        // again.
        if(gg == 1)
        {
            gg = 2;
            zhuangss.transform.position = zhuangss.transform.position + new Vector3(0,996,0);
        }
        else if(gg == 0)
        {
            gg = 1;
        }
        }
    }
}
