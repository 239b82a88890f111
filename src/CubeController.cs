using UnityEngine;

/// <summary>
/// The player's cube: it stands still until the overlay's Start, then runs; each tap turns it.
/// </summary>
public class CubeController : MonoBehaviour
{
    public int turn;
    // 3 is normal speed, 4 low speed; the overlay's O and S buttons set it.
    public int banben = 3;
    // Set by the overlay's Start button.
    public bool startt;
    // 1 while Space or the left button is held, else 0; haloo reads it.
    public float spase;
    // Set by r8tiger; nothing reads it.
    public float r8;

    void FixedUpdate()
    {
        // Runs along right on an even turn and along forward on an odd one, slower for banben 4.
        if(startt)
        {
            float speed = banben == 4 ? 3f : 5f;
            if(turn % 2 == 0)
            {
                transform.position = transform.position + transform.right * speed * Time.deltaTime;
            }
            else
            {
                transform.position = transform.position + transform.forward * speed * Time.deltaTime;
            }
        }
    }

    void Update()
    {
        if(startt && (Input.GetKeyDown(KeyCode.Space) || Input.GetMouseButtonDown(0)))
        {
            turn = turn + 1;
        }
        spase = Input.GetKey(KeyCode.Space) || Input.GetMouseButton(0) ? 1 : 0;
    }
}
