using UnityEngine;
using Xunit;

public class ControlTests
{
    [Fact]
    public void CubeStandsUntilStartThenRunsAndEachTapTurnsIt()
    {
        Stage.Load();
        Stage.Tap();
        Stage.Frames(10);
        Assert.Equal(0, Stage.Controller.turn);
        Stage.Near(new Vector3(0, 0, 0), Stage.Cube.transform.position);
        Stage.Run();
        Stage.Frames(10);
        Vector3 ran = Stage.Cube.transform.position;
        Assert.True(ran.x > 0.5f && ran.z == 0);
        Stage.Tap();
        Assert.Equal(1, Stage.Controller.turn);
        Vector3 turned = Stage.Cube.transform.position;
        Stage.Frames(10);
        Assert.True(Stage.Cube.transform.position.z > 0.5f && Stage.Cube.transform.position.x == turned.x);
        Host.Click(10, 500);
        Stage.Frames(10);
        Assert.Equal(2, Stage.Controller.turn);
        Assert.True(Stage.Cube.transform.position.x > turned.x + 0.5f);
    }

    [Fact]
    public void SpeedButtonsSetTheModeTheSpeedAndTheLabels()
    {
        Stage.Load();
        Stage.Run();
        float normal = Step();
        Assert.Contains(Host.labels, label => label.Contains("(normal speed,"));
        Host.Click(285, 15);
        Host.Frame();
        Assert.Equal(4, Stage.Controller.banben);
        Assert.Contains(Host.labels, label => label.Contains("(low speed,"));
        Assert.True(Step() < normal);
        Host.Click(400, 15);
        Host.Frame();
        Assert.Equal(3, Stage.Controller.banben);
        Assert.Contains(Host.labels, label => label.Contains("(normal speed,"));
        Assert.Equal(normal, Step(), 3);
        Assert.Contains(Host.labels, label => label.StartsWith("FPS: "));
    }

    static float Step()
    {
        Vector3 before = Stage.Cube.transform.position;
        Host.Frame();
        Vector3 moved = Stage.Cube.transform.position - before;
        return Mathf.Abs(moved.x) + Mathf.Abs(moved.z);
    }

    [Fact]
    public void NudgeButtonsMoveTheCubeAlongZ()
    {
        Stage.Load();
        Host.Click(500, 15);
        Host.Frame();
        Stage.Near(new Vector3(0, 0, 0.1f), Stage.Cube.transform.position);
        Host.Click(600, 15);
        Host.Frame();
        Stage.Near(new Vector3(0, 0, 0), Stage.Cube.transform.position);
    }

    [Fact]
    public void RKeyAndRButtonLoadTheSceneAfresh()
    {
        Stage.Load();
        Stage.Run();
        Stage.Tap();
        Stage.Frames(5);
        Host.Press(KeyCode.R);
        Host.Frame();
        Assert.Equal(0, Stage.Controller.turn);
        Assert.False(Stage.Controller.startt);
        Stage.Near(new Vector3(0, 0, 0), Stage.Cube.transform.position);
        GameObject first = Stage.Cube;
        Stage.Run();
        Stage.Tap();
        Host.Click(150, 15);
        Host.Frame();
        Assert.NotSame(first, Stage.Cube);
        Assert.Equal(0, Stage.Controller.turn);
        Stage.Near(new Vector3(0, 0, 0), Stage.Cube.transform.position);
    }

    [Fact]
    public void TMovesBackFromItsFirstFrameDrop()
    {
        Stage.Load();
        Stage.Near(new Vector3(-1000, 0, 0), GameObject.Find("T").transform.position);
        Host.Press(KeyCode.T);
        Host.Frame();
        Stage.Near(new Vector3(-500, 0, 0), GameObject.Find("T").transform.position);
    }

    [Fact]
    public void ComboIsTurnsLessOneAndFpsCountsEachWindow()
    {
        Stage.Load();
        Assert.Contains("Combo:0", Host.labels);
        Assert.Contains("FPS: 0", Host.labels);
        Stage.Run();
        Stage.Tap();
        Stage.Frames(1);
        Assert.Contains("Combo:0", Host.labels);
        Stage.Tap();
        Stage.Tap();
        Stage.Frames(100);
        Assert.Contains("Combo:2", Host.labels);
        Assert.Contains(Host.labels, label => label.StartsWith("FPS: 50") || label.StartsWith("FPS: 49.9"));
    }

    [Fact]
    public void MusicStartsAtTheFirstClickOrSpace()
    {
        Stage.Load();
        AudioSource music = GameObject.Find("Camera").GetComponent<AudioSource>();
        Assert.False(music.enabled);
        Host.Click(10, 500);
        Host.Frame();
        Assert.True(music.enabled);
        Stage.Load();
        music = GameObject.Find("Camera").GetComponent<AudioSource>();
        Stage.Tap();
        Assert.True(music.enabled);
    }

    [Fact]
    public void CameraKeepsItsOffsetAndClosesAtItsSpeed()
    {
        Stage.Load();
        Transform view = GameObject.Find("Camera").transform;
        Stage.Cube.transform.position = new Vector3(10, 0, 0);
        Stage.Frames(10);
        float slow = view.position.x;
        Stage.Frames(300);
        Stage.Near(new Vector3(4, 8, -6), view.position);
        Stage.Follow.camera_to_cube = Stage.Follow.camera_to_cube / 2;
        Stage.Frames(300);
        Stage.Near(new Vector3(7, 4, -3), view.position);
        Stage.Load();
        view = GameObject.Find("Camera").transform;
        Stage.Follow.camera_speed = 4;
        Stage.Cube.transform.position = new Vector3(10, 0, 0);
        Stage.Frames(10);
        Assert.True(view.position.x > slow + 1);
    }

    [Fact]
    public void TurnCounterCountsEachEntry()
    {
        Stage.Load(() => Stage.Box("counter", new Vector3(0, 0, 20)).AddComponent<TurnCounter>());
        Stage.Enter("counter");
        Assert.Equal(1, Stage.Controller.turn);
    }
}
