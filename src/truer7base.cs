using UnityEngine;

public class truer7base : MonoBehaviour
{
    private Material bai;
    private Material hei;
    // Start is called before the first frame update
    void Start()
    {
        bai = Resources.Load<Material>("materials/r6z3");
        hei = Resources.Load<Material>("materials/black");
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// The platform shows r6z3 while the cube touches it and black after it leaves; other colliders
    /// do not change it.
    /// </summary>
    void OnCollisionEnter(Collision e)
    {
        if(e.collider.name == "Cube")
        {
            this.gameObject.GetComponent<MeshRenderer>().material = bai;
        }
    }
    void OnCollisionExit(Collision ee)
    {
        if(ee.collider.name == "Cube")
        {
            this.gameObject.GetComponent<MeshRenderer>().material = hei;
        }
    }
}
