/*
 * Teleports the cube to mubiao1's position and rotation on the first trigger entry, and to
 * mubiao2's on every later entry.
 */
using UnityEngine;

public class t7transs : MonoBehaviour
{
    private GameObject cubee;
    public GameObject mubiao1;
    public GameObject mubiao2;
    private float c;
    // Start is called before the first frame update
    void Start()
    {
        cubee = GameObject.Find("Cube");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    void OnTriggerEnter()
    {
        // This test comes before the c == 0 branch, so the entry that sets c to 1 does not also
        // move the cube to mubiao2.
        if(c == 1)
        {
            cubee.transform.position = mubiao2.transform.position;
            cubee.transform.rotation = mubiao2.transform.rotation;   
        }
        if(c == 0)
        {
            cubee.transform.position = mubiao1.transform.position;
            cubee.transform.rotation = mubiao1.transform.rotation;
            c = 1;
        }
    }
}
