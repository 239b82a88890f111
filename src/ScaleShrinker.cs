using UnityEngine;

/// <summary>
/// At start stretches one horizontal axis ×3; on collision shrinks it back toward the original size
/// in tenths.
/// </summary>
public class ScaleShrinker : MonoBehaviour
{
    private Transform ownTransform;
    private float baseScaleX;
    private float baseScaleY;
    private float baseScaleZ;
    private float scaleDone;
    private float shrinkTimer;
    // Start is called before the first frame update
    void Start()
    {
        ownTransform = this.gameObject.GetComponent<Transform>();
        baseScaleX = ownTransform.localScale.x;
        baseScaleY = ownTransform.localScale.y;
        baseScaleZ = ownTransform.localScale.z;
    }

    // Update is called once per frame
    void FixedUpdate()
    {
        // A scale of exactly 2 on x or z picks the stretched axis; the other axis's stored size is
        // zeroed so it never shrinks.
        if(scaleDone==0)
        {
            if(baseScaleX ==2)
            {
                // E.g. scale (2,1,1) becomes (6,1,1); y and z are multiplied by 3 then reduced by
                // twice themselves.
                ownTransform.localScale = ownTransform.localScale*3-new Vector3(0,baseScaleY*2,baseScaleZ*2);
                scaleDone = 20;
                baseScaleZ = 0;
            }
            if(baseScaleZ ==2)
            {
                ownTransform.localScale = ownTransform.localScale*3-new Vector3(baseScaleX*2,baseScaleY*2,0);
                scaleDone = 20;
                baseScaleX = 0;
            }
        }
        if(shrinkTimer!=0)
        {
            // Each step removes a tenth of the original size, stopping within 0.1 of it;
            // shrinkTimer counts down from 200000.
            if(ownTransform.localScale.x > baseScaleX+0.1f)
            {
                if(ownTransform.localScale.z > baseScaleZ+0.1f)
                {ownTransform.localScale = ownTransform.localScale - new Vector3(baseScaleX/10,0,baseScaleZ/10);}
            }
            shrinkTimer = shrinkTimer - 1;
        }
    }
    void OnCollisionEnter()
    {
        shrinkTimer = 200000f;
    }
}
