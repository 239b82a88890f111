/*
 * Averages frames over a time window to show FPS and derives a combo from the cube's turn count.
 * It draws an IMGUI button bar and a centred Start button. Update refreshes the numbers, and
 * OnGUI, which may run several times per frame, reads them and writes to the CubeController's
 * banben and startt or to the cube's position. banben picks which status label is drawn.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ShowFPS_OnGUI : MonoBehaviour
{
    float timePassed;
    int m_FrameCount;
    float m_FPS;
    /// <summary>
    /// Each averaging window lasts this many seconds, and the FPS reading changes only when a
    /// window ends.
    /// </summary>
    public float fpsMeasuringDelta = 2.0f;
    private float combo;
    private CubeController cubescript;
    private Transform cube_tf;
    public float aa;
    public float bbc;
 
    // Use this for initialization
    void Start()
    {
        timePassed = 0.0f;
            cubescript = GameObject.Find("Cube").GetComponent<CubeController>();
            cube_tf  = GameObject.Find("Cube").GetComponent<Transform>();
        // These values centre the 300×120 Start button using integer division; for example, a
        // 1920×1080 screen gives 810 and 480.
        aa = Screen.width/2-150;
        bbc = Screen.height/2-60;
    }
    // Update is called once per frame
    void Update()
    {
        m_FrameCount = m_FrameCount + 1;
        timePassed = timePassed + Time.deltaTime;
        // Combo is one less than turn, clamped so that a turn of 0 shows 0 rather than -1.
        combo = GameObject.Find("Cube").GetComponent<CubeController>().turn-1;
        if(combo<0){combo = 0;}
        if (timePassed > this.fpsMeasuringDelta)
        {
            // For example, 130 frames over 2.05 s gives about 63.4.
            m_FPS = m_FrameCount / timePassed;
            
            timePassed = 0.0f;
            m_FrameCount = 0;
        }
    }
 
    void OnGUI()
    {
        if (GUI.Button(new Rect(Screen.width/7,0,Screen.width/7,Screen.height/20),"R"))
        {
            SceneManager.LoadScene("01");
        }
        if (GUI.Button(new Rect(Screen.width/7*2,0,Screen.width/7,Screen.height/20),"S"))
        {
            cubescript.banben = 4;
        }
        if (GUI.Button(new Rect(Screen.width/7*3,0,Screen.width/7,Screen.height/20),"O"))
        {
            cubescript.banben = 3;
        }
        if (GUI.Button(new Rect(Screen.width/7*5,0,Screen.width/7,Screen.height/20),"M"))
        {
            cube_tf.position = cube_tf.position - new Vector3(0,0,0.1f);
        }
        if (GUI.Button(new Rect(Screen.width/7*4,0,Screen.width/7,Screen.height/20),"N"))
        {
            cube_tf.position = cube_tf.position + new Vector3(0,0,0.1f);
        }
        if (GUI.Button(new Rect(aa,bbc,300,120),"Start"))//指定窗口中显示“开始游戏”按钮
        {//如果用户单击了这个窗口中央的按钮
            cubescript.startt = true;
            // OnGUI redraws the button at aa, bbc on every pass, so moving these far off screen
            // hides it after the first click.
            aa = 99999;
            bbc = 999999;
            //开始游戏 
        }
        GUIStyle a=new GUIStyle();
        a.normal.background=null;
        a.normal.textColor=new Color (1.0f,0.5f,0.0f);
        //设置字体颜色的一个方法m
        a.fontSize=15;
     
        if(cubescript.banben == 3)
        {
        GUI.Label(new Rect (Screen.width-60, 0, 200, 200), "FPS: "+m_FPS, a);
        GUI.Label(new Rect (0, Screen.height-15, 200, 200), "The Samsara(normal speed, lite, non-death edition)",a);
        }
        if(cubescript.banben == 4)
        {
        GUI.Label(new Rect (Screen.width-60, 0, 200, 200), "FPS: "+m_FPS, a);
        GUI.Label(new Rect (0, Screen.height-15, 200, 200), "The Samsara(low speed, lite, non-death edition)",a);
        }
        GUI.Label(new Rect (0, 0, 200, 200), "Combo:"+combo, a);
    }
}
