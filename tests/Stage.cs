using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Builds scene "01" as the start does, with a test's own objects, and drives its frames.
/// </summary>
static class Stage
{
    public static GameObject Cube => GameObject.Find("Cube");
    public static CubeController Controller => Cube.GetComponent<CubeController>();
    public static camera Follow => GameObject.Find("Camera").GetComponent<camera>();

    /// <summary>
    /// Loads the scene and runs its first frame.
    /// </summary>
    public static void Load(Action extra = null)
    {
        Host.scenes["01"] = () =>
        {
            Level.Build();
            extra?.Invoke();
        };
        Host.Load("01");
        Host.Frame();
    }

    public static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
        {
            Host.Frame();
        }
    }

    public static GameObject Box(string name, Vector3 position, bool trigger = true)
    {
        GameObject box = new GameObject(name);
        box.transform.position = position;
        box.AddComponent<BoxCollider>().isTrigger = trigger;
        return box;
    }

    /// <summary>
    /// Takes a collider out of every box, then into the named one, a frame each.
    /// </summary>
    public static void Enter(string box, string who = "Cube")
    {
        Transform mover = GameObject.Find(who).transform;
        mover.position = new Vector3(-500, -500, -500);
        Host.Frame();
        mover.position = GameObject.Find(box).transform.position;
        Host.Frame();
    }

    public static void Leave(string who = "Cube")
    {
        GameObject.Find(who).transform.position = new Vector3(-500, -500, -500);
        Host.Frame();
    }

    /// <summary>
    /// Clicks the overlay's Start button.
    /// </summary>
    public static void Run()
    {
        Host.Click(400, 300);
        Host.Frame();
    }

    public static void Tap()
    {
        Host.Press(KeyCode.Space);
        Host.Frame();
    }

    public static void Near(Vector3 expected, Vector3 actual, float within = 0.001f)
    {
        Assert.True((expected - actual).Length() < within, $"expected {expected}, got {actual}");
    }

    static float Length(this Vector3 v) => (float)Math.Sqrt(v.x * v.x + v.y * v.y + v.z * v.z);
}
