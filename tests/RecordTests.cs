/*
 * Points the record's storage at a fresh temporary directory for each test, then checks what
 * Record.Load gives when record.txt is missing and that Save and Load agree on the file's lines.
 * Record keeps its values in static state, which is why the tests must not run in parallel.
 */
using UnityEngine;
using Xunit;

public class RecordTests
{
    static string NewDir()
    {
        string dir = Directory.CreateTempSubdirectory().FullName;
        // Record finds record.txt through this static path, so each test must set it before
        // calling Load or Save.
        Application.persistentDataPath = dir;
        return dir;
    }

    [Fact]
    public void MissingFileGivesTheDefaults()
    {
        NewDir();
        // The value set before Load is replaced by the default when no file exists.
        Record.Resolution(2);
        Record.Load();
        Assert.Equal(Record.RESOLUTION_CASE.RESOLUTION_75, Record.Resolution());
        Assert.Equal(1, Record.AvailableDensity(2));
        Assert.Equal(new int[7, 5], Record.Result(1, 0, 0));
        Assert.Equal(0, Record.Progress(2, 1, 2));
        Assert.Equal(new int[7], Record.ProgressCourse(0, 0, 0));
        Assert.Equal(new[] { true, false, false, false, false, false, false, false, false, false }, Record.AvailableMachine(0, 2, 1));
        Assert.Equal(new[] { true, false, false, false, false, false, false }, Record.AvailableStage(2, 0, 0));
    }

    [Fact]
    public void SaveWritesWhatLoadReadsBack()
    {
        string dir = NewDir();
        Record.Load();
        Record.Resolution(1);
        Record.Save();
        string[] lines = File.ReadAllLines(Path.Combine(dir, "record.txt"));
        Assert.Contains("resolution 1", lines);
        Assert.Contains("machine 2 1 0 1 0 0 0 0 0 0 0 0 0", lines);
        // The appended lines are keyed to groups such as 1 0 2, apart from the ones Save wrote.
        File.AppendAllLines(Path.Combine(dir, "record.txt"), new[] {
            "density 0 3",
            "result 1 0 2 " + string.Join(" ", Enumerable.Range(0, 35).Select(i => i % 4)),
            "progress 1 0 2 4",
            "course 1 0 2 100 50 0 0 0 0 0",
            "machine 1 0 2 1 1 0 0 0 0 0 0 0 1",
            "stage 1 0 2 1 1 1 0 0 0 0" });
        // Resetting the value before Load shows that the 1 read back comes from the file.
        Record.Resolution(0);
        Record.Load();
        Assert.Equal(1, Record.Resolution());
        Assert.Equal(3, Record.AvailableDensity(0));
        Assert.Equal(1, Record.AvailableDensity(1));
        int[,] result = Record.Result(1, 0, 2);
        // The 35 values run row by row as i % 4, so [0,0] is 0, [0,3] is 3 and [1,0], the sixth
        // value, is 5 % 4 = 1.
        Assert.Equal((0, 3, 1), (result[0, 0], result[0, 3], result[1, 0]));
        Assert.Equal(4, Record.Progress(1, 0, 2));
        Assert.Equal(new[] { 100, 50, 0, 0, 0, 0, 0 }, Record.ProgressCourse(1, 0, 2));
        Assert.Equal(new[] { true, true, false, false, false, false, false, false, false, true }, Record.AvailableMachine(1, 0, 2));
        Assert.Equal(new[] { true, true, true, false, false, false, false }, Record.AvailableStage(1, 0, 2));
        // The other groups keep theirs.
        Assert.Equal(new[] { true, false, false, false, false, false, false }, Record.AvailableStage(1, 0, 1));
    }
}
