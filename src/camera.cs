using UnityEngine;

/// <summary>
/// Follows the cube, keeping the offset camera_to_cube and closing in at camera_speed.
/// </summary>
public class camera : MonoBehaviour
{
    public float camera_speed = 2f;
    public Vector3 camera_to_cube;
    private Transform cube_tf;
    // Start is called before the first frame update
    void Start()
    {
        cube_tf = GameObject.Find("Cube").GetComponent<Transform>();
        camera_to_cube = this.transform.position - cube_tf.position;
    }

    void FixedUpdate()
    {
        this.transform.position = Vector3.Lerp(this.transform.position, cube_tf.position + camera_to_cube, camera_speed * Time.deltaTime);
    }
}
