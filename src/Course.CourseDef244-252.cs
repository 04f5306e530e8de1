/*
 * Defines four closed race courses, each as a method of the partial Course component that fills
 * shared tables (point, angk, land and width entries, the effect list) and then derives further
 * data from them. Every method follows the same order: set PointCount and the TrackPoint limit,
 * place and scale control points, set per-point angles, assign a road type and land values per
 * entry, run the Define steps, rebuild the effect list, then place buildings and gates and compute
 * start position, rival position and basis time. The point table always holds PointCount + 2
 * entries, the last two repeating the first two, so the course closes on itself. Later calls read
 * what earlier ones wrote, so reordering them changes the result.
 */
using UnityEngine;

public partial class Course : MonoBehaviour
{
    /// <summary>
    /// Builds a 16-point course lifted 30 units by AddVector, with thirteen speed or jump effects,
    /// two Spec effects and twelve gates.
    /// </summary>
    private void CourseDef244()
    {
        PointCount  = 16;
        // SetLimit is called before any TrackPoint.Set later in this method, so those track points
        // are created after this course's count is in place.
        TrackPoint.SetLimit(PointCount);

        // set point
        point[0] = Vec3.Set(  5, 0, 2);
        point[1] = Vec3.Set(  0, 0, 2);
        point[2] = Vec3.Set( -4, 0, 2);

        point[3] = Vec3.Set( -8, 1, 4);
        point[4] = Vec3.Set(-11, 2, 0);
        point[5] = Vec3.Set( -6, 3,-3);

        point[6] = Vec3.Set( -4, 0, 0);
        point[7] = Vec3.Set(  0, 3, 0);
        point[8] = Vec3.Set(  3, 0, 0);
        point[9] = Vec3.Set(  6, 1, 0);

        point[10] = Vec3.Set(  10, 2.5f, -5);
        point[11] = Vec3.Set(  14,   1,  -3);
        point[12] = Vec3.Set(  12,   3,   0);
        point[13] = Vec3.Set(  18,   1,   2);
        point[14] = Vec3.Set(  13,   4,   5);

        point[15] = Vec3.Set( 11, 0, 2);

        // point[16] and point[17] copy point[0] and point[1]; with PointCount 16 the table runs to
        // index 17, so the curve past the last real point leads back into the start. Edit them
        // together with point[0] and point[1].
        point[16] = Vec3.Set(  5, 0, 2);
        point[17] = Vec3.Set(  0, 0, 2);
        // Coordinates are written in small grid units and multiplied per axis, then by
        // COURSE_SCALE, then shifted by AddVector; point[4] (-11, 2, 0) becomes (-1342, 112, 0)
        // after this first call. The Y offset of 30 is applied after both scalings.
        ScaleVector(point, Vec3.Set(122, 56, 122), NUM_POINT);
        ScaleVector(point, Vec3.Set(COURSE_SCALE,COURSE_SCALE,COURSE_SCALE), NUM_POINT);
        AddVector(point, Vec3.Set(0, 30, 0), NUM_POINT);
        // CalcCenter and DefineSvec run after the scaling and offset, so they work from final
        // coordinates rather than grid units.
        CalcCenter();
        DefineSvec(point, slpot, NUM_POINT);

        // set angle
        angk[0] = 0;
        angk[1] = -20;
        angk[2] = 20;
        angk[3] = -80;
        angk[4] = -50;
        angk[5] = 30;
        angk[6] = 0;
        angk[7] = 20;
        angk[8] = -20;
        angk[9] = 0;
        angk[10] = 100;
        angk[11] = -100;
        angk[12] = 130;
        angk[13] = -100;
        angk[14] = -60;
        angk[15] = 40;
        angk[16] = 0;
        angk[17] = -20;
        // Each angle is multiplied by this factor, so 20 becomes about 0.349 and -100 about
        // -1.744. angk[16] and angk[17] equal angk[0] and angk[1], matching the repeated points.
        ScaleAngle(angk, 0.017444445f, NUM_POINT);
        AddAngle(angk, 0, NUM_POINT);
        DefineSang(angk, angs, NUM_POINT);

        // auto texture
        AutoCourseTexture(PointCount, texnum);

        // set land
        InputType(0, RoadType.WallVariant2);
        // Each InputType call is followed by an InputLand call for the same index, entries 0 to
        // 17, one per point entry; entries 16 and 17 repeat entries 0 and 1.
        InputLand(0, 18, 18, 0, 0, 0.3f, 0.3f);
        InputType(1, RoadType.R_RAIL);
        InputLand(1, 15, 12, 5, 5, 0, 0);
        InputType(2, RoadType.WallVariant1);
        InputLand(2, 20, 18, 0, 0, 0.3f, 0.3f);
        InputType(3, RoadType.R_TUNN);
        InputLand(3, 18, 15, 0, 0, 0.3f, 0.3f);
        InputType(4, RoadType.R_TUNN);
        InputLand(4, 15, 15, 0, 4, 0.3f, 0.3f);
        InputType(5, RoadType.WallVariant2);
        InputLand(5, 18, 6, 0, 4, 0.3f, 0.2f);
        InputType(6, RoadType.R_NONE);
        InputLand(6, 12, 12, 0, 5, 0, 0);
        InputType(7, RoadType.R_RAIL);
        InputLand(7, 15, 12, 5, 5, 0, 0);
        InputType(8, RoadType.WallVariant2);
        InputLand(8, 18, 12, 0, 0, 0.3f, 0.3f);
        InputType(9, RoadType.WallVariant1);
        InputLand(9, 12, 12, 0, 0, 0.3f, 0.3f);
        InputType(10, RoadType.WallVariant1);
        InputLand(10, 12, 18, 0, 0, 0.3f, 0.3f);
        InputType(11, RoadType.WallVariant1);
        InputLand(11, 18, 18, 0, 0, 0.3f, 0.3f);
        InputType(12, RoadType.WallVariant2);
        InputLand(12, 18, 10,-8, 3, 0.5f, 0.5f);
        InputType(13, RoadType.WallVariant2);
        InputLand(13, 18, 10,-8, 3, 0.5f, 0.5f);
        InputType(14, RoadType.WallVariant2);
        InputLand(14, 18, 18,-8, 0, 0.5f, 0.3f);
        InputType(15, RoadType.WallVariant2);
        InputLand(15, 18, 18, 0, 0, 0.3f, 0.3f);
        InputType(16, RoadType.WallVariant2);
        InputLand(16, 18, 18, 0, 0, 0.3f, 0.3f);
        InputType(17, RoadType.R_RAIL);
        InputLand(17, 15, 12, 5, 5, 0, 0);

        // Both width tables get the same factor, and ScaleWidth runs after every InputLand call in
        // each course; a value of 18 scaled by 1.28 gives 23.04.
        ScaleWidth(width1, 1.28f, NUM_POINT);
        ScaleWidth(width2, 1.28f, NUM_POINT);

        // These four Define steps come after points, angles, land and widths are all set, so any
        // new edit to those tables belongs above this block.
        DefineLength();
        DefineFallLimit();
        DefineDiv();
        DefineTexture();

        // add effect
        effect.Clear();
        //    mt      force  pos                 lev
        effect.Build(  0.1f,0.5f, Effect.Position.Center, Effect.State.Level1);
        // Each Build takes a track position first (0.1 here) and is followed by its own Param, so
        // a Build and its Param stay together before the next Build.
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build(  0.7f,0.5f, Effect.Position.Center, Effect.State.Level2);
        effect.Param(18, 80, Effect.JmpVec);
        effect.Build(  2.8f,0.6f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build(  3.8f,0.4f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build(  5.9f,0.9f, Effect.Position.Center, Effect.State.Level2);
        effect.Param(18, 80, Effect.JmpVec);
        // Two effects share position 9.2, one on the Left and one on the Right, with the same
        // force of 0.3.
        effect.Build(  9.2f,0.3f, Effect.Position.Left, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build(  9.2f,0.3f, Effect.Position.Right, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build(  9.5f,0.25f,Effect.Position.Center, Effect.State.Level2);
        effect.Param(18, 80, Effect.JmpVec);
        effect.Build( 11.5f,0.6f, Effect.Position.Left, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build( 12.5f,0.45f,Effect.Position.Right, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build( 14.6f,0.6f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build( 15.2f,0.8f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build( 15.4f,0.4f, Effect.Position.Center, Effect.State.Level2);
        effect.Param(18, 80, Effect.JmpVec);

        // Spec effects take a TrackPoint and a size instead of a float position; the TrackPoint
        // given to Param lies 0.9 further along than the one given to Build, 6 to 6.9 here and 7
        // to 7.9 below.
        TrackPoint pt = TrackPoint.Set(6, 0.15f, 0, 18);
        Vec3 sz = Vec3.Set(25, 10, 2);
        effect.Build(pt, sz, Effect.State.Spec);
        effect.Param(150, 150, TrackPoint.Set(6.9f, 0, 20), 0.4f);
        // This second Spec effect has a negative third value of -0.85 and a smaller size than the
        // first.
        pt = TrackPoint.Set(7, 0.25f,-0.85f, 10);
        sz = Vec3.Set(6, 6, 2);
        effect.Build(pt, sz, Effect.State.Spec);
        effect.Param(130, 130, TrackPoint.Set(7.9f, 0, 8), 0.4f);

        // Optimize is given this Course after the last Build and Param pair, so it receives the
        // complete effect list.
        effect.Optimize(this);

        // auto building
        int		area_i;
        // area_k is a new two-element array, so both values are 0 when it is passed to Auto_Build
        // along with area_i 0.
        float[]   area_k = new float[2];
        area_i = 0;
        Auto_Build(DEFAULT_BLD, area_i, area_k);

        // auto gate
        int		num_gate;
        float[]	gate_sk;
        int[]   gate_ty;
        // num_gate must equal the length of both gate_sk and gate_ty, 12 here. The gate_sk values
        // rise and stay below PointCount.
        num_gate	= 12;
        gate_sk		= new float[]{ 4.2f, 4.5f, 4.8f,	6.3f, 9.0f, 9.5f, 10.0f, 10.5f,	13.3f, 13.7f, 15.0f, 15.5f};
        // gate_ty pairs with gate_sk by index: the gates at 4.2, 4.5 and 4.8 get type 2, the one
        // at 6.3 type 0.
        gate_ty	= new int[]   {    2,    2,    2,	   0,    2,    2,    2,    2,	    0,    0,    0,    0};
        Auto_Gate(num_gate, gate_sk, gate_ty);

        // start_pos is passed to CalcRivalPos, so it must be set first; CalcBasisTim gets two
        // integers, the first larger than the second in every course here.
        start_pos = CalcStartPos(0);
        rival_top = CalcRivalPos(start_pos, 0);
        basis_tim = CalcBasisTim(5288, 4509);
    }

    /// <summary>
    /// Builds a 16-point course lifted 5 units, with angles that wind through a full negative turn,
    /// six speed or jump effects, no Spec effect and six gates.
    /// </summary>
    private void CourseDef245()
    {
        PointCount  = 16;
        TrackPoint.SetLimit(PointCount);

        // set point
        point[0] = Vec3.Set(6.5f,0,-1.5f);
        point[1] = Vec3.Set(3.5f,0,-3);
        point[2] = Vec3.Set(   1,1,-5.5f);
        point[3] = Vec3.Set(-0.5f,2,-3);
        point[4] = Vec3.Set(  -4,1,-3.5f);

        point[5] = Vec3.Set(-4.5f,0,0);
        point[6] = Vec3.Set(  -2, 1.5f,0);
        point[7] = Vec3.Set(   0,0,0);
        point[8] = Vec3.Set(5.5f,0,0);

        // point[9] and point[10] sit 5.5 grid units up; with the Y factor of 108 that is 594
        // before COURSE_SCALE.
        point[9] = Vec3.Set(4.5f,5.5f,1.2f);
        point[10] = Vec3.Set(   1,5.5f,-1.2f);

        // point[11] and point[12] repeat the coordinates of point[7] and point[8], so the course
        // passes through those two positions twice.
        point[11] = Vec3.Set(0,0,0);
        point[12] = Vec3.Set(5.5f,0,0);
        point[13] = Vec3.Set(7.5f,4,2);
        point[14] = Vec3.Set(   10,0,0);
        point[15] = Vec3.Set( 9,1,-2.5f);

        point[16] = Vec3.Set(6.5f,0,-1.5f);
        point[17] = Vec3.Set(3.5f,0,-3);
        // Y uses 108 against 144 on X and Z, so heights grow less than ground distances: point[13]
        // (7.5, 4, 2) becomes (1080, 432, 288).
        ScaleVector(point, Vec3.Set(144,108,144), NUM_POINT);
        ScaleVector(point, Vec3.Set(COURSE_SCALE,COURSE_SCALE,COURSE_SCALE), NUM_POINT);
        AddVector(point, Vec3.Set(0, 5, 0), NUM_POINT);
        CalcCenter();
        DefineSvec(point, slpot, NUM_POINT);

        // set angle
        angk[0] = -20;
        angk[1] =  20;
        angk[2] = -40;
        angk[3] =   0;
        angk[4] =  50;

        angk[5] =  60;
        angk[6] =   0;
        angk[7] =   0;
        angk[8] =   0;

        // From point 9 the angles fall to -180 and then to -360, one full turn, and stay in that
        // running range instead of wrapping back to 0.
        angk[9]  = -180;
        angk[10] = -180;
        angk[11] = -360;
        angk[12] = -360;
        angk[13] = -360;
        angk[14] = -360;
        angk[15] = -270;
        // angk[16] and angk[17] are angk[0] and angk[1] minus 360 (-20 - 360 = -380, 20 - 360 =
        // -340), so the wrapped entries follow -270 without a jump of a whole turn.
        angk[16] = -380;
        angk[17] = -340;
        ScaleAngle(angk, 0.017444445f, NUM_POINT);
        AddAngle(angk, 0, NUM_POINT);
        DefineSang(angk, angs, NUM_POINT);

        // auto texture
        AutoCourseTexture(PointCount, texnum);

        // set land
        InputType(0,RoadType.WallVariant1);
        InputLand(0,18,18,0,0, 0.3f, 0.3f);

        InputType(1,RoadType.WallVariant2);
        InputLand(1,18,18,0,0, 0.3f, 0.2f);

        InputType(2,RoadType.WallVariant2);
        InputLand(2,18,18,0,0, 0.2f, 0.3f);

        InputType(3,RoadType.R_TUNN);
        InputLand(3,18,18,0,10, 0.3f, 0.3f);

        InputType(4,RoadType.WallVariant2);
        InputLand(4,18,18,0,0, 0.3f, 0.3f);

        InputType(5,RoadType.WallVariant2);
        InputLand(5,18,12, 0,0, 0.3f, 0.3f);

        InputType(6,RoadType.WallVariant2);
        InputLand(6,12,18,0,0, 0.3f, 0.1f);

        // Points 7 to 10 use R_RAIL; in these four courses every R_RAIL and R_NONE entry has 0 for
        // the last two values.
        InputType(7,RoadType.R_RAIL);
        InputLand(7,20,12,5,5, 0, 0);

        InputType(8,RoadType.R_RAIL);
        InputLand(8,12,12, 5,10, 0, 0);

        InputType(9,RoadType.R_RAIL);
        InputLand(9,12,12,0,5, 0, 0);

        InputType(10,RoadType.R_RAIL);
        InputLand(10,12,8,5,15, 0, 0);

        InputType(11,RoadType.WallVariant2);
        InputLand(11,18,18,0,0, 0.1f, 0.3f);

        InputType(12,RoadType.WallVariant3);
        InputLand(12,18,18,-5,0, 0.5f, 0.5f);

        InputType(13,RoadType.WallVariant3);
        InputLand(13,18,18, 0,0, 0.5f, 0.5f);

        InputType(14,RoadType.WallVariant2);
        InputLand(14,18,12,0,5, 0.5f, 0.3f);

        InputType(15,RoadType.WallVariant2);
        InputLand(15,18,18, 0,0, 0.3f, 0.3f);

        InputType(16,RoadType.WallVariant1);
        InputLand(16,18,18, 0,0, 0.3f, 0.3f);

        InputType(17,RoadType.WallVariant2);
        InputLand(17,18,18,0,0, 0.2f, 0.3f);

        ScaleWidth(width1, 1.28f, NUM_POINT);
        ScaleWidth(width2, 1.28f, NUM_POINT);

        DefineLength();
        DefineFallLimit();
        DefineDiv();
        DefineTexture();

        // add effect
        effect.Clear();
        //    mt      force  pos                 lev
        effect.Build(  3.2f,0.4f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build(  5.5f,0.8f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build(  6.7f,0.8f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build(  6.9f,0.4f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        // The last two effects sit 0.4 apart, a speed effect at 11.5 and a jump effect at 11.9.
        effect.Build(  11.5f,0.6f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build(  11.9f,0.3f, Effect.Position.Center, Effect.State.Level2);
        effect.Param(18, 80, Effect.JmpVec);

        effect.Optimize(this);

        // auto building
        int		area_i;
        float[]   area_k = new float[2];
        area_i = 0;
        Auto_Build(DEFAULT_BLD, area_i, area_k);

        // auto gate
        int		num_gate;
        float[]	gate_sk;
        int[]   gate_ty;
        // Must equal the length of gate_sk and gate_ty, 6 here.
        num_gate	= 6;
        gate_sk		= new float[]{ 1.3f,  2.6f,  5.4f,  7.8f,  8.9f, 10.0f     };
        gate_ty	= new int[]   {    0,     0,     0,	   2,    2,    2       };
        Auto_Gate(num_gate, gate_sk, gate_ty);

        // CalcStartPos is given -100 here where CourseDef244 passes 0; CalcRivalPos then works
        // from that start.
        start_pos = CalcStartPos(-100);
        rival_top = CalcRivalPos(start_pos, 0);
        basis_tim = CalcBasisTim(4616, 3922);
    }

    /// <summary>
    /// Builds an 18-point course, so the point, angle and land tables run to index 19; the negative
    /// X factor in the first ScaleVector call mirrors it on X.
    /// </summary>
    private void CourseDef251()
    {
        PointCount  = 18;
        TrackPoint.SetLimit(PointCount);

        // set point
        point[0] = Vec3.Set(  2, 0,-1);
        point[1] = Vec3.Set(  8, 0, 0);
        point[2] = Vec3.Set( 12, 3,-4);
        point[3] = Vec3.Set( 16, 1, 3);
        point[4] = Vec3.Set( 10, 0, 5);

        point[5] = Vec3.Set( 12, 2, 9);
        point[6] = Vec3.Set( 12,2.5f, 14);
        point[7] = Vec3.Set(  6, 2, 14);
        point[8] = Vec3.Set(  6, 4, 9);

        point[9] = Vec3.Set(  0, 1, 6);
        point[10] = Vec3.Set( 0, 6, 12);

        point[11] = Vec3.Set(-6, 2, 14);
        point[12] = Vec3.Set(-13, 4, 14);
        point[13] = Vec3.Set(-13, 1, 8);
        point[14] = Vec3.Set( -6, 0, 8);

        point[15] = Vec3.Set( -7.5f,1,2);
        point[16] = Vec3.Set( -9, 2,-3);
        point[17] = Vec3.Set( -1, 5,-7);

        // point[18] and point[19] repeat point[0] and point[1] for the wrap, two entries later
        // than in the 16-point courses.
        point[18] = Vec3.Set(  2, 0,-1);
        point[19] = Vec3.Set(  8, 0, 0);
        // -88 on X flips the sign of every X coordinate: point[3] (16, 1, 3) becomes (-1408, 50,
        // 264) before COURSE_SCALE.
        ScaleVector(point, Vec3.Set(-88, 50, 88), NUM_POINT);
        ScaleVector(point, Vec3.Set(COURSE_SCALE,COURSE_SCALE,COURSE_SCALE), NUM_POINT);
        AddVector(point, Vec3.Set(0, 20, 0), NUM_POINT);
        CalcCenter();
        DefineSvec(point, slpot, NUM_POINT);

        // set angle
        angk[0] =   0;
        angk[1] = -30;
        angk[2] = 120;
        angk[3] =   0;
        angk[4] = 70;
        angk[5] = 0;
        angk[6] = 0;
        angk[7] = 180;
        angk[8] = 0;
        angk[9] = -80;
        angk[10] = 80;
        angk[11] = 0;
        angk[12] = -20;
        angk[13] = 50;
        angk[14] = 50;
        angk[15] = -50;
        angk[16] = 0;
        angk[17] = 15;
        // angk[18] and angk[19] equal angk[0] and angk[1], matching the repeated points.
        angk[18] = 0;
        angk[19] = -30;
        ScaleAngle(angk, 0.017444445f, NUM_POINT);
        AddAngle(angk, 0, NUM_POINT);
        DefineSang(angk, angs, NUM_POINT);

        // auto texture
        AutoCourseTexture(PointCount, texnum);

        // set land
        InputType(0,RoadType.WallVariant2);
        InputLand(0,18,18,0,0, 0.3f, 0.3f);
        InputType(1,RoadType.WallVariant1);
        InputLand(1,18,16,0,0, 0.3f, 0.3f);
        InputType(2,RoadType.WallVariant1);
        InputLand(2,16,18,0,0, 0.3f, 0.3f);
        InputType(3,RoadType.WallVariant2);
        InputLand(3,18,18,0,0, 0.3f, 0.3f);
        InputType(4,RoadType.WallVariant2);
        InputLand(4,18,12,0,0, 0.3f, 0.3f);
        InputType(5,RoadType.WallVariant2);
        InputLand(5,18,12,-5,0, 0.3f, 0.3f);

        InputType(6,RoadType.WallVariant2);
        InputLand(6,12,12,0,5, 0.3f, 0);

        // Entries 7 to 9 use WallVariant3 with first two values tapering from 25 to 10 in steps of
        // 5, each entry's second value equal to the next entry's first.
        InputType(7,RoadType.WallVariant3);
        InputLand(7,25,20,0,0, 0.4f, 0.4f);
        InputType(8,RoadType.WallVariant3);
        InputLand(8,20,15,0,0, 0.4f, 0.4f);
        InputType(9,RoadType.WallVariant3);
        InputLand(9,15,10,0,0, 0.4f, 0.4f);

        InputType(10,RoadType.R_TUNN);
        InputLand(10,18,15,0,0, 0.4f, 0.4f);
        InputType(11,RoadType.R_TUNN);
        InputLand(11,15,18,0,0, 0.4f, 0.4f);
        InputType(12,RoadType.R_TUNN);
        InputLand(12,8,8,-4,0, 0.4f, 0.4f);

        InputType(13,RoadType.WallVariant2);
        InputLand(13,18,18,-1,0, 0.4f, 0.4f);
        InputType(14,RoadType.R_TUNN);
        InputLand(14,15,12,-4,0, 0.2f, 0.2f);
        InputType(15,RoadType.WallVariant2);
        InputLand(15,20,8,0,0, 0.5f, 0);
        InputType(16,RoadType.R_NONE);
        InputLand(16,8,15,0,0, 0, 0);
        InputType(17,RoadType.WallVariant1);
        InputLand(17,15,18,0,0, 0.3f, 0.3f);
        InputType(18,RoadType.WallVariant2);
        // Entries 18 and 19 repeat entries 0 and 1, as the points do.
        InputLand(18,18,18,0,0, 0.3f, 0.3f);
        InputType(19,RoadType.WallVariant1);
        InputLand(19,18,16,0,0, 0.3f, 0.3f);

        ScaleWidth(width1, 1.28f, NUM_POINT);
        ScaleWidth(width2, 1.28f, NUM_POINT);

        DefineLength();
        DefineFallLimit();
        DefineDiv();
        DefineTexture();

        // effect
        effect.Clear();
        //    mt      force  pos                 lev
        effect.Build(  1.6f,0.6f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build(  3,0.8f, Effect.Position.Center, Effect.State.Level2);
        effect.Param(18, 80, Effect.JmpVec);
        effect.Build(  4.3f,0.6f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build(  5.9f,0.6f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build(  6.95f,0.8f, Effect.Position.Center, Effect.State.Level2);
        effect.Param(18, 80, Effect.JmpVec);

        effect.Build( 10.2f,0.6f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build( 10.5f,0.4f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build( 10.4f,0.4f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build( 10.9f,0.4f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build( 14.2f,0.7f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build( 14.4f,0.5f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build( 14.6f,0.3f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        // This last jump uses force 1 and Effect.JmpVec scaled by 1.2, where the other Level2
        // effects in this course use the plain vector.
        effect.Build( 15.95f,1,   Effect.Position.Center, Effect.State.Level2);
        effect.Param(18, 80, Effect.JmpVec*1.2f);

        // The Spec effect starts at track point 16 and its Param target lies 0.8 further along at
        // 16.8, with a larger size than the Spec effects in the other courses.
        TrackPoint	pt = TrackPoint.Set(16, 0.1f, 0, 18);
        Vec3 sz = Vec3.Set(30, 15, 2);
        effect.Build(pt, sz, Effect.State.Spec);
        effect.Param(180, 180, TrackPoint.Set(16.8f, 0, 30), 0.5f);

        effect.Optimize(this);

        // auto building
        int		area_i;
        float[]   area_k = new float[2];
        area_i = 0;
        Auto_Build(DEFAULT_BLD, area_i, area_k);

        // auto gate
        int		num_gate;
        float[]	gate_sk;
        int[]   gate_ty;
        // Equal to the length of gate_sk and gate_ty, 8 here.
        num_gate	= 8;
        // gate_ty pairs with gate_sk by index: 4.6 is the only type 1 gate and 15.7 the only type
        // 0; the positions rise and stay below PointCount 18.
        gate_sk		= new float[]{ 2,  2.3f, 2.6f,	4.6f, 9.2f, 9.5f, 15.7f, 16.2f  };
        gate_ty	= new int[]   {    2,     2,    2,	   1,    2,    2,    0,    2	   };
        Auto_Gate(num_gate, gate_sk, gate_ty);

        // CalcStartPos is given 100 for this course, and the rival position is derived from the
        // result.
        start_pos = CalcStartPos(100);
        rival_top = CalcRivalPos(start_pos, 0);
        basis_tim = CalcBasisTim(5990, 5068);
    }

    /// <summary>
    /// Builds an 18-point course mirrored on Z by the negative Z factor, with the angle table at 0
    /// from point 6 through point 13.
    /// </summary>
    private void CourseDef252()
    {
        PointCount  = 18;
        TrackPoint.SetLimit(PointCount);

        // set point [0]
        point[0] = Vec3.Set(  0, 2,-3);
        point[1] = Vec3.Set(  3, 1,-5);
        point[2] = Vec3.Set(  5, 1,-3.5f);
        point[3] = Vec3.Set(  3, 3,-2);
        point[4] = Vec3.Set(  5, 1, 0);
        point[5] = Vec3.Set(3.5f, 2, 2);

        point[6] = Vec3.Set( 4, 2, 5);
        point[7] = Vec3.Set(7.5f, 3, 3.5f);
        point[8] = Vec3.Set(8.5f, 4, 6);
        point[9] = Vec3.Set( 7, 4, 7);
        point[10] = Vec3.Set( 5, 3, 8);
        point[11] = Vec3.Set( 2, 3, 7.5f);
        point[12] = Vec3.Set(-1, 1, 9);
        point[13] = Vec3.Set(-2, 3, 6.5f);

        point[14] = Vec3.Set( 0, 2, 4.5f);
        point[15] = Vec3.Set(-1, 1, 2.5f);
        point[16] = Vec3.Set(-1, 0,0.5f);

        point[17] = Vec3.Set(-2, 2,-2);
        point[18] = Vec3.Set(  0, 2,-3);
        point[19] = Vec3.Set(  3, 1,-5);
        // The negative Z factor flips Z: point[1] (3, 1, -5) becomes (480, 40, 800); Y uses 40, a
        // quarter of the ground factor.
        ScaleVector(point, Vec3.Set(160, 40, -160), NUM_POINT);
        ScaleVector(point, Vec3.Set(COURSE_SCALE,COURSE_SCALE,COURSE_SCALE), NUM_POINT);
        AddVector(point, Vec3.Set(0, 10, 0), NUM_POINT);
        CalcCenter();
        DefineSvec(point, slpot, NUM_POINT);

        // set angle
        angk[0] =  -30;
        angk[1] =   70;
        angk[2] =  -60;
        angk[3] =  -60;
        angk[4] =  100;
        angk[5] =  -70;
        angk[6] =    0;
        angk[7] =    0;
        angk[8] =    0;
        angk[9] =    0;
        angk[10] =   0;
        angk[11]=    0;
        angk[12] =   0;
        angk[13] =   0;
        // angk[14] is the only nonzero value between points 6 and 16.
        angk[14] =-150;
        angk[15]=    0;
        angk[16]=    0;
        angk[17]=   70;
        // angk[18] and angk[19] equal angk[0] and angk[1], completing the wrap.
        angk[18] =  -30;
        angk[19] =   70;
        ScaleAngle(angk, 0.017444445f, NUM_POINT);
        AddAngle(angk, 0, NUM_POINT);
        DefineSang(angk, angs, NUM_POINT);

        // auto texture
        AutoCourseTexture(PointCount, texnum);

        // set land
        InputType(0, RoadType.WallVariant1);
        InputLand(0, 18, 18, 0, 0, 0.3f, 0.3f);
        // Entries 1 to 4 are R_TUNN, and entry 19 repeats entry 1 so the wrapped section keeps the
        // tunnel.
        InputType(1, RoadType.R_TUNN);
        InputLand(1, 18, 20, 0, 0, 0.3f, 0.4f);
        InputType(2, RoadType.R_TUNN);
        InputLand(2, 20, 20, 0, 0, 0.4f, 0.4f);
        InputType(3, RoadType.R_TUNN);
        InputLand(3, 20, 20, 0, 0, 0.4f, 0.4f);
        InputType(4, RoadType.R_TUNN);
        InputLand(4, 20, 18, 0, 0, 0.4f, 0.3f);

        InputType(5, RoadType.WallVariant2);
        InputLand(5, 18, 10, 0, 0, 0.3f, 0);
        InputType(6, RoadType.R_NONE);
        InputLand(6, 18, 24, 0, 0, 0, 0);
        InputType(7, RoadType.WallVariant2);
        InputLand(7, 24, 24, 0, 0, 0, 0);

        // Entries 8 and 10 share the values 24 and 8 but swap their third and fourth values, 0 and
        // 10 against 10 and 0.
        InputType(8, RoadType.WallVariant2);
        InputLand(8, 24, 8, 0, 10, 0, 0);
        InputType(9, RoadType.WallVariant2);
        InputLand(9, 18, 18, 0, 0, 0, 0);
        InputType(10, RoadType.WallVariant2);
        InputLand(10, 24, 8, 10, 0, 0, 0);

        InputType(11, RoadType.WallVariant2);
        InputLand(11, 18, 18, -5, 0, 0.5f, 0.5f);
        InputType(12, RoadType.WallVariant3);
        InputLand(12, 18, 18, 0, 0, 0.5f, 0.5f);
        InputType(13, RoadType.WallVariant3);
        InputLand(13, 18, 18, 0, 0, 0.5f, 0.5f);

        InputType(14, RoadType.WallVariant3);
        InputLand(14, 18, 18, 0, 0, 0.5f, 0.5f);
        InputType(15, RoadType.R_RAIL);
        InputLand(15, 16, 16, 5, 5, 0, 0);
        InputType(16, RoadType.WallVariant2);
        InputLand(16, 18, 18, 0, 0, 0.3f, 0.3f);
        InputType(17, RoadType.WallVariant2);
        InputLand(17, 18, 18, 0, 0, 0.3f, 0.3f);
        InputType(18, RoadType.WallVariant1);
        InputLand(18, 18, 18, 0, 0, 0.3f, 0.3f);
        InputType(19, RoadType.R_TUNN);
        InputLand(19, 18, 20, 0, 0, 0.3f, 0.4f);

        ScaleWidth(width1, 1.28f, NUM_POINT);
        ScaleWidth(width2, 1.28f, NUM_POINT);

        DefineLength();
        DefineFallLimit();
        DefineDiv();
        DefineTexture();

        // add effect
        effect.Clear();
        //    mt      force  pos                 lev
        effect.Build(  0.7f,0.6f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build(  3.4f,0.3f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build(  5.95f,1,   Effect.Position.Center, Effect.State.Level2);
        effect.Param(18, 80, Effect.JmpVec);
        effect.Build(  8.6f,0.6f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        // This jump scales Effect.JmpVec by 1.5, the largest multiplier used across these four
        // courses.
        effect.Build(  9.8f,1,   Effect.Position.Center, Effect.State.Level2);
        effect.Param(18, 80, Effect.JmpVec*1.5f);
        effect.Build( 13.2f,0.6f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build( 17.3f,0.6f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        // The Spec effect starts at track point 6 and its Param target lies 0.9 further along at
        // 6.9.
        TrackPoint	pt = TrackPoint.Set(6, 0.1f, 0, 15);
        Vec3 sz = Vec3.Set(25, 15, 2);
        effect.Build(pt, sz, Effect.State.Spec);
        effect.Param(150, 150, TrackPoint.Set(6.9f, 0, 20), 0.5f);

        effect.Optimize(this);

        // auto building
        int		area_i;
        float[]   area_k = new float[2];
        area_i = 0;
        Auto_Build(DEFAULT_BLD, area_i, area_k);

        // auto gate
        int		num_gate;
        float[] gate_sk;
        int[] gate_ty;
        // Equal to the length of gate_sk and gate_ty, 8 here. The gate_sk values rise and stay
        // below PointCount.
        num_gate	= 8;
        // gate_ty pairs with gate_sk by index: the four gates from 6.4 to 8.8 get type 2, the one
        // at 12 type 1.
        gate_sk		= new float[] {  6.4f, 7.2f,	   8,	 8.8f, 10.5f, 12, 14.7f, 16.9f     };
        gate_ty	= new int[]   {     2,    2,    2,	    2,    0,	   1,    0,     0      };
        Auto_Gate(num_gate, gate_sk, gate_ty);

        // CalcStartPos is given 50 here; rival_top and basis_tim follow in the same order as in
        // the other courses.
        start_pos = CalcStartPos(50);
        rival_top = CalcRivalPos(start_pos, 0);
        basis_tim = CalcBasisTim(4845, 4109);
    }
}
