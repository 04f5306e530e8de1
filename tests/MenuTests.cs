/*
 * Starts the player in the Logo or Menu scene over a given save, clicks buttons by their labels,
 * and checks the printed text, button, sound, url, resolution and load lines together with the
 * State fields that the choices set. Each test gets its own save directory from Run.
 */
using Xunit;

public class MenuTests
{
    [Fact]
    public void LogoPlaysItsJingleAndStaysUpUnlessGenuine()
    {
        // The saved resolution setting 2 makes the player report a 960x540 window before anything
        // else.
        Run run = new Run("Logo", "resolution 2");
        string start = run.Do("wait 80");
        Assert.StartsWith("resolution 960x540", start);
        Assert.Contains("text \"BRARAVIK\"", start);
        Assert.DoesNotContain("sound", start);
        Assert.Equal("sound soundLogo", run.Do("wait").Trim());
        Assert.Equal("", run.Do("wait 400"));
    }

    [Fact]
    public void TitleButtonsSetTheMode()
    {
        Run run = new Run("Menu");
        run.Do("wait");
        // TIME CHALLENGE sets mode 1, KEEP SHIELD mode 2 and RACING mode 0.
        Assert.Contains("text \"MACHINE\"", run.Do("click TIME CHALLENGE\nwait"));
        Assert.Equal(1, State.Mode);
        run.Do("click BACK\nwait\nclick KEEP SHIELD\nwait");
        Assert.Equal(2, State.Mode);
        // With one density unlocked, racing goes straight to the machines at density 0.
        Assert.Contains("text \"MACHINE\"", run.Do("click BACK\nwait\nclick RACING\nwait"));
        Assert.Equal((0, 0), (State.Mode, State.DensityLev));
    }

    [Fact]
    public void DensityScreenOffersTheUnlockedDensities()
    {
        // The density line gives group 0 two unlocked densities (RecordTests reads "density 0 3"
        // back as 3), so DENSITY 8 is offered and chosen as level 1, while DENSITY 10 is not.
        Run run = new Run("Menu", "density 0 2");
        run.Do("wait");
        string screen = run.Do("click RACING\nwait");
        Assert.Contains("button [DENSITY 8]", screen);
        Assert.DoesNotContain("DENSITY 10", screen);
        Assert.Contains("text \"MACHINE\"", run.Do("click DENSITY 8\nwait"));
        Assert.Equal(1, State.DensityLev);
    }

    [Fact]
    public void MachinesBrowseAndOnlyAvailableOnesCanBeChosen()
    {
        // After three group numbers, one flag per machine unlocks only machines 0 and 2, so the
        // second machine shows LOCKED and refuses a click, and the third, IRON MOLE, is chosen as
        // machine 2.
        Run run = new Run("Menu", "machine 0 0 0 1 0 1 0 0 0 0 0 0 0");
        run.Do("wait\nclick RACING\nwait");
        Assert.Contains("text \"LOCKED\"", run.Do("click >>\nwait"));
        Assert.Contains("sound soundCannot", run.Do("click AIR DIVIDE\nwait"));
        string iron = run.Do("click >>\nwait");
        Assert.Contains("button [IRON MOLE]", iron);
        Assert.Contains("text \"SPEED 22/78 SHIELD\"", iron);
        Assert.Contains("text \"STAGE\"", run.Do("click IRON MOLE\nwait"));
        Assert.Equal(2, State.MachineNum);
        // << from the first machine wraps to the last.
        Assert.Contains("button [DARK GEAR]", run.Do("click BACK\nwait\nclick BACK\nwait\nclick RACING\nwait\nclick <<\nwait"));
    }

    [Fact]
    public void StagesBrowseWithTheirProgress()
    {
        // Stages 0 and 1 are unlocked; the course line gives a progress per stage, 100 and 40, so
        // the second stage shows 40%.
        Run run = new Run("Menu", "stage 0 0 0 1 1 0 0 0 0 0", "course 0 0 0 100 40 0 0 0 0 0");
        run.Do("wait\nclick RACING\nwait\nclick G-CONTROL\nwait");
        Assert.Contains("text \"PROGRESS 40%\"", run.Do("click >>\nwait"));
        Assert.Contains("text \"LOCKED\"", run.Do("click >>\nwait"));
        Assert.Contains("sound soundCannot", run.Do("click VAST ROCK\nwait"));
        // The refused click does not open the course screen, even a wait later.
        Assert.DoesNotContain("COURSE", run.Do("wait"));
        Assert.Contains("button [DISTANCE]", run.Do("click <<\nwait\nclick <<\nwait\nclick <<\nwait"));
    }

    [Fact]
    public void CourseScreenShowsResultsAndLoadsTheGame()
    {
        string rest = string.Join(" ", Enumerable.Repeat("0", 25));
        // Each result line holds three group numbers, then seven rows of five course values; row 1
        // is RED RISING, filled here with 10 9 1 0 4 for racing and 0 3 2 1 0 for time challenge.
        Run run = new Run("Menu", "stage 0 0 0 1 1 0 0 0 0 0", "stage 1 0 0 1 1 0 0 0 0 0",
            "result 0 0 0 0 0 0 0 0 10 9 1 0 4 " + rest, "result 1 0 0 0 0 0 0 0 0 3 2 1 0 " + rest);
        run.Do("wait\nclick RACING\nwait\nclick G-CONTROL\nwait\nclick >>\nwait");
        string racing = run.Do("click RED RISING\nwait");
        // Each course's text follows its button: stored values 10, 9, 1, 0 and 4 show as 1ST, 2ND,
        // 10TH, - and 7TH, that is eleven minus the value, with 0 shown as -.
        Assert.Contains("text \"1ST\"\n  button [2]\n  text \"2ND\"\n  button [3]\n  text \"10TH\"\n  button [4]\n  text \"-\"\n  button [5]\n  text \"7TH\"", racing);
        string challenge = run.Do("click BACK\nwait\nclick BACK\nwait\nclick BACK\nwait\nclick TIME CHALLENGE\nwait\nclick G-CONTROL\nwait\nclick >>\nwait\nclick RED RISING\nwait");
        // In time challenge, stored values 3, 2 and 1 show as GOLD, SILVER and BRONZE, and 0 as -.
        Assert.Contains("text \"-\"\n  button [2]\n  text \"GOLD\"\n  button [3]\n  text \"SILVER\"\n  button [4]\n  text \"BRONZE\"", challenge);
        Assert.Contains("text \"LOADING\"", run.Do("click 2\nwait"));
        Assert.Equal((1, 1), (State.StageNum, State.CourseNum));
        // The one wait after the click plus 99 more bring no load; it is reported within the next
        // two.
        Assert.DoesNotContain("load", run.Do("wait 99"));
        Assert.Contains("load Game", run.Do("wait 2"));
    }

    [Fact]
    public void InformationOpensAddressesAndSavesTheGraphicSetting()
    {
        Run run = new Run("Menu");
        run.Do("wait\nclick INFOMATION\nwait");
        Assert.Equal("url http://www.speederstudio.example", run.Do("click WEBSITE").Trim());
        Assert.StartsWith("url https://play.google.com/", run.Do("click GOOGLE PLAY"));
        // The graphic button moves to the next setting, reports the new window size and saves the
        // setting in record.txt inside the run's own directory; at HIGH the next click gives
        // 960x540 and the label becomes LOW.
        Assert.Contains("resolution 1920x1080", run.Do("click GRAPHIC : MEDIUM\nwait"));
        Assert.Contains("resolution 1", File.ReadAllLines(Path.Combine(run.Dir, "record.txt")));
        string low = run.Do("click GRAPHIC : HIGH\nwait");
        Assert.Contains("resolution 960x540", low);
        Assert.Contains("button [GRAPHIC : LOW]", low);
    }

    [Fact]
    public void ExitQuitsAfterLoading()
    {
        Run run = new Run("Menu");
        run.Do("wait");
        // Exit shows the loading screen first and does not quit within a hundred waits; the quit
        // comes within ten more.
        Assert.Contains("text \"LOADING\"", run.Do("click EXIT\nwait 99"));
        Assert.False(run.Player.Quit);
        Assert.EndsWith("quit\n", run.Do("wait 10"));
        Assert.True(run.Player.Quit);
    }
}
