using UnityEngine;

/// <summary>
/// Empty component; both callbacks do nothing.
/// </summary>
public class yanchitiaozheng : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
