/*
 * Holds up to 32 track effects in parallel arrays; each effect is either a board lying on the
 * track or a box in space. An effect is added in two calls: a Build overload fills slot num, then
 * a Param overload sets its timing plus a velocity or fly target and advances num, so Build must
 * come first. Optimize then resolves each effect's world position and frame against a Course.
 * After that, Check finds the first effect a machine is inside.
 */
using System;
using UnityEngine;

public class Effect
{
    /// <summary>
    /// Shared timing and vector presets; this class only stores them.
    /// </summary>
    public static int SpdTime = 20;

    public static int SpdTimeAnim = 80;

    public static Vec3 SpdVec = Vec3.Set(0f, 0f, 0.06f);

    public static int JmpTime = 20;

    public static int JmpTimeAnim = 80;

    public static Vec3 JmpVec = Vec3.Set(0f, 0.05f, 0.04f);

    public static int SpcTimeAnim = 80;

    private const int NUM_EFFECT = 32;

    public void Clear()
    {
        this.num = 0;
    }

    /// <summary>
    /// sk is a track position whose whole part is the segment and whose fraction is the offset
    /// (12.3 gives segment 12, offset 0.3). tk is the lateral half-width. Left and Right push the
    /// board against an edge at 1 or -1, so tk 0.25 gives a centre of 0.75 covering 0.5 to 1. The
    /// centre variants ignore tk for placement.
    /// </summary>
    public void Build(float sk, float tk, Effect.Position pos, Effect.State tpk)
    {
        this.SegmentIndices[this.num] = Mathf.FloorToInt(sk);
        this.SegmentOffsets[this.num] = sk - Mathf.Floor(sk);
        switch (pos)
        {
            case Effect.Position.Left:
                this.LateralOffsets[this.num] = 1f - tk;
                break;
            case Effect.Position.Center:
                this.LateralOffsets[this.num] = 0f;
                break;
            case Effect.Position.Right:
                this.LateralOffsets[this.num] = -1f + tk;
                break;
            case Effect.Position.CenterLeft:
                this.LateralOffsets[this.num] = 0.5f;
                break;
            case Effect.Position.CenterRight:
                this.LateralOffsets[this.num] = -0.5f;
                break;
        }
        this.LateralWidths[this.num] = tk;
        this.EffectStates[this.num] = tpk;
        this.type[this.num] = Effect.Type.Board;
    }

    /// <summary>
    /// sizk holds half-extents, because Check compares each absolute local coordinate against it.
    /// </summary>
    public void Build(TrackPoint rvk, Vec3 sizk, Effect.State tpk)
    {
        this.TrackPositions[this.num] = rvk;
        this.BoxSizes[this.num] = sizk;
        this.EffectStates[this.num] = tpk;
        this.type[this.num] = Effect.Type.Box;
    }

    /// <summary>
    /// Either Param overload completes the slot that Build started and counts it. This one records
    /// a velocity.
    /// </summary>
    public void Param(int timk, int anitimk, Vec3 svk)
    {
        this.Durations[this.num] = timk;
        this.anitim[this.num] = anitimk;
        this.Velocities[this.num] = svk;
        this.num++;
    }

    /// <summary>
    /// This overload records a target track position and distance instead of a velocity.
    /// </summary>
    public void Param(int timk, int anitimk, TrackPoint rvfk, float drvk)
    {
        this.Durations[this.num] = timk;
        this.anitim[this.num] = anitimk;
        this.FlyDistances[this.num] = drvk;
        this.FlyTrackPositions[this.num] = rvfk;
        this.num++;
    }

    /// <summary>
    /// Has to run after the course lengths and geometry exist. Boards get an along-track half-width
    /// of 5 units expressed as a segment fraction (5/200 = 0.025) and are raised 5 above the
    /// surface.
    /// </summary>
    public void Optimize(Course course)
    {
        for (int i = 0; i < this.num; i++)
        {
            if (this.type[i] == Effect.Type.Board)
            {
                this.SegmentWidths[i] = 5f / course.length[this.SegmentIndices[i]];
                this.TrackPositions[i] = TrackPoint.Set(this.SegmentIndices[i], this.SegmentOffsets[i], this.LateralOffsets[i], 5f);
                this.vec[i] = course.GetPointB(this.TrackPositions[i]);
                this.Orientations[i] = course.GetMatrixB(this.TrackPositions[i]);
            }
            if (this.type[i] == Effect.Type.Box)
            {
                this.vec[i] = course.GetPointB(this.TrackPositions[i]);
                this.Orientations[i] = course.GetMatrixB(this.TrackPositions[i]);
            }
        }
    }

    /// <summary>
    /// Returns the lowest-index effect that contains the machine, or -1. Boards are tested in track
    /// coordinates and only within their own segment index, so a board never reaches into a
    /// neighbouring segment. For boxes, the world position mvec is moved into the box frame with
    /// TransRev.
    /// </summary>
    public int Check(TrackPoint rv, Vec3 mvec)
    {
        for (int i = 0; i < this.num; i++)
        {
            if (this.type[i] == Effect.Type.Board)
            {
                if (rv.Index == this.SegmentIndices[i] && Mathf.Abs(rv.Fraction - this.SegmentOffsets[i]) < this.SegmentWidths[i] && Mathf.Abs(rv.Depth - this.LateralOffsets[i]) < this.LateralWidths[i] && -1f < rv.Height && rv.Height < 1f)
                {
                    return i;
                }
            }
            else if (this.type[i] == Effect.Type.Box)
            {
                Vec3 v = mvec - this.vec[i];
                v = this.Orientations[i].TransRev(v);
                if (Mathf.Abs(v.x) < this.BoxSizes[i].x && Mathf.Abs(v.y) < this.BoxSizes[i].y && Mathf.Abs(v.z) < this.BoxSizes[i].z)
                {
                    return i;
                }
            }
        }
        return -1;
    }

    /// <summary>
    /// Number of filled slots; entries at or beyond this count are stale.
    /// </summary>
    public int num;

    public Effect.Type[] type = new Effect.Type[NUM_EFFECT];

    public Effect.State[] EffectStates = new Effect.State[NUM_EFFECT];

    public TrackPoint[] TrackPositions = new TrackPoint[NUM_EFFECT];

    public Vec3[] vec = new Vec3[NUM_EFFECT];

    public Matrix3[] Orientations = new Matrix3[NUM_EFFECT];

    public int[] SegmentIndices = new int[NUM_EFFECT];

    public float[] SegmentOffsets = new float[NUM_EFFECT];

    public float[] SegmentWidths = new float[NUM_EFFECT];

    public float[] LateralOffsets = new float[NUM_EFFECT];

    public float[] LateralWidths = new float[NUM_EFFECT];

    public Vec3[] BoxSizes = new Vec3[NUM_EFFECT];

    public int[] Durations = new int[NUM_EFFECT];

    public int[] anitim = new int[NUM_EFFECT];

    public Vec3[] Velocities = new Vec3[NUM_EFFECT];

    public TrackPoint[] FlyTrackPositions = new TrackPoint[NUM_EFFECT];

    public float[] FlyDistances = new float[NUM_EFFECT];

    public enum State
    {
        None,
        Level1,
        Level2,
        Spec
    }

    public enum Position
    {
        Left,
        Center,
        Right,
        CenterLeft,
        CenterRight
    }

    public enum Type
    {
        Board,
        Box
    }
}
