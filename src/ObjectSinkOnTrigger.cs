using UnityEngine;

public class ObjectSinkOnTrigger : MonoBehaviour
{
    public GameObject targetObject;
    public GameObject planee;
    private float c;
    // Start is called before the first frame update
    void Start()
    {
        // Finds Plane at start, overwriting whatever was assigned in the Inspector.
        planee = GameObject.Find("Plane");
    }

    // Update is called once per frame
    void Update()
    {
        // Lowers targetObject 0.5 per frame until y is -10 or below, so the speed depends on frame
        // rate here.
        if(c == 1)
        {
            if(targetObject.transform.position.y > -10)
            {
                targetObject.transform.position = targetObject.transform.position - new Vector3(0,0.5f,0);
            }
            else
            {
                c = 0;
            }
        }
    }
    void OnTriggerEnter()
    {
        c = 1;
    }
}
