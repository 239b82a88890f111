using UnityEngine;

/// <summary>
/// Empty behaviour; it does nothing on Start or Update.
/// </summary>
public class yanchitiaozheng : MonoBehaviour {
	void Start () {
	}
	void Update () {
	}
}
