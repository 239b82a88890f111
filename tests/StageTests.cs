/*
 * Each test builds scene "01" through Stage with its own trigger boxes and cameras, pushes the
 * cube into those boxes, then counts frames and checks where the cube, the cameras and the
 * materials end up. Frame counts in the assertions start after the two frames Stage.Enter runs, so
 * adding or removing a frame anywhere shifts every later expectation. Camera and Target build the
 * test-owned objects that the stage scripts are expected to find by name.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class StageTests
{
    /// <summary>
    /// Makes a named camera that starts disabled, so each test decides which cameras begin enabled
    /// and the assertions can show what a stage switched.
    /// </summary>
    static GameObject Camera(string name)
    {
        GameObject view = new GameObject(name);
        view.AddComponent<Camera>().enabled = false;
        return view;
    }

    /// <summary>
    /// The null-conditional gives null instead of throwing when the renderer has no material, so a
    /// missing material fails the equality check.
    /// </summary>
    static string Material(string name) => GameObject.Find(name).GetComponent<MeshRenderer>().material?.name;

    [Fact]
    public void BlueStageMovesAndPaintsTheCubeAndBringsTheCameraIn()
    {
        Stage.Load(() => Stage.Box("blue", new Vector3(0, 0, 20)).AddComponent<BlueCubeSwitch>());
        // The plane is hidden first so the last assertion shows that entering the blue box turns
        // it back on.
        GameObject.Find("Plane").GetComponent<MeshRenderer>().enabled = false;
        Stage.Enter("blue");
        Stage.Near(new Vector3(0, 0, 43.15f), Stage.Cube.transform.position);
        Assert.All(new[] { "Cube", "tail01", "tail02" }, name => Assert.Equal("bluecube", Material(name)));
        Assert.Equal(3.2f, Stage.Follow.camera_speed);
        // 16 / 3f is float division, about 5.333.
        Stage.Near(new Vector3(-4, 16 / 3f, -4), Stage.Follow.camera_to_cube);
        Assert.True(GameObject.Find("Plane").GetComponent<MeshRenderer>().enabled);
    }

    [Fact]
    public void RedStagePaintsTheCubeThenTiltsItsCameraFromTheEightiethStep()
    {
        Stage.Load(() =>
        {
            Camera("Camerasan");
            Stage.Box("red", new Vector3(0, 0, 20)).AddComponent<sanmo>();
        });
        Stage.Enter("red");
        Stage.Near(new Vector3(70, -1.95f, 137.58f), Stage.Cube.transform.position);
        Assert.All(new[] { "Cube", "tail01", "tail02" }, name => Assert.Equal("redcube", Material(name)));
        Transform tilted = GameObject.Find("Camerasan").transform;
        // After 79 frames the camera has not tilted, and on the 80th it first reads (2, 2, 0);
        // after 100 more it reaches its final angles and one further frame leaves them there.
        Stage.Frames(79);
        Stage.Near(new Vector3(0, 0, 0), tilted.localEulerAngles);
        Stage.Frames(1);
        Stage.Near(new Vector3(2, 2, 0), tilted.localEulerAngles);
        Stage.Frames(100);
        // The expected angles go through Quaternion.Euler and back because Unity reports an x past
        // 90 degrees as an equivalent triple, so comparing the raw (136, 46, 0) would fail.
        Stage.Near(Quaternion.Euler(136, 46, 0).eulerAngles, tilted.localEulerAngles);
        Stage.Frames(1);
        Stage.Near(Quaternion.Euler(136, 46, 0).eulerAngles, tilted.localEulerAngles);
    }

    [Fact]
    public void TurnCamerasSwitchOnAndBack()
    {
        Stage.Load(() =>
        {
            Camera("Camerayizhuan");
            // This camera starts enabled so the last assertion shows that entering "back" switches
            // it off.
            Camera("Cameraerzhuan").GetComponent<Camera>().enabled = true;
            Stage.Box("first turn", new Vector3(0, 0, 20)).AddComponent<CameraSwitchOnTrigger>();
            Stage.Box("back", new Vector3(0, 0, 40)).AddComponent<sanjingyouzhuann>();
        });
        Stage.Enter("first turn");
        Assert.True(GameObject.Find("Camerayizhuan").GetComponent<Camera>().enabled);
        Assert.False(GameObject.Find("Camera").GetComponent<Camera>().enabled);
        Stage.Enter("back");
        Assert.True(GameObject.Find("Camera").GetComponent<Camera>().enabled);
        Assert.False(GameObject.Find("Camerayizhuan").GetComponent<Camera>().enabled);
        Assert.False(GameObject.Find("Cameraerzhuan").GetComponent<Camera>().enabled);
    }

    [Fact]
    public void CameraGlideBlursOutGlidesAndHandsOverOnce()
    {
        Stage.Load(() =>
        {
            Camera("Camerasan");
            GameObject glide = Camera("Camera4");
            glide.GetComponent<Camera>().enabled = true;
            glide.transform.position = new Vector3(30, 30, 30);
            glide.AddComponent<CameraFilterPack_Blur_Movie>().Radius = 50;
            Stage.Box("glide", new Vector3(0, 0, 20)).AddComponent<CameraSwitchSequence>();
        });
        // The main camera is switched off first so the hand-over at the end can be seen to enable
        // it again.
        GameObject.Find("Camera").GetComponent<Camera>().enabled = false;
        CameraFilterPack_Blur_Movie blur = GameObject.Find("Camera4").GetComponent<CameraFilterPack_Blur_Movie>();
        Stage.Enter("glide");
        // The blur radius starts at 50: it is 40 one frame after entry and 0 three frames later.
        // During the same window the plane sits at y = -1000.
        Stage.Frames(1);
        Assert.Equal(40, blur.Radius);
        Assert.Equal(-1000, GameObject.Find("Plane").transform.position.y);
        Stage.Frames(3);
        Assert.Equal(0, blur.Radius);
        // After 95 more frames the glide camera has reached the main camera's position, but the
        // main camera is still off until five frames later.
        Stage.Frames(95);
        Stage.Near(GameObject.Find("Camera").transform.position, GameObject.Find("Camera4").transform.position);
        Assert.False(GameObject.Find("Camera").GetComponent<Camera>().enabled);
        Stage.Frames(5);
        Assert.True(GameObject.Find("Camera").GetComponent<Camera>().enabled);
        Assert.False(GameObject.Find("Camera4").GetComponent<Camera>().enabled);
        Assert.Equal(4, Stage.Follow.camera_speed);
        Stage.Near(new Vector3(-1.5f, 2, -1.5f), Stage.Follow.camera_to_cube);
    }

    [Fact]
    public void CameraSpeedsUpAtEachEntry()
    {
        Stage.Load(() => Stage.Box("faster", new Vector3(0, 0, 20)).AddComponent<r9jingtou>());
        Stage.Enter("faster");
        Stage.Enter("faster");
        // Two entries leave the speed at 4.5, compared to four decimal places.
        Assert.Equal(4.5f, Stage.Follow.camera_speed, 4);
    }

    [Fact]
    public void StageEightLowersTheCameraAndRecolours()
    {
        Material main = Resources.Load<Material>("materials/r9main");
        main.color = new Color(0, 0, 0);
        // Loading the scene is expected to reset the material, which was just made black, to
        // white.
        Stage.Load(() => Stage.Box("eight", new Vector3(0, 0, 20)).AddComponent<r8tiger>());
        Assert.Equal(Color.white, main.color);
        Stage.Follow.camera_speed = 0;
        for (int entry = 0; entry < 12; entry++)
        {
            Stage.Enter("eight");
            float[] channels = { main.color.r, main.color.g, main.color.b };
            Assert.All(channels, channel => Assert.InRange(channel, 0, 1));
            Assert.True(channels.Count(channel => channel >= 0.5f) >= 2);
        }
        // 8 - 12 * 1.5 = -10, the height expected after twelve entries that each lower the camera
        // by 1.5.
        Assert.Equal(8 - 12 * 1.5f, GameObject.Find("Camera").transform.position.y, 3);
        Assert.Equal(1, Stage.Controller.r8);
    }

    [Fact]
    public void TeleportsMoveTheCube()
    {
        Stage.Load(() =>
        {
            Stage.Box("reset", new Vector3(0, 0, 20)).AddComponent<CubePositionReset>();
            Stage.Box("seven", new Vector3(0, 0, 40)).AddComponent<t7trans>().mubiao = Target(1);
            t7transs twice = Stage.Box("twice", new Vector3(0, 0, 60)).AddComponent<t7transs>();
            twice.mubiao1 = Target(2);
            twice.mubiao2 = Target(3);
        });
        Stage.Enter("reset");
        Stage.Near(new Vector3(65.2655f, -3.5f, 138.1f), Stage.Cube.transform.position);
        Stage.Enter("seven");
        Landed(1);
        // The same box is entered twice and is expected to send the cube first to target 2, then
        // to target 3.
        Stage.Enter("twice");
        Landed(2);
        Stage.Enter("twice");
        Landed(3);
    }

    /// <summary>
    /// Each index gives a distinct position and yaw, for example index 2 gives (200, 2, 0) and 60
    /// degrees, so Landed can tell which target the cube reached.
    /// </summary>
    static GameObject Target(int i)
    {
        GameObject target = new GameObject("target" + i);
        target.transform.position = new Vector3(100 * i, i, 0);
        target.transform.rotation = Quaternion.Euler(0, 30 * i, 0);
        return target;
    }

    static void Landed(int i)
    {
        Stage.Near(new Vector3(100 * i, i, 0), Stage.Cube.transform.position);
        Assert.Equal(30 * i, Stage.Cube.transform.eulerAngles.y);
    }
}
