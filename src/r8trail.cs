using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Follows the cube at the offset captured in Start, with a random vertical jitter each frame.
/// </summary>
public class r8trail : MonoBehaviour
{
    private GameObject cubee;
    public Vector3 offsett;
    public Vector3 final;
    public Vector3 smoothVelocity;
    // Start is called before the first frame update
    void Start()
    {
        cubee = GameObject.Find("Cube");
        offsett = cubee.transform.position - this.transform.position;
    }

    // Update is called once per frame
    void Update()
    {
        final = cubee.transform.position - offsett;
        // The target y jumps by up to ±80 every frame; the 0.5 second smoothing turns that into a
        // wobble rather than teleporting.
        this.transform.position = Vector3.SmoothDamp(this.transform.position,new Vector3(final.x,final.y + Random.Range(-80,80),final.z),ref smoothVelocity,0.5f);
    }
}
