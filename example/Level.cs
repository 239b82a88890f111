using UnityEngine;

/// <summary>
/// Scene "01", built from the objects that the scripts look up.
/// </summary>
public static class Level
{
    public static void Build()
    {
        GameObject cube = new GameObject("Cube");
        cube.AddComponent<MeshRenderer>();
        cube.AddComponent<BoxCollider>();
        cube.AddComponent<CubeController>();
        TailSpawner tails = cube.AddComponent<TailSpawner>();
        tails.tail1 = new GameObject("tail01");
        tails.tail1.AddComponent<MeshRenderer>();
        tails.tail2 = new GameObject("tail02");
        tails.tail2.AddComponent<MeshRenderer>();
        GameObject view = new GameObject("Camera");
        view.transform.position = new Vector3(-6, 8, -6);
        view.AddComponent<Camera>();
        view.AddComponent<camera>();
        view.AddComponent<ShowFPS_OnGUI>();
        view.AddComponent<GameControls>();
        view.AddComponent<audio>();
        view.AddComponent<AudioSource>().enabled = false;
        new GameObject("T");
        new GameObject("Plane").AddComponent<MeshRenderer>();
    }
}
