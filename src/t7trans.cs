using UnityEngine;

public class t7trans : MonoBehaviour
{
    private GameObject cubee;
    public GameObject mubiao;
    // Start is called before the first frame update
    void Start()
    {
        cubee = GameObject.Find("Cube");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Any collider entering teleports the cube onto mubiao's position and rotation, without
    /// checking what entered.
    /// </summary>
    void OnTriggerEnter()
    {
        cubee.transform.position = mubiao.transform.position;
        cubee.transform.rotation = mubiao.transform.rotation;
    }
}
