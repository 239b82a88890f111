using UnityEngine;

/// <summary>
/// Halo light near the cube; its behaviour is in haloo.Glow.cs.
/// </summary>
public partial class haloo : MonoBehaviour
{
    private Light haloLight;
    private GameObject CubeI;
    private CubeController cubescript;
    private Transform cube_tf;
    private Transform ownTransform;
}
