// Stand-in for the Camera Filter Pack's blur image effect: it holds the radius and renders nothing.
using UnityEngine;

public class CameraFilterPack_Blur_Movie : MonoBehaviour
{
    public float Radius;
}
