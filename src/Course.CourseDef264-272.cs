/*
 * Builds four race courses into the shared fields of the Course component, one method per course,
 * each in the same order. Each method sets PointCount and the TrackPoint limit, then fills the
 * point and angk tables and passes them through scaling and definition calls. Next it assigns a
 * road type and six land values to every point, widens both width tables and runs the four Define
 * steps. Last it rebuilds the effect list, places buildings and gates, and computes start
 * position, rival position and basis time. Each method reassigns the same fields (point, angk,
 * width1, width2, effect, start_pos, rival_top, basis_tim).
 */
using UnityEngine;
using System;
using Random=System.Random;

public partial class Course : MonoBehaviour
{
    /// <summary>
    /// CourseDef264 lays out a 19-point course. Its point, angk and road tables each run two
    /// entries past PointCount, to index 20. Those two trailing entries repeat entries 0 and 1
    /// exactly, so every table closes back onto its own start.
    /// </summary>
    void CourseDef264()
    {
        // SetLimit is given this course's count before any TrackPoint.Set call in the method,
        // including the special effect entry further down.
        PointCount = 19;                          // [171] => [171,264]
        TrackPoint.SetLimit(PointCount);

        /*------~~~~~*/
        /* point */
        /*------~~~~~*/
        point[0] = Vec3.Set(-2, 0, -7);
        point[1] = Vec3.Set(0, 7, -2);	// 171
        point[2] = Vec3.Set(4, 3, 2);
        point[3] = Vec3.Set(8, 0, -2);
        point[4] = Vec3.Set(12, 5, 2);
        point[5] = Vec3.Set(16, 2, -2);
        point[6] = Vec3.Set(20, 0, -2);	// 178
        point[7] = Vec3.Set(20, 1, 2);
        point[8] = Vec3.Set(16, 4, 2);
        point[9] = Vec3.Set(12, 1, -2);
        point[10] = Vec3.Set(8, 6, 2);
        point[11] = Vec3.Set(4, 4, -2);
        point[12] = Vec3.Set(0, 4, 2);
        point[13] = Vec3.Set(2, 5, 7);
        point[14] = Vec3.Set(-4, 0, 9);
        point[15] = Vec3.Set(-6, 3, 6);
        point[16] = Vec3.Set(-11, 1, 4);    // 192
        point[17] = Vec3.Set(-8, 0, 0);
        point[18] = Vec3.Set(-9, 2, -5);
        point[19] = Vec3.Set(-2, 0, -7);	// 20
        point[20] = Vec3.Set(0, 7, -2);		// 171
        // The raw grid coordinates here span x -11 to 20, y 0 to 7 and z -7 to 9. They go through
        // a per-axis ScaleVector, a uniform COURSE_SCALE ScaleVector and then AddVector with a Y
        // offset of 10, in that order. Every call passes the fixed NUM_POINT count rather than
        // PointCount.
        ScaleVector(point, Vec3.Set(120,60,120), NUM_POINT);
        ScaleVector(point, Vec3.Set(COURSE_SCALE,COURSE_SCALE,COURSE_SCALE), NUM_POINT);
        AddVector(point, Vec3.Set(0,10,0), NUM_POINT);
        // CalcCenter and DefineSvec follow all three transform calls, so they read the finished
        // point values rather than the raw grid ones.
        CalcCenter();
        DefineSvec(point, slpot, NUM_POINT);
        /*------~~~~~*/
        /* angle */
        /*------~~~~~*/
        angk[0] = 0;		            // 171
        angk[1] = 20;
        angk[2] = 50;
        angk[3] = -50;
        angk[4] = 100;
        angk[5] = -60;
        angk[6] = 0;		// 178
        angk[7] = -90;
        angk[8] = -60;
        angk[9] = 0;
        angk[10] = 0;
        angk[11] = 50;
        angk[12] = 0;
        angk[13] = 20;
        angk[14] = 50;
        angk[15] = -90;
        angk[16] = 0;
        angk[17] = 0;
        angk[18] = 10;
        angk[19] = 0;	// 200
        angk[20] = 20;	// 171
        // CourseDef264, 271 and 272 all use this factor with a zero AddAngle offset. The angk
        // entries go in as whole numbers, from -90 to 100 here, and pass through ScaleAngle before
        // DefineSang reads them into angs.
        ScaleAngle(angk, 0.017444445f, NUM_POINT);
        AddAngle(angk, 0, NUM_POINT);
        DefineSang(angk, angs, NUM_POINT);
        /*------~~~~~~~*/
        /* texture */
        /*------~~~~~~~*/
        AutoCourseTexture(PointCount, texnum);
        /*------~~~~~~*/
        /*   road   */
        /*------~~~~~~*/
        // point    type    height
        InputType(0, RoadType.WallVariant2);      // 171=>200
        InputLand(0, 18, 18, 0, 0, 0.3f, 0.3f);
        InputType(1, RoadType.R_TUNN);      // 200=>220
        InputLand(1, 18, 10, 0, 0, 0.3f, 0.1f);
        InputType(2, RoadType.R_TUNN);      // 220=>235
        InputLand(2, 10, 12, 0, 5, 0.1f, 0.2f);
        InputType(3, RoadType.WallVariant2);      // 235=>245
        InputLand(3, 18, 18, 0, 0, 0.3f, 0.3f);
        InputType(4, RoadType.WallVariant2);      // 245=>260
        InputLand(4, 18, 10, 0, 7, 0.3f, 0.2f);
        InputType(5, RoadType.WallVariant1);      // 260=>277
        InputLand(5, 18, 10, 0, 0, 0.3f, 0.0f);
        InputType(6, RoadType.R_RAIL);      // 277=>287
        InputLand(6, 18, 16, 5, 10, 0.0f, 0.0f);
        InputType(7, RoadType.R_RAIL);      // 287=>292
        InputLand(7, 18, 16, 0, 5, 0.0f, 0.0f);
        InputType(8, RoadType.WallVariant1);      // 292=>313
        InputLand(8, 18, 8, 0, 0, 0.4f, 0.3f);
        InputType(9, RoadType.WallVariant1);      // 313=>333
        InputLand(9, 8, 8, 0, 0, 0.3f, 0.3f);
        InputType(10, RoadType.R_RAIL);     // 333=>340
        InputLand(10, 12, 12, 5, 5, 0.0f, 0.0f);
        InputType(11, RoadType.WallVariant2);     // 340=>358
        InputLand(11, 18, 15, 0, 0, 0.4f, 0.3f);
        InputType(12, RoadType.WallVariant1);     // 358=>375
        InputLand(12, 15, 15, -5, 0, 0.3f, 0.3f);
        InputType(13, RoadType.WallVariant1);     // 375=>386
        InputLand(13, 15, 15, 0, 2, 0.3f, 0.3f);
        InputType(14, RoadType.WallVariant3);     // 386=>403
        InputLand(14, 18, 18, 0, 7, 0.5f, 0.5f);
        InputType(15, RoadType.WallVariant2);     // 403=>418
        InputLand(15, 18, 18, 0, 0, 0.3f, 0.3f);
        InputType(16, RoadType.WallVariant2);     // 418=>432
        InputLand(16, 18, 15, 0, 0, 0.3f, 0.2f);
        InputType(17, RoadType.R_NONE);     // 432=>442
        InputLand(17, 15, 15, 0, 0, 0.0f, 0.0f);
        InputType(18, RoadType.WallVariant2);     // 442=>453
        InputLand(18, 15, 18, 0, 0, 0.2f, 0.3f);
        InputType(19, RoadType.WallVariant2);     // 453=>464
        InputLand(19, 18, 18, 0, 0, 0.3f, 0.3f);
        InputType(20, RoadType.R_TUNN);     // 464=>471(=>464=>483)
        InputLand(20, 18, 10, 0, 0, 0.3f, 0.1f);
        /*--------~~~~~*/
        /* width scale */
        /*--------~~~~~*/
        ScaleWidth(width1,1.28f, NUM_POINT);      // width1 増加
        ScaleWidth(width2,1.28f, NUM_POINT);      // width2 増加

        /*------~~~~~~*/
        /* additional */
        /*------~~~~~~*/
        DefineLength();
        DefineFallLimit();
        DefineDiv();
        DefineTexture();

        /*------~~~~~*/
        /* effector */
        /*------~~~~~*/
        effect.Clear();                     // effector::clear
        // The first Build argument stays between 0 and PointCount: it runs from 0.3 to 16.95 here,
        // against 19.
        effect.Build(0.3f, 0.5f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [176,264]

        effect.Build(0.9f, 0.7f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [176,269]

        effect.Build(1.9f, 0.6f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [176,180]

        effect.Build(4.0f, 0.7f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [176,201]

        effect.Build(4.6f, 0.5f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [176,207]

        // This is the first Level2 entry and is paired with JmpVec. The entries at 8.9 and 11.95
        // follow the same pairing.
        effect.Build(5.9f, 0.8f, Effect.Position.Center, Effect.State.Level2);
        effect.Param(18, 80, Effect.JmpVec);	    // [240/247(550kmph),403(1200)]

        effect.Build(8.9f, 0.8f, Effect.Position.Center, Effect.State.Level2);
        effect.Param(18, 80, Effect.JmpVec);	    // [240/278(550kmph),403(1200)]

        // Two Center entries sit only 0.25 apart, at 11.7 and 11.95, one Level1 with SpdVec and
        // one Level2 with JmpVec, both with 0.8 as the second argument.
        effect.Build(11.7f, 0.8f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [340,403(1200)]

        effect.Build(11.95f, 0.8f, Effect.Position.Center, Effect.State.Level2);
        effect.Param(18, 80, Effect.JmpVec);	    // [340,403(1200)]

        effect.Build(13, 0.6f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [340,372]

        effect.Build(14.4f, 0.8f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [340,387]

        effect.Build(14.8f, 0.8f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [340,389]

        // Two Build calls share position 15.5 on opposite lanes: Left at Level1 with SpdVec and
        // Right at Level2 with JmpVec. At 16.3 the lanes swap, so Left takes the JmpVec entry and
        // Right the SpdVec one.
        effect.Build(15.5f, 0.7f, Effect.Position.Left, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [403,421]

        effect.Build(15.5f, 0.3f, Effect.Position.Right, Effect.State.Level2);
        effect.Param(18, 80, Effect.JmpVec);	    // [403(111),421] 2002/5/30   

        effect.Build(16.3f, 0.3f, Effect.Position.Left, Effect.State.Level2);
        effect.Param(18, 80, Effect.JmpVec);	    // [403,421(111)] 2002/5/30 

        effect.Build(16.3f, 0.7f, Effect.Position.Right, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [403,423]

        // This is the last positional entry, at 16.95, and the only one here with 1.0 as its
        // second argument.
        effect.Build(16.95f, 1.0f, Effect.Position.Center, Effect.State.Level2);
        effect.Param(18, 80, Effect.JmpVec);	    // [403,454(1120kmph)]

        // This special effector takes a TrackPoint and a box size instead of a track position
        // and lane.
        TrackPoint spec_point = TrackPoint.Set(17, 0.15f, 0.0f, 15);
        Vec3 spec_size  = Vec3.Set(20,15,2);
        effect.Build(spec_point, spec_size, Effect.State.Spec);
        effect.Param(170, 170, TrackPoint.Set(17.9f, 0.0f, 20), 0.4f);
        // Optimize is passed this Course and runs after the special entry as well, so the complete
        // list is built before it is called.
        effect.Optimize(this);       // effector::optimize
        /*-------~~~~~~~*/
        /* auto build */
        /*-------~~~~~~~*/
        int area_i = 0;
        float[] area_k = new float[2];
        Auto_Build(DEFAULT_BLD, area_i, area_k);
        /*-------~~~~~~*/
        /* auto gate */
        /*-------~~~~~~*/
        int gate_num = 15;
        float[] gate_sk = { 0.8f,4.2f,4.5f,4.8f,6.6f,7.7f,9.5f,9.8f,10.1f,10.4f,13.2f,15.2f,15.8f,16.4f,17.9f };
        int[] gate_ty   = {0,    2,   2,    2,   0,   1,   2,   2,   2,    2,    1,    0,    0,    0,    2 };

        Auto_Gate(gate_num,gate_sk,gate_ty);
        /*------~~~~~~~~~~~~~*/
        /* regular position */
        /*------~~~~~~~~~~~~~*/
        start_pos = CalcStartPos(200);
        rival_top = CalcRivalPos(start_pos, 0);
        // In every course the first CalcBasisTim value exceeds the second: 6780 against 5810 here.
        basis_tim = CalcBasisTim(6780, 5810);
    }

    /// <summary>
    /// CourseDef265 lays out a 16-point course in the same order as CourseDef264. Its point and
    /// road tables end with copies of entries 0 and 1 at 16 and 17, but its angle wrap entries do
    /// not repeat angk[0] and angk[1].
    /// </summary>
    void CourseDef265()
    {
        PointCount = 16;                          // 277=>265
        TrackPoint.SetLimit(PointCount);
        /*------~~~~~*/
        /* position */
        /*------~~~~~*/
        point[0] = Vec3.Set(0, 1, 6);
        point[1] = Vec3.Set(4, 2, 6);		// 277
        point[2] = Vec3.Set(7, 0, 4);
        point[3] = Vec3.Set(2, 2, -4);
        point[4] = Vec3.Set(-2, 0, -4);
        point[5] = Vec3.Set(-2, 5, -3);		// 282
        point[6] = Vec3.Set(2, 5, -3);
        point[7] = Vec3.Set(2, 0, -2);		// 284
        point[8] = Vec3.Set(-2, 0, -2);
        point[9] = Vec3.Set(-2, 5, -1);		// 286
        point[10] = Vec3.Set(2, 5, -1);
        point[11] = Vec3.Set(1.5f, 0, 0);
        point[12] = Vec3.Set(-2, 0, -2);
        point[13] = Vec3.Set(-2, 2, 2);
        point[14] = Vec3.Set(-9, 1, 4);
        point[15] = Vec3.Set(-5, 3, 7);		// 293
        point[16] = Vec3.Set(0, 1, 6);		// 277
        point[17] = Vec3.Set(4, 2, 6);		// 280
        // The per-axis scale is 130, 110, 130; the other courses all use 60 for Y. The Y offset of
        // 25 is the largest in the file.
        ScaleVector(point, Vec3.Set(130,110,130), NUM_POINT);
        ScaleVector(point, Vec3.Set(COURSE_SCALE,COURSE_SCALE,COURSE_SCALE), NUM_POINT);
        AddVector(point, Vec3.Set(0,25,0), NUM_POINT);
        CalcCenter();
        DefineSvec(point, slpot, NUM_POINT);
        /*------~~~~~*/
        /* angle */
        /*------~~~~~*/
        angk[0] = 0;		// 277
        angk[1] = 0;
        angk[2] = 0;
        angk[3] = 0;
        angk[4] = 0;
        // From here the entries fall to -780 at 11 and 12. The wrap entries 16 and 17 hold -720,
        // so each differs by exactly -720 from angk[0] and angk[1] (0 - 720 = -720), unlike the
        // exact copies in the other three courses.
        angk[5] = -180;		// 282
        angk[6] = -90;
        angk[7] = -450;		// 284
        angk[8] = -360;
        angk[9] = -540;		// 286
        angk[10] = -520;
        angk[11] = -780;
        angk[12] = -780;
        angk[13] = -720;
        angk[14] = -770;
        angk[15] = -720;	// 293
        angk[16] = -720;	// 277
        angk[17] = -720;	// 280
        // This is the only ScaleAngle call in the file with a negative factor; its magnitude
        // matches the factor used by the other courses.
        ScaleAngle(angk, -0.017444445f, NUM_POINT);
        AddAngle(angk, 0, NUM_POINT);
        DefineSang(angk, angs, NUM_POINT);
        /*------~~~~~~~*/
        /* texture */
        /*------~~~~~~~*/
        AutoCourseTexture(PointCount, texnum);
        /*------~~~~~~*/
        /*   road   */
        /*------~~~~~~*/
        // point    type    height
        InputType(0, RoadType.WallVariant2);      // 277=>310
        InputLand(0, 18, 18, 0, 0, 0.0f, 0.0f);
        InputType(1, RoadType.WallVariant1);      // 310=>322
        InputLand(1, 18, 12, 0, 15, 0.0f, 0.0f);
        InputType(2, RoadType.WallVariant1);      // 322=>340
        InputLand(2, 18, 18, 0, 0, 0.0f, 0.0f);
        InputType(3, RoadType.WallVariant2);      // 340=>365
        InputLand(3, 18, 18, 0, 0, 0.0f, 0.0f);
        InputType(4, RoadType.WallVariant2);      // 365=>381
        InputLand(4, 18, 18, 0, 0, 0.0f, 0.0f);
        InputType(5, RoadType.WallVariant2);      // 381=>392
        InputLand(5, 18, 6, 0, 6, 0.0f, 0.0f);
        // R_FLAT appears at 6 and 10 with 20 and 20 as its first two land values. These are the
        // only values in this course above 18.
        InputType(6, RoadType.R_FLAT);      // 392=>404
        InputLand(6, 20, 20, 0, 0, 0.0f, 0.0f);
        InputType(7, RoadType.WallVariant1);      // 404=>420
        InputLand(7, 18, 6, 0, 0, 0.0f, 0.0f);
        InputType(8, RoadType.WallVariant1);      // 420=>430
        InputLand(8, 6, 6, 0, 0, 0.0f, 0.0f);
        InputType(9, RoadType.WallVariant1);      // 430=>438
        InputLand(9, 6, 18, 0, 0, 0.0f, 0.0f);
        InputType(10, RoadType.R_FLAT);     // 438=>448
        InputLand(10, 20, 20, 0, 0, 0.0f, 0.0f);
        InputType(11, RoadType.WallVariant1);     // 448=>467
        InputLand(11, 18, 15, 0, 0, 0.0f, 0.0f);
        InputType(12, RoadType.WallVariant2);     // 467=>487
        InputLand(12, 15, 15, 0, 5, 0.0f, 0.0f);
        InputType(13, RoadType.WallVariant2);     // 487=>508
        InputLand(13, 15, 15, 0, 0, 0.0f, 0.0f);
        InputType(14, RoadType.WallVariant1);     // 508=>537
        InputLand(14, 18, 10, -5, 5, 0.5f, 0.5f);
        // R_SIDE is used only here in the file, and it is the only entry anywhere with negative
        // values (-0.4, -0.4) in the last two InputLand slots.
        InputType(15, RoadType.R_SIDE);     // 537=>568
        InputLand(15, 8, 8, 0, 0, -0.4f, -0.4f);
        InputType(16, RoadType.WallVariant2);     // 568=>577
        InputLand(16, 18, 18, 0, 0, 0.0f, 0.0f);
        InputType(17, RoadType.WallVariant1);     // 577=>588
        InputLand(17, 18, 12, 0, 15, 0.0f, 0.0f);
        /*--------~~~~~*/
        /* width scale */
        /*--------~~~~~*/
        ScaleWidth(width1,1.28f, NUM_POINT);      // width1 91 => 117
        ScaleWidth(width2,1.28f, NUM_POINT);      // width2 91 => 117

        /*------~~~~~~*/
        /* additional */
        /*------~~~~~~*/
        DefineLength();
        DefineFallLimit();
        DefineDiv();
        DefineTexture();

        /*------~~~~~*/
        /* effector */
        /*------~~~~~*/
        effect.Clear();                     // effector::clear
        // All effects here sit at Center. The first, at 1.9, is this course's only Level2 and
        // JmpVec entry, and positions run up to 15.4, below PointCount of 16.
        effect.Build(1.9f, 0.5f, Effect.Position.Center, Effect.State.Level2);
        effect.Param(18, 80, Effect.JmpVec);	    // [277(295),310]

        effect.Build(2.2f, 0.5f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [277,313]

        effect.Build(3.9f, 0.5f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [277,326]

        // Three Level1 entries at 7.9, 8.3 and 8.7 are spaced 0.4 apart, and each takes 1.0 as its
        // second argument.
        effect.Build(7.9f, 1.0f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [365(592kmph),438]

        effect.Build(8.3f, 1.0f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [365(592kmph),439]

        effect.Build(8.7f, 1.0f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [365(592kmph),440]

        effect.Build(9.7f, 0.5f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [381(690kmph),441]

        effect.Build(12.9f, 0.5f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [450,477]

        effect.Build(14.7f, 0.6f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [508(690kmph),537]

        effect.Build(15.4f, 1.0f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [521/449(99kmph),537]

        effect.Optimize(this);       // effector::optimize
        /*-------~~~~~~~*/
        /* auto build */
        /*-------~~~~~~~*/
        int area_i = 0;
        float[] area_k = new float[2];
        Auto_Build(DEFAULT_BLD, area_i, area_k);

        // gate_num must match the 13 entries in both gate_sk and gate_ty, and every gate_sk value must
        // lie within 0 to PointCount.
        int gate_num = 13;
        // gate_ty uses 2 for the six gates from 4.1 to 8.9 and 1 only at 12.1. gate_sk ends at
        // 15.2, below PointCount of 16.
        float[] gate_sk = { 1.3f,1.7f,2.3f,4.1f,4.5f,4.9f,8.1f,8.5f,8.9f,12.1f,13.4f,14.5f,15.2f };
        int[] gate_ty   = {0,     0,   0,   2,   2,   2,   2,   2,   2,   1,    0,    0,    0 };

        Auto_Gate(gate_num,gate_sk,gate_ty);
        /*------~~~~~~~~~~~~~*/
        /* regular position */
        /*------~~~~~~~~~~~~~*/
        start_pos = CalcStartPos(-50);
        rival_top = CalcRivalPos(start_pos, 0);
        basis_tim = CalcBasisTim(5892, 4982);
    }

    /// <summary>
    /// CourseDef271 lays out an 18-point course in the same order. Its point, angk and road tables
    /// all wrap exactly, with entries 18 and 19 copying 0 and 1.
    /// </summary>
    void CourseDef271()
    {
        PointCount = 18;                          // 277=>271
        TrackPoint.SetLimit(PointCount);

        /*------~~~~~*/
        /* position */
        /*------~~~~~*/
        point[0] = Vec3.Set(2, 0, -1);
        point[1] = Vec3.Set(8, 1, 0);		// 277
        point[2] = Vec3.Set(12, 1, -4);
        point[3] = Vec3.Set(16, 2, 3);
        point[4] = Vec3.Set(10, 3, 5);		// 282
        point[5] = Vec3.Set(12, 4, 9);
        point[6] = Vec3.Set(12, 1, 12);
        point[7] = Vec3.Set(6, 4, 14);
        point[8] = Vec3.Set(6, 2, 9);
        point[9] = Vec3.Set(0, 1, 6);		// 286
        point[10] = Vec3.Set(0, 0, 12);
        point[11] = Vec3.Set(-6, 3, 14);
        point[12] = Vec3.Set(-13, 1, 14);
        point[13] = Vec3.Set(-13, 4, 8);
        point[14] = Vec3.Set(-6, 5, 8);
        point[15] = Vec3.Set(-6, 1, 1);
        point[16] = Vec3.Set(-9, 6, -3);
        point[17] = Vec3.Set(-1, 5, -7);	// 293
        point[18] = Vec3.Set(2, 0, -1);		// 277
        point[19] = Vec3.Set(8, 1, 0);		// 280
        // The per-axis scale of 80, 60, 80 is the smallest in the file, with a Y offset of 5. The
        // raw coordinates span x -13 to 16 and z -7 to 14.
        ScaleVector(point, Vec3.Set(80,60,80), NUM_POINT);
        ScaleVector(point, Vec3.Set(COURSE_SCALE,COURSE_SCALE,COURSE_SCALE), NUM_POINT);
        AddVector(point, Vec3.Set(0,5,0), NUM_POINT);
        CalcCenter();
        DefineSvec(point, slpot, NUM_POINT);
        /*------~~~~~*/
        /* angle */
        /*------~~~~~*/
        angk[0] = 0;		// 277
        angk[1] = 20;
        angk[2] = -130;
        angk[3] = 0;
        angk[4] = 70;
        angk[5] = -20;		// 282
        angk[6] = -70;
        angk[7] = -90;
        angk[8] = 30;
        angk[9] = 50;		// 286
        angk[10] = -30;
        angk[11] = 0;
        angk[12] = 0;
        angk[13] = 20;
        angk[14] = 50;
        angk[15] = -80;
        angk[16] = 0;
        angk[17] = 30;
        angk[18] = 0;		// 293
        angk[19] = 20;		// 277
        ScaleAngle(angk, 0.017444445f, NUM_POINT);
        AddAngle(angk, 0, NUM_POINT);
        DefineSang(angk, angs, NUM_POINT);
        /*------~~~~~~~*/
        /* texture */
        /*------~~~~~~~*/
        AutoCourseTexture(PointCount, texnum);
        /*------~~~~~~*/
        /*   road   */
        /*------~~~~~~*/
        // point    type    height
        InputType(0, RoadType.WallVariant2);      // 277=>308
        InputLand(0, 18, 12, 0, 0, 0.3f, 0.2f);
        InputType(1, RoadType.WallVariant1);      // 308=>337
        InputLand(1, 12, 18, 0, 0, 0.2f, 0.3f);
        InputType(2, RoadType.R_TUNN);      // 337=>350
        InputLand(2, 18, 18, 0, 0, 0.3f, 0.3f);
        InputType(3, RoadType.R_TUNN);      // 350=>368
        InputLand(3, 18, 18, 0, 0, 0.3f, 0.3f);
        InputType(4, RoadType.WallVariant2);      // 368=>382
        InputLand(4, 18, 15, 0, 0, 0.3f, 0.2f);
        InputType(5, RoadType.WallVariant1);      // 382=>396
        InputLand(5, 15, 18, 0, 0, 0.2f, 0.3f);
        InputType(6, RoadType.WallVariant1);      // 396=>410
        InputLand(6, 18, 15, 0, 0, 0.3f, 0.2f);
        InputType(7, RoadType.WallVariant2);      // 410=>421
        InputLand(7, 15, 15, 0, 0, 0.2f, 0.2f);
        // Point 8 takes 24 as its first land value, the largest passed in that slot anywhere in
        // this file. Point 9 then starts from 17, the figure point 8 ends on.
        InputType(8, RoadType.WallVariant3);      // 421=>436
        InputLand(8, 24, 17, -5, 0, 0.5f, 0.4f);
        InputType(9, RoadType.WallVariant3);      // 436=>456
        InputLand(9, 17, 10, 0, 0, 0.4f, 0.3f);
        InputType(10, RoadType.R_FLAT);     // 456=>465
        // R_FLAT here carries -10 in the third land slot, the most negative value given there in
        // the file.
        InputLand(10, 18, 18, -10, 0, 0.4f, 0.4f);
        InputType(11, RoadType.WallVariant2);     // 465=>476
        InputLand(11, 18, 18, 0, 0, 0.4f, 0.4f);
        InputType(12, RoadType.WallVariant2);     // 476=>488
        InputLand(12, 18, 18, 0, 0, 0.4f, 0.4f);
        InputType(13, RoadType.WallVariant2);     // 488=>501
        InputLand(13, 18, 18, 0, 0, 0.4f, 0.4f);
        InputType(14, RoadType.R_TUNN);     // 501=>527
        InputLand(14, 12, 12, -2, 2, 0.5f, 0.5f);
        InputType(15, RoadType.WallVariant2);     // 527=>542
        InputLand(15, 18, 18, 0, 0, 0.3f, 0.3f);
        InputType(16, RoadType.WallVariant2);     // 542=>556
        InputLand(16, 18, 18, 0, 0, 0.3f, 0.3f);
        InputType(17, RoadType.WallVariant2);     // 556=>573
        InputLand(17, 18, 18, 0, 0, 0.3f, 0.3f);
        InputType(18, RoadType.WallVariant2);     // 573=>581
        InputLand(18, 18, 12, 0, 0, 0.3f, 0.2f);
        InputType(19, RoadType.WallVariant1);     // 581=>594
        InputLand(19, 12, 18, 0, 0, 0.2f, 0.3f);

        /*--------~~~~~*/
        /* width scale */
        /*--------~~~~~*/
        ScaleWidth(width1,1.28f, NUM_POINT);      // width1 91 => 117
        ScaleWidth(width2,1.28f, NUM_POINT);      // width2 91 => 117
        /*------~~~~~~*/
        /* additional */
        /*------~~~~~~*/
        DefineLength();
        DefineFallLimit();
        DefineDiv();
        DefineTexture();

        /*------~~~~~*/
        /* effector */
        /*------~~~~~*/
        effect.Clear();                     // effector::clear
        effect.Build(1.7f, 0.5f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [309,334]

        effect.Build(5.9f, 0.5f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [368,395]

        // At 9.95 three entries share one position: a Center Level2 JmpVec with 0.2 as its second
        // argument, plus Left and Right Level1 SpdVec entries with 0.4. The same three-lane
        // grouping repeats at 11.8 with 0.4 and 0.3.
        effect.Build(9.95f, 0.2f, Effect.Position.Center, Effect.State.Level2);
        effect.Param(18, 80, Effect.JmpVec);	    // [423(77kmph),436(160)]

        effect.Build(9.95f, 0.4f, Effect.Position.Left, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [423,435]
        effect.Build(9.95f, 0.4f, Effect.Position.Right, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [423,435]

        effect.Build(10.6f, 0.8f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [423,457]

        effect.Build(11.8f, 0.4f, Effect.Position.Center, Effect.State.Level2);
        effect.Param(18, 80, Effect.JmpVec);	    // [423,441(64kmph)]

        effect.Build(11.8f, 0.3f, Effect.Position.Left, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [423,449]
        effect.Build(11.8f, 0.3f, Effect.Position.Right, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [423,449]

        effect.Build(16.2f, 0.6f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [465,491]

        effect.Build(17, 0.6f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [465,500]

        effect.Optimize(this);       // effector::optimize
        /*-------~~~~~~~*/
        /* auto build */
        /*-------~~~~~~~*/
        int area_i = 0;
        float[] area_k = new float[2];
        Auto_Build(DEFAULT_BLD, area_i, area_k);

        // gate_num must match the 10 entries in both gate_sk and gate_ty.
        int gate_num = 10;
        float[] gate_sk = { 4.8f,7.0f,9.4f,10.9f,12.4f,13.0f,13.6f,15.6f,16.3f,17.0f };
        int[] gate_ty   = {0,     1,   0,   0,    2,    2,    2,    0,    0,   0 };

        Auto_Gate(gate_num,gate_sk,gate_ty);
        /*------~~~~~~~~~~~~~*/
        /* regular position */
        /*------~~~~~~~~~~~~~*/
        start_pos = CalcStartPos(-50);
        rival_top = CalcRivalPos(start_pos, 0);
        basis_tim = CalcBasisTim(5666, 4827);
    }

    /// <summary>
    /// CourseDef272 lays out a 15-point course whose raw coordinates use half-unit steps. Its
    /// point, angk and road tables wrap exactly at 15 and 16.
    /// </summary>
    void CourseDef272()
    {
        PointCount = 15;
        TrackPoint.SetLimit(PointCount);

        /*------~~~~~*/
        /* position */
        /*------~~~~~*/
        point[0] = Vec3.Set(2.5f, 0.0f, 2.0f);
        point[1] = Vec3.Set(4.5f, 0.0f, 0.0f);
        point[2] = Vec3.Set(7.0f, 3.0f, 1.5f);
        point[3] = Vec3.Set(8.0f, 2.0f, -2.0f);	// 408
        point[4] = Vec3.Set(5.5f, 3.0f, -3.5f);
        point[5] = Vec3.Set(2.5f, 5.0f, -3.5f);
        point[6] = Vec3.Set(-0.5f, 2.0f, -3.5f);
        point[7] = Vec3.Set(-4.0f, 4.0f, -3.5f);
        point[8] = Vec3.Set(-4.0f, 1.0f, -1.0f);
        point[9] = Vec3.Set(-1.5f, 2.5f, 1.0f);
        point[10] = Vec3.Set(-4.0f, 3.0f, 2.5f);// 417
        point[11] = Vec3.Set(-3.0f, 2.0f, 5.0f);
        point[12] = Vec3.Set(0.0f, 1.0f, 3.0f);
        point[13] = Vec3.Set(2.0f, 4.0f, 5.5f);
        point[14] = Vec3.Set(4.5f, 2.0f, 4.5f);
        point[15] = Vec3.Set(2.5f, 0.0f, 2.0f);	// 410
        point[16] = Vec3.Set(4.5f, 0.0f, 0.0f);	// 409
        // The X and Z scale of 180 is the largest in the file, applied to the narrowest raw range
        // (x -4 to 8, z -3.5 to 5.5). Y uses 60 and the offset is 15.
        ScaleVector(point, Vec3.Set(180, 60,180), NUM_POINT);
        ScaleVector(point, Vec3.Set(COURSE_SCALE,COURSE_SCALE,COURSE_SCALE), NUM_POINT);
        AddVector(point, Vec3.Set(0,15,0), NUM_POINT);
        CalcCenter();
        DefineSvec(point, slpot, NUM_POINT);

        /*------~~~~~*/
        /* angle */
        /*------~~~~~*/
        angk[0] = -45;		// 410
        angk[1] = 45;
        angk[2] = -50;
        angk[3] = 0;		// 408
        angk[4] = 50;
        angk[5] = 60;
        angk[6] = 0;
        angk[7] = 0;
        angk[8] = -10;
        angk[9] = 0;
        angk[10] = 40;		// 417
        angk[11] = 0;
        angk[12] = 0;
        angk[13] = 20;
        angk[14] = -70;
        angk[15] = -45;		// 410
        angk[16] = 45;		// 409
        ScaleAngle(angk, 0.017444445f, NUM_POINT);
        AddAngle(angk, 0, NUM_POINT);
        DefineSang(angk, angs, NUM_POINT);
        /*------~~~~~~~*/
        /* texture */
        /*------~~~~~~~*/
        AutoCourseTexture(PointCount, texnum);
        /*------~~~~~~*/
        /*   road   */
        /*------~~~~~~*/
        // point    type    height
        InputType(0, RoadType.WallVariant2);      // 410=>433
        InputLand(0, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
        InputType(1, RoadType.WallVariant2);      // 433=>448
        InputLand(1, 18.0f, 12.0f, 0.0f, 0.0f, 0.3f, 0.2f);
        InputType(2, RoadType.WallVariant1);      // 448=>466
        InputLand(2, 12.0f, 18.0f, 0.0f, 0.0f, 0.2f, 0.3f);
        InputType(3, RoadType.R_TUNN);      // 466=>485
        InputLand(3, 18.0f, 18.0f, 0.0f, 5.0f, 0.3f, 0.3f);
        InputType(4, RoadType.WallVariant2);      // 485=>505
        InputLand(4, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
        // In every course that uses R_RAIL in this file, its entries take 0 and 0 as the last two
        // land values, as this one does.
        InputType(5, RoadType.R_RAIL);      // 505=>522
        InputLand(5, 18.0f, 12.0f, 5.0f, 5.0f, 0.0f, 0.0f);
        InputType(6, RoadType.R_TUNN);      // 522=>542
        InputLand(6, 18.0f, 18.0f, 0.0f, 0.0f, 0.0f, 0.0f);
        InputType(7, RoadType.WallVariant2);      // 542=>564
        InputLand(7, 18.0f, 18.0f, 0.0f, 0.0f, 0.0f, 0.0f);
        InputType(8, RoadType.WallVariant2);      // 564=>580
        InputLand(8, 18.0f, 18.0f, 0.0f, 5.0f, 0.0f, 0.0f);
        InputType(9, RoadType.WallVariant2);      // 580=>593
        InputLand(9, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
        InputType(10, RoadType.WallVariant2);     // 593=>607
        InputLand(10, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
        InputType(11, RoadType.WallVariant2);     // 607=>619
        InputLand(11, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
        InputType(12, RoadType.WallVariant3);     // 619=>632
        InputLand(12, 18.0f, 18.0f, -5.0f, 0.0f, 0.5f, 0.5f);
        InputType(13, RoadType.WallVariant3);     // 632=>649
        InputLand(13, 18.0f, 18.0f, 0.0f, 5.0f, 0.5f, 0.5f);
        InputType(14, RoadType.WallVariant1);     // 649=>662
        InputLand(14, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
        InputType(15, RoadType.WallVariant2);     // 662=>677
        InputLand(15, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
        InputType(16, RoadType.WallVariant2);     // 677=>688
        InputLand(16, 18.0f, 12.0f, 0.0f, 0.0f, 0.3f, 0.2f);
        /*--------~~~~~*/
        /* width scale */
        /*--------~~~~~*/
        ScaleWidth(width1,1.28f, NUM_POINT);      // width1 91 => 117
        ScaleWidth(width2,1.28f, NUM_POINT);      // width2 91 => 117


        /*------~~~~~~*/
        /* additional */
        /*------~~~~~~*/
        DefineLength();
        DefineFallLimit();
        DefineDiv();
        DefineTexture();

        /*------~~~~~*/
        /* effector */
        /*------~~~~~*/
        effect.Clear();                     // effector::clear
        // This course has only four effects, all Level1 with SpdVec and no Level2 entry. They sit
        // at 3.1 to 10.9, well below PointCount of 15, on the Center, Right, Left and Right lanes.
        effect.Build(3.1f, 0.5f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [450,480]

        effect.Build(4.5f, 0.5f, Effect.Position.Right, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [466,489]

        effect.Build(9.7f, 0.5f, Effect.Position.Left, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [522,553]

        effect.Build(10.9f, 0.5f, Effect.Position.Right, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);	    // [542,572]
        effect.Optimize(this);       // effector::optimize
        /*-------~~~~~~~*/
        /* auto build */
        /*-------~~~~~~~*/
        int area_i = 0;
        float[] area_k = new float[2];
        Auto_Build(DEFAULT_BLD, area_i, area_k);

        // gate_num must match the 9 entries in both gate_sk and gate_ty.
        int gate_num = 9;
        float[] gate_sk = { 1.1f,2.0f,5.7f,9.0f,12.1f,12.4f,12.8f,13.2f,13.6f    };
        int[] gate_ty   = {0,     0,   0,   1,   2,    2,    2,    2,    2       };

        Auto_Gate(gate_num,gate_sk,gate_ty);
        /*------~~~~~~~~~~~~~*/
        /* regular position */
        /*------~~~~~~~~~~~~~*/
        start_pos = CalcStartPos(-100);
        // CalcRivalPos gets 0 as its second argument in all four courses, with start_pos always
        // computed on the line before.
        rival_top = CalcRivalPos(start_pos, 0);
        basis_tim = CalcBasisTim(5063, 4327);
    }
}
