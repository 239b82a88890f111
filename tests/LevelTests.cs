using UnityEngine;
using Xunit;

public class LevelTests
{
    static GameObject Piece(string name, float y)
    {
        GameObject piece = new GameObject(name);
        piece.transform.position = new Vector3(0, y, 100);
        return piece;
    }

    static float Height(string name) => GameObject.Find(name).transform.position.y;

    [Fact]
    public void PiecesRiseEachStepAndSinkEachFrameAfterAnEntry()
    {
        Stage.Load(() =>
        {
            Stage.Box("rise", new Vector3(0, 0, 20)).AddComponent<ObjectRiseOnTrigger>().targetObject = Piece("low", -10);
            Stage.Box("sink", new Vector3(0, 0, 40)).AddComponent<ObjectSinkOnTrigger>().targetObject = Piece("high", 0);
        });
        Stage.Enter("rise");
        Stage.Frames(1);
        Assert.Equal(-9.5f, Height("low"));
        Stage.Frames(20);
        Assert.Equal(-3, Height("low"));
        Stage.Enter("sink");
        Assert.Equal(-0.5f, Height("high"));
        Stage.Frames(30);
        Assert.Equal(-10, Height("high"));
    }

    [Fact]
    public void RailsDropThenClimbBackToTheirRestingPoints()
    {
        Stage.Load(() =>
        {
            PairDropper rails = Stage.Box("rails", new Vector3(0, 0, 20), false).AddComponent<PairDropper>();
            rails.firstObject = Piece("one", -4.7f);
            rails.secondObject = Piece("two", -4.7f);
        });
        Assert.Equal(-1004.7f, Height("one"), 3);
        Assert.Equal(-1004.7f, Height("two"), 3);
        Stage.Enter("rails");
        Assert.Equal(-6.7f, Height("one"), 3);
        Stage.Frames(1);
        Assert.Equal(-6.68f, Height("one"), 3);
        Stage.Frames(120);
        Stage.Near(new Vector3(62.28f, -4.7f, 142.7f), GameObject.Find("one").transform.position);
        Stage.Near(new Vector3(67.68f, -4.7f, 137.56f), GameObject.Find("two").transform.position);
    }

    [Fact]
    public void PillarsPopUpClimbAndSinkTheSecondOnlyAtTheCubesSecondEntry()
    {
        Stage.Load(() =>
        {
            Stage.Box("pillar", new Vector3(0, 0, 20)).AddComponent<zhuangszshang1>().zhuangss = Piece("first", -14);
            Stage.Box("pillar2", new Vector3(0, 0, 40)).AddComponent<zhuangszshang2>().zhuangss = Piece("second", -14);
            Stage.Box("Ball", new Vector3(0, 0, 60));
        });
        Assert.Equal(-1014, Height("first"));
        Stage.Enter("pillar");
        Assert.Equal(-17.2f, Height("first"), 3);
        Stage.Frames(2);
        Assert.Equal(-17.6f, Height("first"), 3);
        Stage.Frames(10);
        Assert.Equal(-17.2f, Height("first"), 3);
        Stage.Enter("pillar2");
        Stage.Enter("pillar2", "Ball");
        Assert.Equal(-1014, Height("second"));
        Stage.Enter("pillar2");
        Assert.Equal(-17.2f, Height("second"), 3);
        Stage.Frames(2);
        Assert.Equal(-17.6f, Height("second"), 3);
        Stage.Enter("pillar");
        Stage.Enter("pillar2");
        Stage.Enter("pillar2");
        Stage.Frames(10);
        Assert.Equal(-17.2f, Height("first"), 3);
        Assert.Equal(-17.2f, Height("second"), 3);
    }

    [Fact]
    public void SwapLiftsOneAndBringsBackTheOther()
    {
        Stage.Load(() =>
        {
            tishir61 swap = Stage.Box("swap", new Vector3(0, 0, 20)).AddComponent<tishir61>();
            swap.liftedObject = Piece("lifted", 0);
            swap.sunkenObject = Piece("sunken", 0);
        });
        Assert.Equal(1000, Height("sunken"));
        Stage.Enter("swap");
        Assert.Equal(1000, Height("lifted"));
        Assert.Equal(0, Height("sunken"));
    }

    [Fact]
    public void PlaneSinksOnceTheHiddenObjectIsBack()
    {
        Stage.Load(() => Stage.Box("six", new Vector3(0, 0, 20)).AddComponent<r6start>().hiddenObject = Piece("hidden", 0));
        Assert.Equal(-2000, Height("hidden"));
        Stage.Enter("six");
        Assert.Equal(0, Height("hidden"));
        Assert.Equal(-0.05f, Height("Plane"), 4);
        Stage.Frames(3);
        Assert.Equal(0, Height("hidden"));
        Assert.Equal(-0.2f, Height("Plane"), 4);
        Stage.Enter("six");
        Assert.Equal(0, Height("hidden"));
    }

    [Fact]
    public void RoadStretchesThenShrinksBackAfterACollision()
    {
        Stage.Load(() =>
        {
            Stage.Box("road", new Vector3(0, 0, 20), false).AddComponent<ScaleShrinker>().transform.localScale = new Vector3(2, 1, 1);
            Stage.Box("side road", new Vector3(0, 0, 40), false).AddComponent<ScaleShrinker>().transform.localScale = new Vector3(1, 1, 2);
        });
        Transform road = GameObject.Find("road").transform;
        Stage.Near(new Vector3(6, 1, 1), road.localScale);
        Stage.Near(new Vector3(1, 1, 6), GameObject.Find("side road").transform.localScale);
        Stage.Enter("road");
        Stage.Frames(1);
        Stage.Near(new Vector3(5.8f, 1, 1), road.localScale);
        Stage.Frames(30);
        Stage.Near(new Vector3(2, 1, 1), road.localScale, 0.1f);
    }

    [Fact]
    public void PlaneRisesAfterTheFirstTurnAndRests()
    {
        Stage.Load(() =>
        {
            Piece("plane", 91).AddComponent<MeshRenderer>().gameObject.AddComponent<sanpingmian>();
            Piece("other plane", 91).AddComponent<MeshRenderer>().gameObject.AddComponent<PlaneRiseOnTurn>();
        });
        Stage.Frames(10);
        Assert.Equal(-5, Height("plane"));
        Assert.Equal(-5, Height("other plane"));
        Assert.False(GameObject.Find("plane").GetComponent<MeshRenderer>().enabled);
        Assert.False(GameObject.Find("other plane").GetComponent<MeshRenderer>().enabled);
        Stage.Run();
        Stage.Tap();
        Stage.Frames(1);
        Assert.Equal(-4.85f, Height("plane"), 4);
        Assert.Equal(-4.8f, Height("other plane"), 4);
        Stage.Frames(10);
        Stage.Near(new Vector3(499, -4, 499), GameObject.Find("plane").transform.position);
        Stage.Near(new Vector3(499, -4, 499), GameObject.Find("other plane").transform.position);
    }

    [Fact]
    public void CubeCollisionRelocatesFortyAheadOthersAreIgnored()
    {
        Stage.Load(() =>
        {
            Stage.Box("forty", new Vector3(0, 0, 20), false).AddComponent<sishi>();
            new GameObject("40").transform.parent = new GameObject("other").transform;
            Stage.Box("Ball", new Vector3(0, 0, 60), false);
        });
        Transform forty = GameObject.Find("other/40").transform;
        Stage.Enter("forty", "Ball");
        Stage.Near(new Vector3(0, 0, 0), forty.position);
        Stage.Enter("forty");
        Vector3 ahead = forty.position - Stage.Cube.transform.position;
        float along = ahead.x + ahead.z;
        Assert.True(ahead.x == 0 || ahead.z == 0);
        Assert.InRange(along, 10, 14);
        Assert.InRange(ahead.y, 3, 6);
        Assert.All(new[] { forty.eulerAngles.x, forty.eulerAngles.y, forty.eulerAngles.z }, angle => Assert.InRange(angle, 0, 89));
    }

    [Fact]
    public void PlatformShowsItsColourWhileTheCubeTouchesIt()
    {
        Stage.Load(() =>
        {
            GameObject platform = Stage.Box("platform", new Vector3(0, 0, 20), false);
            platform.AddComponent<MeshRenderer>();
            platform.AddComponent<truer7base>();
            Stage.Box("Ball", new Vector3(0, 0, 60), false);
        });
        MeshRenderer look = GameObject.Find("platform").GetComponent<MeshRenderer>();
        Stage.Enter("platform", "Ball");
        Assert.Null(look.material);
        Stage.Enter("platform");
        Assert.Equal("r6z3", look.material.name);
        Stage.Leave("Ball");
        Assert.Equal("r6z3", look.material.name);
        Stage.Leave();
        Assert.Equal("black", look.material.name);
    }

    [Fact]
    public void TrailIsLaidBehindTheCubeOnceItTurns()
    {
        Stage.Load();
        Stage.Run();
        Stage.Frames(5);
        Assert.Null(GameObject.Find("tail01(Clone)"));
        Stage.Tap();
        Stage.Frames(1);
        Stage.Near(Stage.Cube.transform.position + new Vector3(0, 0, -0.7f), GameObject.Find("tail02(Clone)").transform.position);
        Stage.Tap();
        Stage.Frames(1);
        Stage.Near(Stage.Cube.transform.position + new Vector3(-0.7f, 0, 0), GameObject.Find("tail01(Clone)").transform.position);
    }

    [Fact]
    public void PickupsAreCopiedBehindTheCubeAtEachNewTurnOnceArmed()
    {
        Stage.Load(() =>
        {
            Stage.Box("pickups", new Vector3(0, 0, 20)).AddComponent<ObjectSpawner>();
            new GameObject("0123").transform.parent = new GameObject("other").transform;
        });
        Assert.Equal(1, GameObject.Find("other/0123").transform.localEulerAngles.y);
        Stage.Run();
        Stage.Tap();
        Stage.Frames(1);
        Assert.Null(GameObject.Find("0123(Clone)"));
        Stage.Enter("pickups");
        Stage.Tap();
        Stage.Frames(1);
        GameObject copy = GameObject.Find("0123(Clone)");
        Stage.Near(Stage.Cube.transform.position - new Vector3(0, 0, 1.2f), copy.transform.position);
        copy.name = "seen";
        Stage.Frames(1);
        Assert.Null(GameObject.Find("0123(Clone)"));
        Stage.Tap();
        Stage.Frames(1);
        Stage.Near(Stage.Cube.transform.position - new Vector3(1.2f, 0, 0), GameObject.Find("0123(Clone)").transform.position);
    }

    [Fact]
    public void HaloGrowsWhileHeldNearTheCubeAndShrinksToTwo()
    {
        Stage.Load(() =>
        {
            GameObject halo = Piece("halo", 0);
            halo.transform.position = new Vector3(5, 3, 5);
            halo.AddComponent<Light>();
            halo.AddComponent<haloo>();
        });
        Light light = GameObject.Find("halo").GetComponent<Light>();
        float start = light.range;
        Host.Press(KeyCode.Space, true);
        Stage.Frames(5);
        Assert.Equal(start + 10, light.range);
        Stage.Cube.transform.position = new Vector3(20, 0, 0);
        Stage.Frames(5);
        Assert.Equal(start + 10, light.range);
        Host.Release(KeyCode.Space);
        Stage.Frames(2);
        Assert.Equal(start + 9.5f, light.range);
        Stage.Frames(50);
        Assert.Equal(2, light.range);
    }

    [Fact]
    public void FollowerKeepsItsOffsetWithAVerticalJitter()
    {
        Stage.Load(() => Piece("follower", 0).AddComponent<r8trail>());
        Transform follower = GameObject.Find("follower").transform;
        Stage.Cube.transform.position = new Vector3(10, 0, 0);
        Stage.Frames(300);
        Assert.Equal(10, follower.position.x, 2);
        Assert.Equal(100, follower.position.z, 2);
        Assert.NotEqual(0, follower.position.y);
        Assert.InRange(follower.position.y, -80, 80);
    }
}
