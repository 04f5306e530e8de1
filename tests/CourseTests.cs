using UnityEngine;
using Xunit;

// The engine stand-in and the game keep static state: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CourseTests
{
    static Course Build(int stage, int course, int machine = 0)
    {
        new Player(TextWriter.Null, ".");
        State.MachineNum = machine;
        Course c = Scenes.Course();
        c.Build(0, stage, course);
        return c;
    }

    static void Near(Vec3 expected, Vector3 actual)
    {
        Assert.True(Mathf.Abs(expected.x - actual.x) < 0.01f && Mathf.Abs(expected.y - actual.y) < 0.01f && Mathf.Abs(expected.z - actual.z) < 0.01f,
            $"expected ({expected.x}, {expected.y}, {expected.z}), got {actual}");
    }

    // Distance along the course from its start to pos, counting whole laps.
    static float Along(Course c, float pos)
    {
        float d = 0;
        for (int k = 0; k < Mathf.FloorToInt(pos); k++) d += c.length[k % c.PointCount];
        return d + (pos - Mathf.Floor(pos)) * c.length[Mathf.FloorToInt(pos) % c.PointCount];
    }

    [Fact]
    public void EveryCourseBuildsItsRoadOnTheTrack()
    {
        for (int stage = 0; stage < 7; stage++)
            for (int course = 0; course < 5; course++)
            {
                Course c = Build(stage, course);
                List<GameObject> roads = Host.Scene.FindAll(go => go.GetComponent<Renderer>()?.material?.name.StartsWith("MaterialRoad") == true);
                int road = 0;
                for (int s = 0; s < c.PointCount; s++)
                {
                    // Gaps and rails have no road surface.
                    if (c.type[s] == Course.RoadType.R_NONE || c.type[s] == Course.RoadType.R_RAIL) continue;
                    Transform t = roads[road].transform;
                    Vector3[] v = roads[road].GetComponent<MeshFilter>().mesh.vertices;
                    Near(c.GetPointB(TrackPoint.Set(s, 0f, -1f, 0f)), v[2] + t.position);
                    Near(c.GetPointB(TrackPoint.Set(s, 1f, 1f, 0f)), v[v.Length - 1] + t.position);
                    road++;
                }
                Assert.Equal(road, roads.Count);
            }
    }

    [Fact]
    public void TrackPointsWrapIntoTheCourse()
    {
        TrackPoint.SetLimit(18);
        TrackPoint past = TrackPoint.Set(18.25f, 0.5f, 2f);
        Assert.Equal((0, 0.25f, 0.5f, 2f), (past.Index, past.Fraction, past.Depth, past.Height));
        TrackPoint before = TrackPoint.Set(-0.5f, 0f, 0f);
        Assert.Equal((17, 0.5f), (before.Index, before.Fraction));
        // The fraction of the four-value form does not carry into the next segment.
        TrackPoint end = TrackPoint.Set(5f, 1f, 0f, 0f);
        Assert.Equal((5, 1f), (end.Index, end.Fraction));
    }

    [Fact]
    public void TheRoadBanksAsItsPointsSay()
    {
        // CourseDef255 banks point 13 by -40 between 20 and 60; halfway along segment 12 the blend
        // gives 0.75 * -40 + 0.125 * (20 + 60) = -20 degrees.
        Course c = Build(4, 4);
        TrackPoint p = TrackPoint.Set(12.5f, 0f, 0f);
        Vec3 side = c.GetMatrixT(p).TransRev(c.GetMatrix(p).ColumnX);
        Assert.Equal(-20f * 0.017444445f, System.MathF.Atan2(-side.y, side.x), 3);
    }

    [Fact]
    public void StartRivalAndBasisTimesComeFromTheBuiltCourse()
    {
        Course c = Build(0, 0);
        // CourseDef211 starts 1000 - 100 units before the finish line.
        Assert.Equal(900f, Along(c, c.PointCount) - Along(c, c.start_pos), 1);
        Assert.Equal(c.lengthtotal * Rule.rivalAdvance() * 3, Along(c, c.rival_top) - Along(c, c.start_pos), 1);
        // The slowest machine gets the slow lap times, the fastest the fast ones.
        Assert.Equal(new[] { 11610, 11780, 11960 }, c.basis_tim);
        Assert.Equal(new[] { 9890, 10040, 10190 }, Build(0, 0, 9).basis_tim);
    }

    [Fact]
    public void EffectsAreFoundWhereTheyWereBuilt()
    {
        Course c = Build(3, 0);
        Effect e = c.effect;
        int pad = Array.FindIndex(e.type, 0, e.num, t => t == Effect.Type.Board);
        TrackPoint on = TrackPoint.Set(e.SegmentIndices[pad], e.SegmentOffsets[pad], e.LateralOffsets[pad], 0f);
        Assert.Equal(pad, e.Check(on, Vec3.Zero()));
        TrackPoint beside = TrackPoint.Set(e.SegmentIndices[pad], e.SegmentOffsets[pad], e.LateralOffsets[pad] + e.LateralWidths[pad] + 0.05f, 0f);
        Assert.Equal(-1, e.Check(beside, Vec3.Zero()));
        // A box is tested in its own frame against its half-sizes.
        int box = Array.IndexOf(e.type, Effect.Type.Box, 0, e.num);
        TrackPoint away = TrackPoint.Set(0f, 0f, 0f, 50f);
        Vec3 size = e.BoxSizes[box];
        Assert.Equal(box, e.Check(away, e.vec[box] + e.Orientations[box].Trans(size * 0.95f)));
        Assert.Equal(-1, e.Check(away, e.vec[box] + e.Orientations[box].Trans(Vec3.Set(size.x * 1.05f, 0f, 0f))));
    }
}
