using UnityEngine;
using UnityEngine.SceneManagement;

public class tishir61 : MonoBehaviour
{
    public GameObject liftedObject;
    public GameObject sunkenObject;
    private float a;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
       // On the first frame sunkenObject is lifted 1000 up, out of play; a then becomes nonzero so
       // this happens once.
       if(a == 0)
       {
            sunkenObject.transform.position = sunkenObject.transform.position + new Vector3(0,1000,0);
            a = 12;  
       } 
    }
    /// <summary>
    /// Swaps the two objects: liftedObject goes 1000 up and sunkenObject returns to its original
    /// height. Re-entering shifts both again.
    /// </summary>
    void OnTriggerEnter()
    {
        liftedObject.transform.position = liftedObject.transform.position + new Vector3(0,1000,0);
        sunkenObject.transform.position = sunkenObject.transform.position - new Vector3(0,1000,0);
    }
}
