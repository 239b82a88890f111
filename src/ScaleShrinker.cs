using UnityEngine;

/// <summary>
/// At start stretches one horizontal axis ×3; on collision shrinks it back toward the original size
/// in tenths.
/// </summary>
public class ScaleShrinker : MonoBehaviour
{
    private Transform tf;
    private float a;
    private float b;
    private float c;
    private float cc;
    private float xiao;
    // Start is called before the first frame update
    void Start()
    {
        tf = this.gameObject.GetComponent<Transform>();
        a = tf.localScale.x;
        b = tf.localScale.y;
        c = tf.localScale.z;
    }

    // Update is called once per frame
    void FixedUpdate()
    {
        // A scale of exactly 2 on x or z picks the stretched axis; the other axis's stored size is
        // zeroed so it never shrinks.
        if(cc==0)
        {
            if(a ==2)
            {
                // E.g. scale (2,1,1) becomes (6,1,1); y and z are multiplied by 3 then reduced by
                // twice themselves.
                tf.localScale = tf.localScale*3-new Vector3(0,b*2,c*2);
                cc = 20;
                c = 0;
            }
            if(c ==2)
            {
                tf.localScale = tf.localScale*3-new Vector3(a*2,b*2,0);
                cc = 20;
                a = 0;
            }
        }
        if(xiao!=0)
        {
            // Each step removes a tenth of the original size, stopping within 0.1 of it; xiao
            // counts down from 200000.
            if(tf.localScale.x > a+0.1f)
            {
                if(tf.localScale.z > c+0.1f)
                {tf.localScale = tf.localScale - new Vector3(a/10,0,c/10);}
            }
            xiao = xiao - 1;
        }
    }
    void OnCollisionEnter()
    {
        xiao = 200000f;
    }
}
