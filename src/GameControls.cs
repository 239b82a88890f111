using UnityEngine;
using UnityEngine.SceneManagement;

public class GameControls : MonoBehaviour
{
    private GameObject targetObject;
    private float c;
    // Start is called before the first frame update
    void Start()
    {
        targetObject = GameObject.Find("T");
    }

    // Update is called once per frame
    void Update()
    {
        // R reloads scene "01", restarting from the beginning.
        if(Input.GetKeyDown(KeyCode.R))//重开
        {
            SceneManager.LoadScene("01");
        }
        if(Input.GetKeyDown(KeyCode.T))
        {
            targetObject.transform.position = targetObject.transform.position + new Vector3(500,0,0);
        }
        // On the first frame "T" is moved 1000 along -x; each T press then moves it 500 back, so
        // two presses restore its scene position.
        if(c==0)
        {
            targetObject.transform.position = targetObject.transform.position - new Vector3(1000,0,0);
            c = c+1;
        }
    }
}
