/*
 * Drives the player through the Run helper, either from the Menu scene by clicking through to a
 * course or straight from the Game scene, and checks the dumps it prints. Timings are counted in
 * waits, and Count turns a dump into numbers by counting the lines that begin with an object's
 * name.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
    // WHIRLPOOL (stage 3), course 1, chosen in the menu: CourseDef241, with gaps, a box effect and
    // nine gates, three of them of type 2.
    static Run FromMenu()
    {
        // The stage save line holds three group numbers, then one flag per stage, so it unlocks
        // the first four stages and WHIRLPOOL can be reached.
        Run run = new Run("Menu", "stage 0 0 0 1 1 1 1 0 0 0");
        // Three >> clicks step from the first stage to the fourth, WHIRLPOOL.
        run.Do("wait\nclick RACING\nwait\nclick G-CONTROL\nwait\nclick >>\nwait\nclick >>\nwait\nclick >>\nwait\nclick WHIRLPOOL\nwait\nclick 1");
        // The loading screen runs about a hundred waits before the Game load is reported, as
        // MenuTests also checks, so 102 waits cover it.
        Assert.Contains("load Game", run.Do("wait 102"));
        return run;
    }

    /// <summary>
    /// A dump prints one line per object, starting with its name, so this counts the objects whose
    /// names begin with start.
    /// </summary>
    static int Count(string dump, string start) => dump.Split('\n').Count(line => line.StartsWith(start));

    [Fact]
    public void TheChosenCourseIsBuilt()
    {
        Run run = FromMenu();
        run.Do("wait");
        string dump = run.Do("dump");
        Assert.True(Count(dump, "Prim(Clone)") > 100);
        Assert.Contains("material MaterialRoad2 6", dump);
        Assert.Equal(9, Count(dump, "MeshGate2 "));
        Assert.Equal(3, Count(dump, "MeshGate2 5(Clone)"));
        Assert.True(Count(dump, "BoardGuide(Clone)") > 0);
        Assert.Equal(1, Count(dump, "BoardEffectBox(Clone)"));
        Assert.Equal(4, Count(dump, "MeshEffectBox 2(Clone)"));
        Assert.True(Count(dump, "MeshEffectInfo 0(Clone)") > 0);
        Assert.Equal(1, Count(dump, "MeshSkyBoard 1(Clone)"));
        Assert.Equal(1, Count(dump, "MeshGround 3(Clone)"));
        Assert.Equal(4, Count(dump, "MeshStart(Clone)"));
        Assert.Equal(1, Count(dump, "MeshMachine 0(Clone)"));
    }

    [Fact]
    public void StartBoardCountsDownOnceASecond()
    {
        Run run = FromMenu();
        // The texture offset drops by 0.25 once every thirty waits: it is still 0.75 after the
        // first thirty, changes on the next wait, and stays at 0 once it gets there.
        Assert.Contains("offset (0, 0.75)", run.Do("wait\ndump BoardStart"));
        Assert.Contains("offset (0, 0.75)", run.Do("wait 29\ndump BoardStart"));
        Assert.Contains("offset (0, 0.5)", run.Do("wait\ndump BoardStart"));
        Assert.Contains("offset (0, 0.25)", run.Do("wait 30\ndump BoardStart"));
        Assert.Contains("offset (0, 0)", run.Do("wait 30\ndump BoardStart"));
        Assert.Contains("offset (0, 0)", run.Do("wait 60\ndump BoardStart"));
    }

    [Fact]
    public void FlaresShowOnlyWhileTheCameraLooksAlongTheMachine()
    {
        Run run = new Run("Game");
        string flares = run.Do("wait 2\ndump Flare");
        Assert.Equal(2, Count(flares, "Flare"));
        Assert.DoesNotContain("scale (0, 0, 0)", flares);
        Assert.Contains("scale", flares);
        GameObject camera = Host.Scene.Find(go => go.name == "Camera");
        // Turning the camera half a turn about the vertical makes it look away from the machine,
        // so every flare should then be scaled to nothing.
        camera.transform.rotation = Quaternion.AngleAxis(180f, Vector3.up) * camera.transform.rotation;
        run.Do("wait");
        Assert.All(run.Do("dump Flare").Trim().Split('\n'), line => Assert.Contains("scale (0, 0, 0)", line));
    }

    [Fact]
    public void TypeTwoGatesTurn()
    {
        Run run = FromMenu();
        run.Do("wait 2");
        string before = run.Do("dump MeshGate2");
        run.Do("wait");
        string after = run.Do("dump MeshGate2");
        string[] b = before.Split('\n'), a = after.Split('\n');
        // The two dumps list the gates in the same order, so lines can be compared by position;
        // only the type-2 gates (MeshGate2 5) should change between waits.
        for (int i = 0; i < b.Length; i++)
            if (b[i].StartsWith("MeshGate2 5")) Assert.NotEqual(b[i], a[i]);
            else Assert.Equal(b[i], a[i]);
    }
}
