/*
 * Builds three closed track layouts by filling shared Course arrays in a fixed sequence. Each
 * method sets the point count, then the control points, then the per-point angles in angk, then a
 * road type and land values for each segment. It then derives the remaining course data, rebuilds
 * the effect list, places buildings and gates, and ends with the start, rival and basis-time
 * values. The later Course calls read what the earlier steps wrote, so the order of steps inside
 * each method matters: geometry and widths are final before the Define calls, all effects come
 * before Optimize, and the start position exists before the rival position is computed.
 */
using UnityEngine;

public partial class Course : MonoBehaviour
{
	
	/// <summary>
	/// Lays out a 19-point loop. The point, angle and segment tables also carry entries 19 and 20,
	/// which repeat the data of entries 0 and 1 so the loop closes on itself and runs one point
	/// past its start.
	/// </summary>
	private void CourseDef241()
	{
		// PointCount is set before SetLimit and before any array is filled. AutoCourseTexture also
		// receives it directly further down.
		PointCount = 19;
		TrackPoint.SetLimit(PointCount);
		point[0] = Vec3.Set(10f, 2f, -5f);
		point[1] = Vec3.Set(8f, 2.5f, -1f);
		point[2] = Vec3.Set(6f, 1f, 2.5f);
		point[3] = Vec3.Set(9f, 1f, 3.5f);
		point[4] = Vec3.Set(7f, 1f, 6f);
		point[5] = Vec3.Set(4f, 2f, 5f);
		point[6] = Vec3.Set(0f, 3f, 6f);
		point[7] = Vec3.Set(-1f, 2f, 3.5f);
		point[8] = Vec3.Set(0f, 2f, 2f);
		point[9] = Vec3.Set(-2f, 4.5f, -2f);
		point[10] = Vec3.Set(-6f, 3.5f, 2.5f);
		point[11] = Vec3.Set(-8f, 3.5f, -2f);
		point[12] = Vec3.Set(-3.5f, 4f, -1f);
		point[13] = Vec3.Set(-0.5f, 3f, -2.5f);
		point[14] = Vec3.Set(2f, 3f, 0.5f);
		point[15] = Vec3.Set(3.5f, 3f, 0f);
		point[16] = Vec3.Set(4.5f, 2f, -2.5f);
		point[17] = Vec3.Set(6f, 3f, -5.5f);
		point[18] = Vec3.Set(7f, 0f, -9f);
		// Entries 19 and 20 copy points 0 and 1 exactly, so the path returns to its first point
		// and continues to the second.
		point[19] = Vec3.Set(10f, 2f, -5f);
		point[20] = Vec3.Set(8f, 2.5f, -1f);
		// This per-axis scale is applied to every entry up to NUM_POINT, the wrap entries
		// included. The negative z factor mirrors the layout front to back. For example, point[0]
		// (10, 2, -5) becomes (1580, 40, 790); the shared COURSE_SCALE pass and the +10 lift on y
		// come after that.
		this.ScaleVector(this.point, Vec3.Set(158f, 20f, -158f), NUM_POINT);
		this.ScaleVector(this.point, Vec3.Set(COURSE_SCALE, COURSE_SCALE, COURSE_SCALE), NUM_POINT);
		this.AddVector(this.point, Vec3.Set(0f, 10f, 0f), NUM_POINT);
		// CalcCenter runs only after all three position transforms, so it sees the final
		// coordinates. DefineSvec then fills slpot from the same finished points.
		this.CalcCenter();
		this.DefineSvec(this.point, this.slpot, NUM_POINT);
		// Angles are listed in whole units, one per point. ScaleAngle converts them below.
		this.angk[0] = 0f;
		this.angk[1] = -20f;
		this.angk[2] = 50f;
		this.angk[3] = -120f;
		this.angk[4] = -90f;
		this.angk[5] = 60f;
		this.angk[6] = -100f;
		this.angk[7] = 0f;
		this.angk[8] = 60f;
		this.angk[9] = 180f;
		this.angk[10] = -50f;
		this.angk[11] = -50f;
		this.angk[12] = -170f;
		this.angk[13] = -190f;
		this.angk[14] = -300f;
		this.angk[15] = -400f;
		this.angk[16] = -310f;
		this.angk[17] = -400f;
		this.angk[18] = -480f;
		// The two wrap entries equal angk[0] and angk[1] shifted by -360. For example, -380 is -20
		// minus 360, so the closing angles are one full turn of units away from the opening ones.
		this.angk[19] = -360f;
		this.angk[20] = -380f;
		// The factor here is negative, unlike the other two courses, so every listed sign flips
		// alongside the mirrored z axis. For example, angk[1] = -20 becomes about 0.3489.
		this.ScaleAngle(this.angk, -0.017444445f, NUM_POINT);
		// Adding 0 leaves the converted angles as they are. DefineSang then fills angs from them.
		this.AddAngle(this.angk, 0f, NUM_POINT);
		this.DefineSang(this.angk, this.angs, NUM_POINT);
		// AutoCourseTexture runs on PointCount and texnum before any per-segment road type is
		// entered.
		this.AutoCourseTexture(this.PointCount, this.texnum);
		// Each segment index takes an InputType call followed at once by its InputLand call.
		// Indices run from 0 through 20. Segments 19 and 20 repeat the type and land values of
		// segments 0 and 1, just as the points do.
		this.InputType(0, Course.RoadType.WallVariant1);
		this.InputLand(0, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		this.InputType(1, Course.RoadType.WallVariant2);
		this.InputLand(1, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		this.InputType(2, Course.RoadType.WallVariant1);
		this.InputLand(2, 18f, 12f, 0f, 0f, 0.3f, 0.3f);
		this.InputType(3, Course.RoadType.WallVariant1);
		this.InputLand(3, 12f, 18f, 0f, 0f, 0.3f, 0.3f);
		this.InputType(4, Course.RoadType.WallVariant2);
		this.InputLand(4, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		this.InputType(5, Course.RoadType.WallVariant2);
		// Segment 5 narrows to 8 into the R_NONE segment 6, which widens back to 18. Its last two
		// InputLand values are both 0.
		this.InputLand(5, 18f, 8f, 0f, 0f, 0.3f, 0f);
		this.InputType(6, Course.RoadType.R_NONE);
		this.InputLand(6, 8f, 18f, 0f, 0f, 0f, 0f);
		this.InputType(7, Course.RoadType.WallVariant1);
		this.InputLand(7, 18f, 15f, 0f, 0f, 0.2f, 0.2f);
		this.InputType(8, Course.RoadType.WallVariant2);
		this.InputLand(8, 15f, 15f, 0f, 0f, 0.2f, 0.2f);
		this.InputType(9, Course.RoadType.WallVariant2);
		this.InputLand(9, 15f, 22f, 0f, 0f, 0.2f, 0.4f);
		this.InputType(10, Course.RoadType.WallVariant2);
		this.InputLand(10, 22f, 15f, 0f, 5f, 0.4f, 0.2f);
		this.InputType(11, Course.RoadType.WallVariant2);
		this.InputLand(11, 18f, 18f, 0f, 0f, 0.5f, 0.5f);
		// The R_TUNN segment 12 keeps the same land values as its neighbours 11 and 13.
		this.InputType(12, Course.RoadType.R_TUNN);
		this.InputLand(12, 18f, 18f, 0f, 0f, 0.5f, 0.5f);
		this.InputType(13, Course.RoadType.WallVariant2);
		this.InputLand(13, 18f, 18f, 0f, 0f, 0.5f, 0.5f);
		this.InputType(14, Course.RoadType.WallVariant2);
		this.InputLand(14, 18f, 10f, 0f, 8f, 0.5f, 0.3f);
		this.InputType(15, Course.RoadType.WallVariant1);
		this.InputLand(15, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		this.InputType(16, Course.RoadType.WallVariant2);
		this.InputLand(16, 18f, 10f, 0f, 0f, 0.3f, 0.3f);
		this.InputType(17, Course.RoadType.R_FLAT);
		this.InputLand(17, 10f, 10f, 0f, 0f, 0.3f, 0.3f);
		this.InputType(18, Course.RoadType.WallVariant1);
		this.InputLand(18, 10f, 18f, 0f, 0f, 0.3f, 0.3f);
		this.InputType(19, Course.RoadType.WallVariant1);
		this.InputLand(19, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		this.InputType(20, Course.RoadType.WallVariant2);
		this.InputLand(20, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		// width1 and width2 are scaled by 1.28 only after every InputLand call, so the figures
		// above are pre-scale. For example, 18 ends as 23.04 and 8 ends as 10.24.
		this.ScaleWidth(this.width1, 1.28f, NUM_POINT);
		this.ScaleWidth(this.width2, 1.28f, NUM_POINT);
		// These four derivation calls come after the geometry, angles and widths are final. They
		// run in the same order in every course here.
		this.DefineLength();
		this.DefineFallLimit();
		this.DefineDiv();
		this.DefineTexture();
		// Clear empties the effect list before it is rebuilt. Each Build adds one entry at a track
		// position in point units, and the Param call right after it sets that entry's parameters.
		this.effect.Clear();
		// In this file every Level1 entry takes SpdVec and every Level2 entry takes JmpVec. All of
		// them take the same 18 and 80.
		this.effect.Build(0.3f, 0.4f, Effect.Position.Right, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(0.3f, 0.4f, Effect.Position.Left, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(0.4f, 0.3f, Effect.Position.Center, Effect.State.Level2);
		this.effect.Param(18, 80, Effect.JmpVec);
		this.effect.Build(0.8f, 0.4f, Effect.Position.Center, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(3.5f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(4.5f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(5.95f, 1f, Effect.Position.Center, Effect.State.Level2);
		this.effect.Param(18, 80, Effect.JmpVec);
		this.effect.Build(8.6f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(9.9f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(10.95f, 0.6f, Effect.Position.Center, Effect.State.Level2);
		this.effect.Param(18, 80, Effect.JmpVec);
		this.effect.Build(11.4f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		// These five entries alternate Right and Left, 0.3 apart, from 15.3 to 16.5. Their second
		// value falls by 0.05 each step, from 0.65 down to 0.45.
		this.effect.Build(15.3f, 0.65f, Effect.Position.Right, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(15.6f, 0.6f, Effect.Position.Left, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(15.9f, 0.55f, Effect.Position.Right, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(16.2f, 0.5f, Effect.Position.Left, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(16.5f, 0.45f, Effect.Position.Right, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(17.1f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		// The Spec entry uses the other Build overload: an origin given as a TrackPoint at segment
		// 6, plus a size vector. Its Param call takes a second TrackPoint at 6.7, just past that
		// origin.
		TrackPoint org = TrackPoint.Set(6, 0.15f, 0f, 10f);
		Vec3 size = Vec3.Set(25f, 10f, 2f);
		this.effect.Build(org, size, Effect.State.Spec);
		this.effect.Param(150, 150, TrackPoint.Set(6.7f, 0.5f, 30f), 0.5f);
		// Optimize runs once, after the last Build and Param pair, and receives this Course.
		this.effect.Optimize(this);
		// No areas are passed, but Auto_Build still gets a two-element range array.
		int areaCount = 0;
		float[] areaRanges = new float[2];
		this.Auto_Build(DEFAULT_BLD, areaCount, areaRanges);
		// gateCount must equal the length of both gatePositions and gateTypes. The two arrays pair up
		// by index: gatePositions[i] takes gateTypes[i].
		int gateCount = 9;
		// Positions are in point units along the track. All nine lie below PointCount, which is
		// 19.
		float[] gatePositions = new float[]
		{
			4.1f,
			4.5f,
			4.9f,
			9f,
			9.5f,
			10f,
			15.4f,
			16.2f,
			18.3f
		};
		// The types come in three runs of three: type 2 for 4.1 to 4.9, type 0 for 9 to 10, and
		// type 1 for 15.4 to 18.3.
		int[] gateTypes = new int[]
		{
			2,
			2,
			2,
			0,
			0,
			0,
			1,
			1,
			1
		};
		this.Auto_Gate(gateCount, gatePositions, gateTypes);
		// CalcStartPos must run before CalcRivalPos, because CalcRivalPos takes the start position
		// it returns.
		this.start_pos = this.CalcStartPos(-50f);
		this.rival_top = this.CalcRivalPos(this.start_pos, 0f);
		// The two integers are set per course. In all three methods the first is the larger.
		this.basis_tim = this.CalcBasisTim(6645, 5656);
	}

	
	/// <summary>
	/// Lays out a second 19-point loop. Its wrap points 19 and 20 repeat points 0 and 1, and its
	/// wrap angles repeat angk[0] and angk[1] with no added turn.
	/// </summary>
	private void CourseDef242()
	{
		this.PointCount = 19;
		TrackPoint.SetLimit(this.PointCount);
		this.point[0] = Vec3.Set(-2f, 0f, -7f);
		this.point[1] = Vec3.Set(0f, 2f, -2f);
		this.point[2] = Vec3.Set(4f, 3f, 2f);
		this.point[3] = Vec3.Set(8f, 0f, -2f);
		this.point[4] = Vec3.Set(12f, 5f, 2f);
		this.point[5] = Vec3.Set(16f, 2f, -2f);
		this.point[6] = Vec3.Set(20f, 0f, -2f);
		this.point[7] = Vec3.Set(20f, 1f, 2f);
		this.point[8] = Vec3.Set(16f, 4f, 2f);
		this.point[9] = Vec3.Set(12f, 1f, -2f);
		this.point[10] = Vec3.Set(8f, 6f, 2f);
		this.point[11] = Vec3.Set(4f, 4f, -2f);
		this.point[12] = Vec3.Set(0f, 4f, 2f);
		this.point[13] = Vec3.Set(2, 5f, 7f);
		this.point[14] = Vec3.Set(-4f, 2f, 9f);
		this.point[15] = Vec3.Set(-6f, 3f, 6f);
		this.point[16] = Vec3.Set(-11f, 1f, 4f);
		this.point[17] = Vec3.Set(-8f, 0f, 0f);
		this.point[18] = Vec3.Set(-9f, 2f, -5f);
		this.point[19] = Vec3.Set(-2f, 0f, -7f);
		this.point[20] = Vec3.Set(0f, 2f, -2f);
		// Positions are scaled by 110 on x and z and by 60 on y. For example, point[4] (12, 5, 2)
		// becomes (1320, 300, 220) before COURSE_SCALE and the +5 lift.
		this.ScaleVector(this.point, Vec3.Set(110f, 60f, 110f), NUM_POINT);
		this.ScaleVector(this.point, Vec3.Set(COURSE_SCALE, COURSE_SCALE, COURSE_SCALE), NUM_POINT);
		this.AddVector(this.point, Vec3.Set(0f, 5f, 0f), NUM_POINT);
		this.CalcCenter();
		this.DefineSvec(this.point, this.slpot, NUM_POINT);
		this.angk[0] = 0f;
		this.angk[1] = 20f;
		this.angk[2] = 110f;
		this.angk[3] = -120f;
		this.angk[4] = 90f;
		this.angk[5] = -40f;
		this.angk[6] = 60f;
		this.angk[7] = -90f;
		this.angk[8] = -40f;
		this.angk[9] = 50f;
		this.angk[10] = -60f;
		this.angk[11] = 70f;
		this.angk[12] = 0f;
		this.angk[13] = -40f;
		this.angk[14] = -60f;
		this.angk[15] = 110f;
		this.angk[16] = -80f;
		this.angk[17] = 80f;
		this.angk[18] = -60f;
		// angk[19] and angk[20] match angk[0] and angk[1] exactly, unlike CourseDef241, where they
		// are offset by -360.
		this.angk[19] = 0f;
		this.angk[20] = 20f;
		// The factor is positive here, so the angles keep their listed signs. For example, 110
		// becomes about 1.9189.
		this.ScaleAngle(this.angk, 0.017444445f, NUM_POINT);
		this.AddAngle(this.angk, 0f, NUM_POINT);
		this.DefineSang(this.angk, this.angs, NUM_POINT);
		this.AutoCourseTexture(this.PointCount, this.texnum);
		this.InputType(0, Course.RoadType.WallVariant2);
		this.InputLand(0, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		this.InputType(1, Course.RoadType.WallVariant1);
		this.InputLand(1, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		this.InputType(2, Course.RoadType.WallVariant1);
		this.InputLand(2, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		this.InputType(3, Course.RoadType.WallVariant2);
		this.InputLand(3, 18f, 12f, 0f, 3f, 0.3f, 0.3f);
		// Segments 4 and 6 are R_TUNN and share their land values with segment 5, which sits
		// between them.
		this.InputType(4, Course.RoadType.R_TUNN);
		this.InputLand(4, 18f, 10f, 0f, 2f, 0.3f, 0.2f);
		this.InputType(5, Course.RoadType.WallVariant2);
		this.InputLand(5, 18f, 10f, 0f, 2f, 0.3f, 0.2f);
		this.InputType(6, Course.RoadType.R_TUNN);
		this.InputLand(6, 18f, 10f, 0f, 2f, 0.3f, 0.2f);
		this.InputType(7, Course.RoadType.WallVariant2);
		this.InputLand(7, 18f, 12f, -5f, 0f, 0.3f, 0.3f);
		this.InputType(8, Course.RoadType.WallVariant2);
		this.InputLand(8, 12f, 12f, 0f, 0f, 0.3f, 0.3f);
		this.InputType(9, Course.RoadType.WallVariant2);
		this.InputLand(9, 12f, 18f, 0f, 0f, 0.3f, 0.3f);
		// Segments 10 and 11 are R_RAIL with both trailing values at 0. Their fourth InputLand
		// values, 10 and 5, are the largest in this course.
		this.InputType(10, Course.RoadType.R_RAIL);
		this.InputLand(10, 18f, 15f, 5f, 10f, 0f, 0f);
		this.InputType(11, Course.RoadType.R_RAIL);
		this.InputLand(11, 15f, 12f, 0f, 5f, 0f, 0f);
		this.InputType(12, Course.RoadType.WallVariant3);
		this.InputLand(12, 18f, 18f, -5f, 0f, 0.5f, 0.5f);
		this.InputType(13, Course.RoadType.WallVariant3);
		this.InputLand(13, 18f, 18f, 0f, 0f, 0.5f, 0.5f);
		this.InputType(14, Course.RoadType.WallVariant3);
		this.InputLand(14, 18f, 12f, 0f, 2f, 0.5f, 0.4f);
		this.InputType(15, Course.RoadType.WallVariant2);
		this.InputLand(15, 18f, 10f, -2f, 0f, 0.3f, 0.3f);
		this.InputType(16, Course.RoadType.WallVariant2);
		this.InputLand(16, 10f, 10f, 0f, 0f, 0.3f, 0.3f);
		this.InputType(17, Course.RoadType.WallVariant2);
		this.InputLand(17, 10f, 10f, 0f, 0f, 0.3f, 0.3f);
		this.InputType(18, Course.RoadType.WallVariant2);
		this.InputLand(18, 10f, 18f, 0f, 0f, 0.3f, 0.3f);
		this.InputType(19, Course.RoadType.WallVariant2);
		this.InputLand(19, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		this.InputType(20, Course.RoadType.WallVariant1);
		this.InputLand(20, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		this.ScaleWidth(this.width1, 1.28f, NUM_POINT);
		this.ScaleWidth(this.width2, 1.28f, NUM_POINT);
		this.DefineLength();
		this.DefineFallLimit();
		this.DefineDiv();
		this.DefineTexture();
		this.effect.Clear();
		// This course builds only Level1 entries with SpdVec, and it has no Spec entry.
		this.effect.Build(0.4f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(0.6f, 0.3f, Effect.Position.Center, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(0.8f, 0.4f, Effect.Position.Center, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(2.7f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(4.4f, 0.5f, Effect.Position.Right, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(6.4f, 0.5f, Effect.Position.Left, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(7.7f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(13.4f, 0.8f, Effect.Position.Center, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(16.5f, 0.8f, Effect.Position.Center, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(17.8f, 0.8f, Effect.Position.Center, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Optimize(this);
		int areaCount = 0;
		float[] areaRanges = new float[2];
		// As in the other courses, no areas are passed to Auto_Build.
		this.Auto_Build(DEFAULT_BLD, areaCount, areaRanges);
		// gateCount must equal the length of both arrays. Each gatePositions entry takes the gateTypes
		// entry at the same index.
		int gateCount = 11;
		float[] gatePositions = new float[]
		{
			4.2f,
			4.5f,
			4.8f,
			9.3f,
			9.8f,
			10.3f,
			13.2f,
			15.6f,
			16.3f,
			12.7f,
			17.8f
		};
		// Six gates take type 2, four take type 0, and the last takes type 1.
		int[] gateTypes = new int[]
		{
			2,
			2,
			2,
			2,
			2,
			2,
			0,
			0,
			0,
			0,
			1
		};
		this.Auto_Gate(gateCount, gatePositions, gateTypes);
		this.start_pos = this.CalcStartPos(-50f);
		this.rival_top = this.CalcRivalPos(this.start_pos, 0f);
		// These are the basis-time inputs for this course. They are computed last, after the start
		// and rival positions.
		this.basis_tim = this.CalcBasisTim(6630, 5523);
	}

	
	/// <summary>
	/// Lays out an 18-point loop. Its tables run only to index 19, so the wrap entries are 18 and
	/// 19 rather than 19 and 20, while the loop-wide transforms still use NUM_POINT.
	/// </summary>
	private void CourseDef243()
	{
		this.PointCount = 18;
		TrackPoint.SetLimit(this.PointCount);
		this.point[0] = Vec3.Set(2f, 0f, -1f);
		this.point[1] = Vec3.Set(8f, 0f, 0f);
		this.point[2] = Vec3.Set(12f, 0f, -4f);
		this.point[3] = Vec3.Set(16f, 0f, 3f);
		this.point[4] = Vec3.Set(10f, 0f, 5f);
		this.point[5] = Vec3.Set(12f, 0f, 9f);
		this.point[6] = Vec3.Set(12f, 0f, 14f);
		this.point[7] = Vec3.Set(6f, 2f, 14f);
		this.point[8] = Vec3.Set(6f, 4f, 9f);
		this.point[9] = Vec3.Set(0f, 1f, 6f);
		this.point[10] = Vec3.Set(0f, 6f, 12f);
		this.point[11] = Vec3.Set(-6f, 2f, 14f);
		this.point[12] = Vec3.Set(-13f, 4f, 14f);
		this.point[13] = Vec3.Set(-13f, 1f, 8f);
		this.point[14] = Vec3.Set(-6f, 0f, 8f);
		this.point[15] = Vec3.Set(-6f, 0f, 1f);
		this.point[16] = Vec3.Set(-9f, 2f, -7f);
		this.point[17] = Vec3.Set(-1f, 5f, -7f);
		this.point[18] = Vec3.Set(2f, 0f, -1f);
		this.point[19] = Vec3.Set(8f, 0f, 0f);
		// Here x and z are scaled by 85 and y by 20. For example, point[10] (0, 6, 12) becomes (0,
		// 120, 1020); COURSE_SCALE and a +25 lift on y follow.
		this.ScaleVector(this.point, Vec3.Set(85f, 20f, 85f), NUM_POINT);
		this.ScaleVector(this.point, Vec3.Set(COURSE_SCALE, COURSE_SCALE, COURSE_SCALE), NUM_POINT);
		this.AddVector(this.point, Vec3.Set(0f, 25f, 0f), NUM_POINT);
		this.CalcCenter();
		this.DefineSvec(this.point, this.slpot, NUM_POINT);
		this.angk[0] = 0f;
		this.angk[1] = 20f;
		this.angk[2] = -150f;
		this.angk[3] = -20f;
		this.angk[4] = 70f;
		this.angk[5] = -20f;
		this.angk[6] = 0f;
		this.angk[7] = -90f;
		this.angk[8] = 90f;
		this.angk[9] = 50f;
		this.angk[10] = -10f;
		this.angk[11] = 10f;
		this.angk[12] = -10f;
		this.angk[13] = 20f;
		this.angk[14] = 50f;
		this.angk[15] = 0f;
		this.angk[16] = -40f;
		this.angk[17] = 30f;
		// The wrap angles 18 and 19 repeat angk[0] = 0 and angk[1] = 20 unchanged.
		this.angk[18] = 0f;
		this.angk[19] = 20f;
		this.ScaleAngle(this.angk, 0.017444445f, NUM_POINT);
		this.AddAngle(this.angk, 0f, NUM_POINT);
		this.DefineSang(this.angk, this.angs, NUM_POINT);
		this.AutoCourseTexture(this.PointCount, this.texnum);
		// Indices run from 0 through 19 here. Segments 18 and 19 repeat segments 0 and 1, down to
		// segment 1's narrowing from 18 to 10.
		this.InputType(0, Course.RoadType.WallVariant2);
		this.InputLand(0, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		this.InputType(1, Course.RoadType.WallVariant1);
		this.InputLand(1, 18f, 10f, 0f, 0f, 0.3f, 0.1f);
		this.InputType(2, Course.RoadType.WallVariant1);
		this.InputLand(2, 10f, 18f, 0f, 0f, 0.1f, 0.3f);
		this.InputType(3, Course.RoadType.WallVariant1);
		this.InputLand(3, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		this.InputType(4, Course.RoadType.R_TUNN);
		this.InputLand(4, 18f, 12f, 0f, 5f, 0.3f, 0.3f);
		this.InputType(5, Course.RoadType.WallVariant2);
		// Segments 5 to 7 set both trailing InputLand values to 0.
		this.InputLand(5, 18f, 18f, 0f, 0f, 0f, 0f);
		this.InputType(6, Course.RoadType.WallVariant2);
		this.InputLand(6, 18f, 15f, 0f, 0f, 0f, 0f);
		this.InputType(7, Course.RoadType.WallVariant2);
		this.InputLand(7, 15f, 15f, 0f, 0f, 0f, 0f);
		this.InputType(8, Course.RoadType.WallVariant3);
		this.InputLand(8, 24f, 18f, -3f, 0f, 0.5f, 0.5f);
		this.InputType(9, Course.RoadType.WallVariant3);
		this.InputLand(9, 18f, 12f, 0f, 3f, 0.5f, 0.5f);
		this.InputType(10, Course.RoadType.WallVariant3);
		// Segment 10 is the only segment in this file with negative trailing values (-0.3). It
		// also takes -10 in the third slot and narrows from 18 to 8.
		this.InputLand(10, 18f, 8f, -10f, 0f, -0.3f, -0.3f);
		this.InputType(11, Course.RoadType.WallVariant2);
		this.InputLand(11, 18f, 18f, 0f, 0f, 0.4f, 0.4f);
		this.InputType(12, Course.RoadType.WallVariant2);
		this.InputLand(12, 18f, 18f, -5f, 0f, 0.5f, 0.5f);
		this.InputType(13, Course.RoadType.R_TUNN);
		this.InputLand(13, 18f, 18f, 0f, 0f, 0.5f, 0.5f);
		this.InputType(14, Course.RoadType.R_RAIL);
		this.InputLand(14, 15f, 15f, 5f, 10f, 0f, 0f);
		this.InputType(15, Course.RoadType.WallVariant2);
		this.InputLand(15, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		this.InputType(16, Course.RoadType.WallVariant2);
		this.InputLand(16, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		this.InputType(17, Course.RoadType.WallVariant2);
		this.InputLand(17, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		this.InputType(18, Course.RoadType.WallVariant2);
		this.InputLand(18, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		this.InputType(19, Course.RoadType.WallVariant1);
		this.InputLand(19, 18f, 10f, 0f, 0f, 0.3f, 0.1f);
		this.ScaleWidth(this.width1, 1.28f, NUM_POINT);
		this.ScaleWidth(this.width2, 1.28f, NUM_POINT);
		this.DefineLength();
		this.DefineFallLimit();
		this.DefineDiv();
		this.DefineTexture();
		this.effect.Clear();
		this.effect.Build(0.3f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(2f, 0.7f, Effect.Position.Left, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(4.4f, 0.7f, Effect.Position.Right, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(7.8f, 0.7f, Effect.Position.Center, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(10.4f, 0.7f, Effect.Position.Center, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		// These three Center entries sit 0.2 apart, and their second value shrinks from 0.7 to 0.5
		// to 0.3. The last of them is Level2 and takes JmpVec.
		this.effect.Build(10.6f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(10.8f, 0.3f, Effect.Position.Center, Effect.State.Level2);
		this.effect.Param(18, 80, Effect.JmpVec);
		this.effect.Build(12.9f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(16.2f, 0.7f, Effect.Position.Left, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Build(17.2f, 0.7f, Effect.Position.Right, Effect.State.Level1);
		this.effect.Param(18, 80, Effect.SpdVec);
		this.effect.Optimize(this);
		int areaCount = 0;
		float[] areaRanges = new float[2];
		this.Auto_Build(DEFAULT_BLD, areaCount, areaRanges);
		// gateCount must equal the length of both arrays. Every gatePositions entry is below 18, the
		// point count.
		int gateCount = 10;
		float[] gatePositions = new float[]
		{
			6.2f,
			9f,
			9.5f,
			10f,
			10.5f,
			12.2f,
			15.2f,
			15.8f,
			16.4f,
			17f
		};
		// Gate types pair by index with the positions above: type 1 at 6.2 and 12.2, type 2 for 9
		// to 10.5, and type 0 for 15.2 to 17.
		int[] gateTypes = new int[]
		{
			1,
			2,
			2,
			2,
			2,
			1,
			0,
			0,
			0,
			0
		};
		this.Auto_Gate(gateCount, gatePositions, gateTypes);
		this.start_pos = this.CalcStartPos(-50f);
		this.rival_top = this.CalcRivalPos(this.start_pos, 0f);
		// This course has the smallest basis-time inputs of the three, and the first is again the
		// larger.
		this.basis_tim = this.CalcBasisTim(5768, 4909);
	}
}
