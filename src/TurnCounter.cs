using UnityEngine;

public class TurnCounter : MonoBehaviour
{
    public CubeController cubescr;
    // Start is called before the first frame update
    void Start()
    {
        cubescr = GameObject.Find("Cube").GetComponent<CubeController>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Any collider entering counts one turn; the combo display and trail spawners read this
    /// counter.
    /// </summary>
    void OnTriggerEnter()
    {
        cubescr.turn = cubescr.turn + 1;
    }
}
