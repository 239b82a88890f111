using UnityEngine;

public class ObjectRiseOnTrigger : MonoBehaviour
{
    public GameObject targetObject;
    private float c;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void FixedUpdate()
    {
        // Raises targetObject 0.5 per fixed step until y reaches -3; large steps can overshoot by
        // up to 0.5.
        if(c == 1)
        {
            if(targetObject.transform.position.y < -3f)
            {
                targetObject.transform.position = targetObject.transform.position + new Vector3(0,0.5f,0);
            }
            else
            {
                c = 0;
            }
        }
    }
    /// <summary>
    /// Any trigger entry starts or restarts the rise.
    /// </summary>
    void OnTriggerEnter()
    {
        c = 1;
    }
}
