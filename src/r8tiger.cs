/*
 * On trigger entry, drops the main camera 1.5, sets the CubeController's r8 and tints the r9main
 * material a random colour. In that colour one channel may take any value while the other two stay
 * at 0.5 or above. Update sets the material to white once.
 */
using UnityEngine;

public class r8tiger : MonoBehaviour
{
    public CubeController cubeScript;
    private Material r9m;
    private GameObject camm;
    private float cc;
    private float r;
    private float g;
    private float b;
    private float l;
    // Start is called before the first frame update
    void Start()
    {
        cubeScript = GameObject.Find("Cube").GetComponent<CubeController>();
        r9m = Resources.Load<Material>("materials/r9main");
        camm = GameObject.Find("Camera");
    }

    // Update is called once per frame
    void Update()
    {
        if(cc == 0)
        {
            r9m.color = Color.white;
            cc = 1;
        }
    }
    void OnTriggerEnter()
    {
        camm.transform.position = camm.transform.position + new Vector3(0, -1.5f, 0);
        cubeScript.r8 = 1;
        // The integer Range excludes its maximum, so l is 1, 2 or 3, and that value picks which
        // channel is left unrestricted.
        l = Random.Range(1,4);
        if(l == 1)
        {
            g = Random.Range(0f, 1f);
            b = Random.Range(0.5f, 1f);
            r = Random.Range(0.5f, 1f);
        }
        if(l == 2)
        {
            g = Random.Range(0.5f, 1f);
            b = Random.Range(0f, 1f);
            r = Random.Range(0.5f, 1f);
        }
        if (l == 3)
        {
            g = Random.Range(0.5f, 1f);
            b = Random.Range(0.5f, 1f);
            r = Random.Range(0f, 1f);
        }
        r9m.color = new Color(r, g, b);
    }
}
