/*
 * Defines three closed race courses on the shared Course members, each method rewriting the same
 * point, angle, road-type, land, width, effect, building, gate and start data. Every method keeps
 * one order. It sets PointCount and the TrackPoint limit, then fills and transforms the positions
 * and computes the center and slpot from them. Next it fills angk and derives angs from it, then
 * assigns textures, road types and land values and scales the widths. The Define steps, which need
 * all of this, come next, followed by effects, buildings, gates, the start and rival positions and
 * the basis time. Each per-point table holds PointCount plus two entries, and the last two repeat
 * the first two.
 */
using UnityEngine;

public partial class Course : MonoBehaviour
{
    /// <summary>
    /// Builds the 18-point course. Its tables run to index 19 because entries 18 and 19 copy
    /// entries 0 and 1. This is the only method here with a Spec effect, and it starts from an
    /// offset of 50.
    /// </summary>
    private void CourseDef233()
    {
        // Set first because TrackPoint.SetLimit and AutoCourseTexture below both read PointCount.
        this.PointCount = 18;
        TrackPoint.SetLimit(this.PointCount);
        this.point[0] = Vec3.Set(0f, 2f, -3f);
        this.point[1] = Vec3.Set(3f, 2f, -5f);
        this.point[2] = Vec3.Set(5f, 3f, -3.5f);
        this.point[3] = Vec3.Set(3f, 3f, -2f);
        this.point[4] = Vec3.Set(5f, 3f, 0f);
        this.point[5] = Vec3.Set(3.5f, 2f, 2f);
        this.point[6] = Vec3.Set(4f, 2f, 5f);
        this.point[7] = Vec3.Set(7.5f, 4f, 3.5f);
        this.point[8] = Vec3.Set(8.5f, 1f, 6f);
        this.point[9] = Vec3.Set(7f, 1f, 7f);
        this.point[10] = Vec3.Set(5f, 1f, 7.5f);
        this.point[11] = Vec3.Set(2f, 3f, 8f);
        this.point[12] = Vec3.Set(-1f, 3f, 9f);
        this.point[13] = Vec3.Set(-3f, 2f, 6.5f);
        this.point[14] = Vec3.Set(-1f, 2f, 4.5f);
        this.point[15] = Vec3.Set(-1f, 0f, 2.5f);
        this.point[16] = Vec3.Set(-1f, 3f, 0.5f);
        this.point[17] = Vec3.Set(-2f, 2f, -2f);
        // Repeats point[0], and the next line repeats point[1]. Whenever the first two entries are
        // edited, these copies must be changed to match or the end of the list no longer meets its
        // start.
        this.point[18] = Vec3.Set(0f, 2f, -3f);
        this.point[19] = Vec3.Set(3f, 2f, -5f);
        // Both scale calls run before AddVector, so the offset added next is applied after them
        // and is not changed by the 40 or COURSE_SCALE factors.
        ScaleVector(this.point, Vec3.Set(160f, 40f, 160f), NUM_POINT);
        ScaleVector(this.point, Vec3.Set(COURSE_SCALE, COURSE_SCALE, COURSE_SCALE), NUM_POINT);
        AddVector(this.point, Vec3.Set(0f, 10f, 0f), NUM_POINT);
        // CalcCenter and DefineSvec follow the last change to point, so both see final positions.
        // Moving a point edit below them would leave the center and slpot out of step with the
        // points.
        CalcCenter();
        DefineSvec(this.point, this.slpot, NUM_POINT);
        // angk uses the same layout as point: angk[18] and angk[19] below equal angk[0] and
        // angk[1], 0 and -20.
        this.angk[0] = 0f;
        this.angk[1] = -20f;
        this.angk[2] = -90f;
        this.angk[3] = 90f;
        this.angk[4] = -90f;
        this.angk[5] = 40f;
        this.angk[6] = 0f;
        this.angk[7] = -150f;
        this.angk[8] = 0f;
        this.angk[9] = -20f;
        this.angk[10] = -10f;
        this.angk[11] = 50f;
        this.angk[12] = -120f;
        this.angk[13] = 20f;
        this.angk[14] = 0f;
        this.angk[15] = 0f;
        this.angk[16] = 0f;
        this.angk[17] = 0f;
        this.angk[18] = 0f;
        this.angk[19] = -20f;
        // The factor is applied to the whole table at once, so every value above must be written
        // in the same unit. AddAngle with 0f follows, and DefineSang then fills angs from the
        // finished angk.
        ScaleAngle(this.angk, 0.017444445f, NUM_POINT);
        AddAngle(this.angk, 0f, NUM_POINT);
        DefineSang(this.angk, this.angs, NUM_POINT);
        // Runs after PointCount is final. DefineTexture runs later, once the land data below is in
        // place.
        AutoCourseTexture(this.PointCount, this.texnum);
        // Each index from 0 to 19 gets one InputType call followed by one InputLand call. Indices
        // 18 and 19 repeat the settings of 0 and 1.
        InputType(0, Course.RoadType.WallVariant1);
        InputLand(0, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(1, Course.RoadType.WallVariant1);
        InputLand(1, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(2, Course.RoadType.WallVariant1);
        InputLand(2, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(3, Course.RoadType.WallVariant1);
        InputLand(3, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(4, Course.RoadType.WallVariant1);
        InputLand(4, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(5, Course.RoadType.R_TUNN);
        InputLand(5, 25f, 25f, 0f, 0f, 0.5f, 0.5f);
        InputType(6, Course.RoadType.R_TUNN);
        InputLand(6, 25f, 25f, 0f, 0f, 0.5f, 0.5f);
        InputType(7, Course.RoadType.WallVariant2);
        InputLand(7, 25f, 15f, 0f, 0f, 0.5f, 0.3f);
        InputType(8, Course.RoadType.WallVariant2);
        InputLand(8, 15f, 15f, 0f, 0f, 0.3f, 0.3f);
        // The R_NONE entry sets its last two InputLand values to 0, where its wall neighbours use
        // 0.3.
        InputType(9, Course.RoadType.R_NONE);
        InputLand(9, 18f, 18f, 0f, 0f, 0f, 0f);
        InputType(10, Course.RoadType.WallVariant2);
        InputLand(10, 13f, 13f, 0f, 0f, 0.3f, 0.3f);
        InputType(11, Course.RoadType.WallVariant2);
        InputLand(11, 13f, 13f, 0f, 0f, 0.3f, 0.3f);
        InputType(12, Course.RoadType.WallVariant2);
        InputLand(12, 18f, 18f, -5f, 0f, 0.5f, 0.3f);
        InputType(13, Course.RoadType.WallVariant2);
        InputLand(13, 18f, 18f, 0f, 0f, 0.3f, 0f);
        // R_RAIL takes non-zero third and fourth values (5 and 35) and zeros for the last two.
        // Every R_RAIL entry in this file follows that pattern.
        InputType(14, Course.RoadType.R_RAIL);
        InputLand(14, 16f, 8f, 5f, 35f, 0f, 0f);
        InputType(15, Course.RoadType.R_SIDE);
        InputLand(15, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(16, Course.RoadType.R_SIDE);
        InputLand(16, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(17, Course.RoadType.WallVariant1);
        InputLand(17, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(18, Course.RoadType.WallVariant1);
        InputLand(18, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(19, Course.RoadType.WallVariant1);
        InputLand(19, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        // Applies the 1.28 factor to width1 and width2 once, after all InputLand calls, so every
        // entry set above goes through it.
        ScaleWidth(this.width1, 1.28f, NUM_POINT);
        ScaleWidth(this.width2, 1.28f, NUM_POINT);
        // These four Define steps run only after positions, angles, road types and widths are
        // final. Keep any new per-point edit above them.
        DefineLength();
        DefineFallLimit();
        DefineDiv();
        DefineTexture();
        // Clear empties the effect list before this course's entries are added. Each Build is
        // immediately followed by its own Param call.
        this.effect.Clear();
        // The first Build arguments ascend from 5.7 to 17.7 and stay below PointCount (18), the
        // same range the gate positions below use.
        this.effect.Build(5.7f, 0.6f, Effect.Position.Right, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Build(6.2f, 0.6f, Effect.Position.Left, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        // The only Level2 entry takes JmpVec scaled by 1.2f, while every Level1 entry here takes
        // SpdVec with the same 18, 80 pair.
        this.effect.Build(8.95f, 1f, Effect.Position.Center, Effect.State.Level2);
        this.effect.Param(18, 80, Effect.JmpVec * 1.2f);
        this.effect.Build(10.3f, 0.8f, Effect.Position.Center, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Build(10.7f, 0.8f, Effect.Position.Center, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Build(17.5f, 0.6f, Effect.Position.Center, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Build(17.7f, 0.6f, Effect.Position.Center, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        // The Spec entry is placed by a TrackPoint and a size vector rather than a position,
        // length and side. Its Param takes 120, 120, a second TrackPoint and 0.4f.
        TrackPoint specPoint = TrackPoint.Set(9, 0.25f, 0f, 16f);
        Vec3 specSize = Vec3.Set(24f, 12f, 2f);
        this.effect.Build(specPoint, specSize, Effect.State.Spec);
        this.effect.Param(120, 120, TrackPoint.Set(9.8f, 0f, 10f), 0.4f);
        // Optimize runs once, after the last Build/Param pair, and receives this Course, so every
        // entry must be added above it.
        this.effect.Optimize(this);
        // areaCount is 0, so Auto_Build gets DEFAULT_BLD with a zero count and a two-element
        // areaRanges that is never filled.
        int areaCount = 0;
        float[] areaRanges = new float[2];
        Auto_Build(DEFAULT_BLD, areaCount, areaRanges);
        // gateCount must match both arrays: here there are 10 positions and 10 types, each type
        // being 0, 1 or 2. The positions ascend from 0.8 to 17.2, inside the 18 points.
        int gateCount = 10;
        float[] gatePositions = new float[]{
            0.8f, 1.6f, 2.4f, 3.5f, 9.3f, 9.8f, 10.9f, 11.5f, 12.8f, 17.2f
        };
        int[] gateTypes = new int[]{2, 2, 2, 1, 2, 2, 0, 0, 1, 2};
        Auto_Gate(gateCount, gatePositions, gateTypes);
        // start_pos must be set before CalcRivalPos, which takes it as input. CalcBasisTim takes
        // two integers, and in every course here the first is the larger (4845 against 4067).
        this.start_pos = CalcStartPos(50f);
        this.rival_top = CalcRivalPos(this.start_pos, 0f);
        this.basis_tim = CalcBasisTim(4845, 4067);
    }

    /// <summary>
    /// Builds the 16-point course, whose tables run to index 17 with entries 16 and 17 repeating 0
    /// and 1. It starts from an offset of 0 and has no Spec effect.
    /// </summary>
    private void CourseDef234()
    {
        this.PointCount = 16;
        TrackPoint.SetLimit(this.PointCount);
        this.point[0] = Vec3.Set(3f, 0f, 0f);
        this.point[1] = Vec3.Set(3f, 0f, 4f);
        this.point[2] = Vec3.Set(4f, 5f, 6.5f);
        this.point[3] = Vec3.Set(1f, 2f, 7.5f);
        this.point[4] = Vec3.Set(-2f, 3f, 5.5f);
        this.point[5] = Vec3.Set(-1f, 2f, 3f);
        this.point[6] = Vec3.Set(-3.5f, 0f, 2f);
        this.point[7] = Vec3.Set(-6f, 0f, 3f);
        this.point[8] = Vec3.Set(-7.5f, 0f, 1f);
        this.point[9] = Vec3.Set(-6.5f, 2f, -1f);
        this.point[10] = Vec3.Set(-5.5f, 4f, -3f);
        this.point[11] = Vec3.Set(-5f, 6f, -5f);
        this.point[12] = Vec3.Set(-2f, 3f, -6f);
        this.point[13] = Vec3.Set(0f, 4f, -3.5f);
        this.point[14] = Vec3.Set(5f, 2f, -4f);
        this.point[15] = Vec3.Set(6f, 4f, -1f);
        // point[16] and point[17] repeat point[0] and point[1] and must be edited together with
        // them.
        this.point[16] = Vec3.Set(3f, 0f, 0f);
        this.point[17] = Vec3.Set(3f, 0f, 4f);
        // The z factor (165) differs from the x factor (160), and the height offset added after
        // scaling is 40. All of this happens before CalcCenter.
        ScaleVector(this.point, Vec3.Set(160f, 50f, 165f), NUM_POINT);
        ScaleVector(this.point, Vec3.Set(COURSE_SCALE, COURSE_SCALE, COURSE_SCALE), NUM_POINT);
        AddVector(this.point, Vec3.Set(0f, 40f, 0f), NUM_POINT);
        CalcCenter();
        DefineSvec(this.point, this.slpot, NUM_POINT);
        this.angk[0] = 0f;
        this.angk[1] = 20f;
        this.angk[2] = -150f;
        this.angk[3] = -20f;
        this.angk[4] = -100f;
        this.angk[5] = 30f;
        this.angk[6] = 50f;
        this.angk[7] = -90f;
        this.angk[8] = 0f;
        this.angk[9] = 0f;
        this.angk[10] = 0f;
        this.angk[11] = 0f;
        this.angk[12] = -20f;
        this.angk[13] = 40f;
        this.angk[14] = -100f;
        this.angk[15] = -150f;
        // angk[16] and angk[17] repeat angk[0] and angk[1], 0 and 20.
        this.angk[16] = 0f;
        this.angk[17] = 20f;
        ScaleAngle(this.angk, 0.017444445f, NUM_POINT);
        AddAngle(this.angk, 0f, NUM_POINT);
        DefineSang(this.angk, this.angs, NUM_POINT);
        AutoCourseTexture(this.PointCount, this.texnum);
        // The road types and land values of indices 16 and 17 match those of 0 and 1.
        InputType(0, Course.RoadType.WallVariant2);
        InputLand(0, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(1, Course.RoadType.WallVariant1);
        InputLand(1, 18f, 10f, 0f, 0f, 0.3f, 0.1f);
        InputType(2, Course.RoadType.WallVariant1);
        InputLand(2, 10f, 18f, 0f, 0f, 0.1f, 0.3f);
        InputType(3, Course.RoadType.WallVariant2);
        InputLand(3, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(4, Course.RoadType.WallVariant2);
        InputLand(4, 18f, 10f, 0f, 5f, 0.3f, 0.1f);
        InputType(5, Course.RoadType.WallVariant2);
        InputLand(5, 18f, 10f, 0f, 5f, 0.3f, 0.1f);
        InputType(6, Course.RoadType.WallVariant2);
        InputLand(6, 18f, 12f, 0f, 0f, 0.3f, 0.2f);
        InputType(7, Course.RoadType.WallVariant2);
        InputLand(7, 12f, 6f, 0f, 5f, 0.2f, 0.1f);
        // WallVariant3 appears only at indices 8 and 9 in this course.
        InputType(8, Course.RoadType.WallVariant3);
        InputLand(8, 18f, 12f, 0f, 0f, 0.4f, 0.4f);
        InputType(9, Course.RoadType.WallVariant3);
        InputLand(9, 12f, 8f, 0f, 0f, 0.4f, 0.4f);
        InputType(10, Course.RoadType.R_NONE);
        InputLand(10, 18f, 18f, 0f, 0f, 0f, 0f);
        InputType(11, Course.RoadType.WallVariant2);
        InputLand(11, 18f, 12f, 0f, 0f, 0.4f, 0.3f);
        InputType(12, Course.RoadType.WallVariant2);
        InputLand(12, 18f, 18f, -8f, 0f, 0.5f, 0.5f);
        InputType(13, Course.RoadType.WallVariant2);
        InputLand(13, 18f, 18f, 0f, 5f, 0.5f, 0.5f);
        InputType(14, Course.RoadType.R_TUNN);
        InputLand(14, 12f, 12f, 0f, 5f, 0.5f, 0.5f);
        InputType(15, Course.RoadType.WallVariant2);
        InputLand(15, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(16, Course.RoadType.WallVariant2);
        InputLand(16, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(17, Course.RoadType.WallVariant1);
        InputLand(17, 18f, 10f, 0f, 0f, 0.3f, 0.1f);
        ScaleWidth(this.width1, 1.28f, NUM_POINT);
        ScaleWidth(this.width2, 1.28f, NUM_POINT);
        DefineLength();
        DefineFallLimit();
        DefineDiv();
        DefineTexture();
        // Sixteen effects are built, all Level1 with SpdVec except the Level2 entry at 9.95. Their
        // first arguments ascend from 0.3 to 14.9, below PointCount (16).
        this.effect.Clear();
        this.effect.Build(0.3f, 0.6f, Effect.Position.Left, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Build(0.6f, 0.6f, Effect.Position.Right, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Build(2.4f, 0.5f, Effect.Position.Left, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Build(3f, 0.5f, Effect.Position.Right, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Build(4.9f, 0.5f, Effect.Position.Center, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Build(8.5f, 1f, Effect.Position.Center, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Build(8.8f, 1f, Effect.Position.Center, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Build(9.3f, 1f, Effect.Position.Center, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Build(9.5f, 1f, Effect.Position.Center, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Build(9.7f, 1f, Effect.Position.Center, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        // The Level2 entry's JmpVec is scaled by 2.5f, the largest factor in this file.
        this.effect.Build(9.95f, 1f, Effect.Position.Center, Effect.State.Level2);
        this.effect.Param(18, 80, Effect.JmpVec * 2.5f);
        this.effect.Build(12.5f, 0.5f, Effect.Position.Left, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Build(12.9f, 0.5f, Effect.Position.Right, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Build(13.3f, 0.5f, Effect.Position.Center, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Build(14.6f, 0.5f, Effect.Position.Center, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Build(14.9f, 0.5f, Effect.Position.Center, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Optimize(this);
        int areaCount = 0;
        float[] areaRanges = new float[2];
        Auto_Build(DEFAULT_BLD, areaCount, areaRanges);
        // There are 10 positions and 10 types. The positions run from 2.8 to 12.8, inside the 16
        // points.
        int gateCount = 10;
        float[] gatePositions = new float[]{
            2.8f, 3.2f, 3.7f, 4.2f, 5.5f, 8.4f, 8.9f, 9.4f, 9.9f, 12.8f
        };
        int[] gateTypes = new int[]{0, 0, 0, 0, 1, 2, 2, 2, 2, 1};
        Auto_Gate(gateCount, gatePositions, gateTypes);
        this.start_pos = CalcStartPos(0f);
        this.rival_top = CalcRivalPos(this.start_pos, 0f);
        this.basis_tim = CalcBasisTim(4775, 4136);
    }

    /// <summary>
    /// Builds the 23-point course, whose tables run to index 24 with entries 23 and 24 repeating 0
    /// and 1. It starts from an offset of -100.
    /// </summary>
    private void CourseDef235()
    {
        this.PointCount = 23;
        TrackPoint.SetLimit(this.PointCount);
        this.point[0] = Vec3.Set(9f, 0f, 12f);
        this.point[1] = Vec3.Set(2.5f, 0f, 10.5f);
        this.point[2] = Vec3.Set(-4f, 0f, 9f);
        this.point[3] = Vec3.Set(-10f, 0f, 13f);
        this.point[4] = Vec3.Set(-12f, 2f, 8f);
        this.point[5] = Vec3.Set(-13f, 0f, 5f);
        this.point[6] = Vec3.Set(-14f, 0f, 2f);
        this.point[7] = Vec3.Set(-14f, 0f, -4f);
        this.point[8] = Vec3.Set(-8f, 4f, -4f);
        this.point[9] = Vec3.Set(-7f, 4f, -9f);
        this.point[10] = Vec3.Set(-1f, 6f, -4f);
        this.point[11] = Vec3.Set(4f, 2f, -8f);
        this.point[12] = Vec3.Set(11f, 4f, -6f);
        // Points 13 to 16 and 17 to 20 visit the same four x,z corners, (8,0), (0,0), (0,8) and
        // (8,8), in the same order. Heights differ at three of those corners.
        this.point[13] = Vec3.Set(8f, 5f, 0f);
        this.point[14] = Vec3.Set(0f, 0f, 0f);
        this.point[15] = Vec3.Set(0f, 3f, 8f);
        this.point[16] = Vec3.Set(8f, 1f, 8f);
        this.point[17] = Vec3.Set(8f, 5f, 0f);
        this.point[18] = Vec3.Set(0f, 3f, 0f);
        this.point[19] = Vec3.Set(0f, 4f, 8f);
        this.point[20] = Vec3.Set(8f, 5f, 8f);
        this.point[21] = Vec3.Set(13f, 0f, 4f);
        this.point[22] = Vec3.Set(14f, 0f, 10f);
        // point[23] and point[24] repeat point[0] and point[1].
        this.point[23] = Vec3.Set(9f, 0f, 12f);
        this.point[24] = Vec3.Set(2.5f, 0f, 10.5f);
        // The x and z factors of 85 are smaller than the other courses' 160 and 165, with
        // coordinates here reaching 14 in size against their 8.5.
        ScaleVector(this.point, Vec3.Set(85f, 33f, 85f), NUM_POINT);
        ScaleVector(this.point, Vec3.Set(COURSE_SCALE, COURSE_SCALE, COURSE_SCALE), NUM_POINT);
        AddVector(this.point, Vec3.Set(0f, 25f, 0f), NUM_POINT);
        CalcCenter();
        DefineSvec(this.point, this.slpot, NUM_POINT);
        this.angk[0] = 0f;
        this.angk[1] = 10f;
        this.angk[2] = -150f;
        this.angk[3] = 0f;
        this.angk[4] = 0f;
        this.angk[5] = 30f;
        this.angk[6] = -40f;
        this.angk[7] = -90f;
        this.angk[8] = 80f;
        this.angk[9] = -110f;
        this.angk[10] = 0f;
        this.angk[11] = 0f;
        this.angk[12] = 0f;
        this.angk[13] = 20f;
        this.angk[14] = 50f;
        this.angk[15] = 0f;
        this.angk[16] = 0f;
        this.angk[17] = 90f;
        this.angk[18] = -70f;
        this.angk[19] = 40f;
        this.angk[20] = -30f;
        this.angk[21] = 0f;
        this.angk[22] = -90f;
        // angk[23] and angk[24] repeat angk[0] and angk[1], 0 and 10.
        this.angk[23] = 0f;
        this.angk[24] = 10f;
        ScaleAngle(this.angk, 0.017444445f, NUM_POINT);
        AddAngle(this.angk, 0f, NUM_POINT);
        DefineSang(this.angk, this.angs, NUM_POINT);
        AutoCourseTexture(this.PointCount, this.texnum);
        InputType(0, Course.RoadType.WallVariant2);
        InputLand(0, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(1, Course.RoadType.WallVariant1);
        InputLand(1, 18f, 12f, 0f, 0f, 0.3f, 0.2f);
        InputType(2, Course.RoadType.R_TUNN);
        InputLand(2, 12f, 18f, 0f, 0f, 0.2f, 0.3f);
        InputType(3, Course.RoadType.WallVariant1);
        InputLand(3, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(4, Course.RoadType.R_RAIL);
        InputLand(4, 18f, 10f, 5f, 15f, 0f, 0f);
        InputType(5, Course.RoadType.R_RAIL);
        InputLand(5, 18f, 10f, -5f, 10f, 0f, 0f);
        InputType(6, Course.RoadType.WallVariant1);
        InputLand(6, 18f, 18f, 0f, 0f, 0.2f, 0.2f);
        InputType(7, Course.RoadType.WallVariant1);
        InputLand(7, 18f, 22f, 0f, 0f, 0.2f, 0.4f);
        InputType(8, Course.RoadType.WallVariant1);
        InputLand(8, 22f, 15f, 0f, 0f, 0.4f, 0.3f);
        InputType(9, Course.RoadType.R_RAIL);
        InputLand(9, 18f, 10f, 5f, 3f, 0f, 0f);
        InputType(10, Course.RoadType.WallVariant2);
        InputLand(10, 18f, 14f, 0f, 5f, 0.4f, 0.4f);
        InputType(11, Course.RoadType.WallVariant2);
        InputLand(11, 14f, 10f, 0f, 5f, 0.4f, 0.4f);
        InputType(12, Course.RoadType.WallVariant3);
        InputLand(12, 18f, 18f, 0f, 0f, 0.5f, 0.5f);
        // Index 14 is set before 13, which comes after 16. Every index from 0 to 24 still receives
        // exactly one InputType and InputLand pair.
        InputType(14, Course.RoadType.R_TUNN);
        InputLand(14, 12f, 12f, -3f, 8f, 0.5f, 0.5f);
        InputType(15, Course.RoadType.WallVariant2);
        InputLand(15, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(16, Course.RoadType.WallVariant2);
        InputLand(16, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(13, Course.RoadType.R_RAIL);
        InputLand(13, 18f, 10f, 5f, 3f, 0f, 0f);
        InputType(17, Course.RoadType.R_TUNN);
        InputLand(17, 12f, 12f, -5f, 8f, 0.3f, 0.3f);
        InputType(18, Course.RoadType.WallVariant2);
        InputLand(18, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(19, Course.RoadType.WallVariant2);
        InputLand(19, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(20, Course.RoadType.WallVariant2);
        InputLand(20, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(21, Course.RoadType.WallVariant2);
        InputLand(21, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(22, Course.RoadType.WallVariant2);
        InputLand(22, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(23, Course.RoadType.WallVariant2);
        InputLand(23, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(24, Course.RoadType.WallVariant1);
        InputLand(24, 18f, 12f, 0f, 0f, 0.3f, 0.2f);
        ScaleWidth(this.width1, 1.28f, NUM_POINT);
        ScaleWidth(this.width2, 1.28f, NUM_POINT);
        DefineLength();
        DefineFallLimit();
        DefineDiv();
        DefineTexture();
        // Nine effects are built. The two Level2 entries, at 3.5 and 19, take JmpVec unscaled.
        this.effect.Clear();
        this.effect.Build(0.4f, 0.5f, Effect.Position.Center, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Build(0.9f, 0.5f, Effect.Position.Left, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Build(1.4f, 0.5f, Effect.Position.Right, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Build(3.5f, 0.5f, Effect.Position.Center, Effect.State.Level2);
        this.effect.Param(18, 80, Effect.JmpVec);
        this.effect.Build(12.7f, 0.5f, Effect.Position.Center, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Build(15.9f, 0.7f, Effect.Position.Center, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Build(19f, 0.8f, Effect.Position.Center, Effect.State.Level2);
        this.effect.Param(18, 80, Effect.JmpVec);
        this.effect.Build(21.1f, 0.4f, Effect.Position.Right, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Build(22.1f, 0.4f, Effect.Position.Left, Effect.State.Level1);
        this.effect.Param(18, 80, Effect.SpdVec);
        this.effect.Optimize(this);
        int areaCount = 0;
        float[] areaRanges = new float[2];
        Auto_Build(DEFAULT_BLD, areaCount, areaRanges);
        // gateCount 15 matches both arrays. The positions ascend from 0.6 to 22.3, below
        // PointCount (23).
        int gateCount = 15;
        float[] gatePositions = new float[]{
            0.6f, 1.2f, 1.8f, 3.6f, 4.3f, 5f, 5.7f, 7.5f, 11.5f, 12.3f, 15.7f, 16.3f, 19.3f, 21.8f, 22.3f
        };
        int[] gateTypes = new int[]{2, 2, 2, 2, 2, 2, 2, 1, 1, 2, 0, 0, 2, 2, 2};
        Auto_Gate(gateCount, gatePositions, gateTypes);
        // Uses a negative start offset of -100. Its result feeds CalcRivalPos on the next line.
        this.start_pos = CalcStartPos(-100f);
        this.rival_top = CalcRivalPos(this.start_pos, 0f);
        this.basis_tim = CalcBasisTim(7608, 6423);
    }
}
