/*
 * Fills in three courses (253, 254 and 255) in the same fixed order. Each method sets the point
 * count, writes the control points and moves them into place, then writes per-point angles and
 * gives every point a road type and land values. After that it derives length, fall limit,
 * division and texture data, and places effects, buildings, gates, the start and rival positions
 * and a timing basis. All of this is written into shared fields of the partial Course class that
 * later helpers read, so the order of calls inside each method matters. Each point-indexed array
 * is filled two entries past PointCount - 1, and those extra point entries repeat the first two
 * points.
 */
using UnityEngine;

public partial class Course : MonoBehaviour
{
	private void CourseDef253()
	{
		// PointCount is set and handed to TrackPoint.SetLimit before anything else. Every later
		// position along the track, in effects and gates, stays below this count; here the highest
		// is 22.2.
		PointCount = 23;
		TrackPoint.SetLimit(PointCount);
		// The list runs to index 24, two past PointCount - 1, and point[23] and point[24] hold the
		// same coordinates as point[0] and point[1]. Edit those pairs together so the repeated
		// entries keep matching the start.
		point[0] = Vec3.Set(9f, 0f, 13f);
		point[1] = Vec3.Set(3f, 0f, 13f);
		point[2] = Vec3.Set(-4f, 1f, 9f);
		point[3] = Vec3.Set(-10f, 0f, 13f);
		point[4] = Vec3.Set(-12f, 2f, 8f);
		point[5] = Vec3.Set(-9f, 3f, 4f);
		point[6] = Vec3.Set(-14f, 2f, 2f);
		point[7] = Vec3.Set(-14f, 4f, -4f);
		point[8] = Vec3.Set(-8f, 2f, -4f);
		point[9] = Vec3.Set(-7f, 1f, -9f);
		point[10] = Vec3.Set(-1f, 0f, -4f);
		point[11] = Vec3.Set(4f, 2f, -8f);
		point[12] = Vec3.Set(11f, 4f, -6f);
		point[13] = Vec3.Set(8f, 6f, 0f);
		point[14] = Vec3.Set(0f, 2f, 0f);
		point[15] = Vec3.Set(0f, 0f, 8f);
		point[16] = Vec3.Set(8f, 1f, 8f);
		point[17] = Vec3.Set(8f, 2f, 0f);
		point[18] = Vec3.Set(0f, 3f, 0f);
		point[19] = Vec3.Set(0f, 4f, 8f);
		point[20] = Vec3.Set(8f, 5f, 8f);
		point[21] = Vec3.Set(13f, 3f, 4f);
		point[22] = Vec3.Set(14f, 2f, 10f);
		point[23] = Vec3.Set(9f, 0f, 13f);
		point[24] = Vec3.Set(3f, 0f, 13f);
		// There are two scale calls and then an offset, in that order. The y offset of 20 is added
		// after both scales, so it is not multiplied by 30 or by COURSE_SCALE.
		ScaleVector(point, Vec3.Set(80f, 30f, 80f), NUM_POINT);
		ScaleVector(point, Vec3.Set(COURSE_SCALE, COURSE_SCALE, COURSE_SCALE), NUM_POINT);
		AddVector(point, Vec3.Set(0f, 20f, 0f), NUM_POINT);
		// CalcCenter and DefineSvec come after the last change to point, so a transform moved
		// below them would not be reflected in what they compute from it.
		CalcCenter();
		DefineSvec(point, slpot, NUM_POINT);
		// Angles are written as plain numbers per point, and angk[23] and angk[24] copy angk[0]
		// and angk[1] just as the points do. ScaleAngle and AddAngle must run before DefineSang
		// reads the array.
		angk[0] = 0f;
		angk[1] = 0f;
		angk[2] = -150f;
		angk[3] = 0f;
		angk[4] = -70f;
		angk[5] = 70f;
		angk[6] = 0f;
		angk[7] = -90f;
		angk[8] = 80f;
		angk[9] = -100f;
		angk[10] = 90f;
		angk[11] = 0f;
		angk[12] = 0f;
		angk[13] = 20f;
		angk[14] = 50f;
		angk[15] = 90f;
		angk[16] = 0f;
		angk[17] = 30f;
		angk[18] = 20f;
		angk[19] = 90f;
		angk[20] = 30f;
		angk[21] = -90f;
		angk[22] = -180f;
		angk[23] = 0f;
		angk[24] = 0f;
		ScaleAngle(angk, 0.017444445f, NUM_POINT);
		AddAngle(angk, 0f, NUM_POINT);
		DefineSang(angk, angs, NUM_POINT);
		// AutoCourseTexture receives PointCount (23), not the extended index range used by the
		// arrays.
		AutoCourseTexture(PointCount, texnum);
		// Each index from 0 to 24 gets one InputType and then one InputLand, and entries 23 and 24
		// repeat the settings of 0 and 1. The two rail entries (13 and 17) use 16 for both widths,
		// 5 and 5 for the middle pair, and zero for the last two values.
		InputType(0, Course.RoadType.WallVariant2);
		InputLand(0, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		InputType(1, Course.RoadType.WallVariant2);
		InputLand(1, 18f, 15f, 0f, 0f, 0.3f, 0.3f);
		InputType(2, Course.RoadType.WallVariant2);
		InputLand(2, 15f, 15f, 0f, 0f, 0.3f, 0.3f);
		InputType(3, Course.RoadType.WallVariant1);
		InputLand(3, 15f, 18f, 0f, 0f, 0.3f, 0.3f);
		InputType(4, Course.RoadType.WallVariant1);
		InputLand(4, 18f, 12f, 0f, 5f, 0.3f, 0.3f);
		InputType(5, Course.RoadType.WallVariant1);
		InputLand(5, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		InputType(6, Course.RoadType.WallVariant2);
		InputLand(6, 18f, 12f, 0f, 5f, 0.3f, 0.3f);
		InputType(7, Course.RoadType.WallVariant2);
		InputLand(7, 18f, 18f, 0f, 0f, 0.4f, 0.4f);
		InputType(8, Course.RoadType.WallVariant2);
		InputLand(8, 18f, 12f, 0f, 5f, 0.4f, 0.4f);
		InputType(9, Course.RoadType.WallVariant1);
		InputLand(9, 18f, 18f, 0f, 0f, 0.4f, 0.4f);
		InputType(10, Course.RoadType.WallVariant1);
		InputLand(10, 18f, 18f, 0f, 0f, 0.4f, 0.4f);
		InputType(11, Course.RoadType.WallVariant2);
		InputLand(11, 18f, 12f, 0f, 2.5f, 0.4f, 0.4f);
		InputType(12, Course.RoadType.WallVariant3);
		InputLand(12, 18f, 18f, -2.5f, 0f, 0.5f, 0.5f);
		InputType(13, Course.RoadType.R_RAIL);
		InputLand(13, 16f, 16f, 5f, 5f, 0f, 0f);
		InputType(14, Course.RoadType.R_TUNN);
		InputLand(14, 18f, 18f, -2f, 5f, 0.3f, 0.3f);
		InputType(15, Course.RoadType.R_SIDE);
		InputLand(15, 18f, 8f, 0f, 0f, 0.4f, 0.4f);
		InputType(16, Course.RoadType.R_SIDE);
		InputLand(16, 8f, 18f, 0f, 0f, 0.4f, 0.4f);
		InputType(17, Course.RoadType.R_RAIL);
		InputLand(17, 16f, 16f, 5f, 5f, 0f, 0f);
		InputType(18, Course.RoadType.WallVariant2);
		InputLand(18, 18f, 12f, 0f, 5f, 0.3f, 0.3f);
		InputType(19, Course.RoadType.WallVariant2);
		InputLand(19, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		InputType(20, Course.RoadType.WallVariant2);
		InputLand(20, 18f, 12f, 0f, 5f, 0.3f, 0.3f);
		InputType(21, Course.RoadType.WallVariant2);
		InputLand(21, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		InputType(22, Course.RoadType.WallVariant2);
		InputLand(22, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		InputType(23, Course.RoadType.WallVariant2);
		InputLand(23, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		InputType(24, Course.RoadType.WallVariant2);
		InputLand(24, 18f, 15f, 0f, 0f, 0.3f, 0.3f);
		// These calls come after every InputLand, so whatever those calls stored in width1 and
		// width2 is multiplied by 1.28. For example, a stored 18 becomes 23.04 and 12 becomes
		// 15.36.
		ScaleWidth(width1, 1.28f, NUM_POINT);
		ScaleWidth(width2, 1.28f, NUM_POINT);
		// These four Define calls follow all the point, angle, type, land and width steps. Keep
		// them after those inputs, since they are the last course-shape steps before effects and
		// objects are placed.
		DefineLength();
		DefineFallLimit();
		DefineDiv();
		DefineTexture();
		// The effect list is cleared before this course's entries. Each Build is followed by
		// exactly one Param, so keep them paired when adding or removing an entry. In all three
		// courses, Level2 entries take a JmpVec-based value and Level1 entries take SpdVec.
		effect.Clear();
		effect.Build(0.5f, 0.8f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(1f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(1.3f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(5.9f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(10.7f, 0.6f, Effect.Position.Center, Effect.State.Level2);
		effect.Param(18, 80, Effect.JmpVec);
		effect.Build(11.95f, 0.8f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(14.3f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(18.5f, 0.8f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(19.5f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(19.7f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(22.2f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		// Optimize is called once, after the final Build/Param pair.
		effect.Optimize(this);
		// areaCount is 0, but areaRanges still gets two slots, so Auto_Build receives an allocated
		// array rather than null.
		int areaCount = 0;
		float[] areaRanges = new float[2];
		Auto_Build(DEFAULT_BLD, areaCount, areaRanges);
		// gateCount must equal the length of both arrays, which is 13 here. Types pair with
		// positions by index; for example, position 6.2 has type 1 and 15.6 has type 0. The
		// positions rise in order and stay below PointCount.
		int gateCount = 13;
		float[] gatePositions = new float[] { 3f, 3.6f, 4.2f, 6.2f, 10f, 10.5f, 11f, 12.2f, 15.6f, 16.2f, 19.2f, 19.7f, 20.2f };
		int[] gateTypes = new int[] { 2, 2, 2, 1, 2, 2, 2, 1, 0, 0, 2, 2, 2 };
		Auto_Gate(gateCount, gatePositions, gateTypes);
		// start_pos must be set before CalcRivalPos, which takes it as input. The argument is -50
		// here, 50 for course 254 and 0 for course 255.
		start_pos = CalcStartPos(-50f);
		rival_top = CalcRivalPos(start_pos, 0f);
		// CalcBasisTim takes two integers, and in all three courses the first is the larger one.
		basis_tim = CalcBasisTim(7338, 6108);
	}

	private void CourseDef254()
	{
		// This course has 16 points. Every effect, spec and gate position below stays under 16;
		// the highest gate is at 15.5.
		PointCount = 16;
		TrackPoint.SetLimit(PointCount);
		// point[16] and point[17] repeat point[0] and point[1], following the same pattern as the
		// other courses.
		point[0] = Vec3.Set(3f, 0f, 0f);
		point[1] = Vec3.Set(3f, 0f, 4f);
		point[2] = Vec3.Set(3.5f, 1f, 6.5f);
		point[3] = Vec3.Set(1f, 1f, 7.5f);
		point[4] = Vec3.Set(-2f, 3f, 5.5f);
		point[5] = Vec3.Set(-1f, 2f, 3f);
		point[6] = Vec3.Set(-3.5f, 3f, 2f);
		point[7] = Vec3.Set(-6f, 3f, 3f);
		point[8] = Vec3.Set(-7.5f, 1f, 1f);
		point[9] = Vec3.Set(-6.5f, 0.5f, -1f);
		point[10] = Vec3.Set(-5.5f, 2f, -3f);
		point[11] = Vec3.Set(-5f, 1f, -4f);
		point[12] = Vec3.Set(-2f, 0f, -6f);
		point[13] = Vec3.Set(0f, 0f, -3.5f);
		point[14] = Vec3.Set(5f, 1f, -4f);
		point[15] = Vec3.Set(6f, 2f, -1f);
		point[16] = Vec3.Set(3f, 0f, 0f);
		point[17] = Vec3.Set(3f, 0f, 4f);
		// Unlike courses 253 and 255, the z factor here is negative (-160 against 160 for x). The
		// y offset of 15 is again added after both scales.
		ScaleVector(point, Vec3.Set(160f, 60f, -160f), NUM_POINT);
		ScaleVector(point, Vec3.Set(COURSE_SCALE, COURSE_SCALE, COURSE_SCALE), NUM_POINT);
		AddVector(point, Vec3.Set(0f, 15f, 0f), NUM_POINT);
		CalcCenter();
		DefineSvec(point, slpot, NUM_POINT);
		// angk[16] and angk[17] copy angk[0] and angk[1], which are 0 and -10.
		angk[0] = 0f;
		angk[1] = -10f;
		angk[2] = 70f;
		angk[3] = 50f;
		angk[4] = 60f;
		angk[5] = -60f;
		angk[6] = -80f;
		angk[7] = 50f;
		angk[8] = 20f;
		angk[9] = 0f;
		angk[10] = -20f;
		angk[11] = 70f;
		angk[12] = 0f;
		angk[13] = -20f;
		angk[14] = -60f;
		angk[15] = 90f;
		angk[16] = 0f;
		angk[17] = -10f;
		ScaleAngle(angk, 0.017444445f, NUM_POINT);
		AddAngle(angk, 0f, NUM_POINT);
		DefineSang(angk, angs, NUM_POINT);
		AutoCourseTexture(PointCount, texnum);
		// Entries 16 and 17 repeat the type and land values of entries 0 and 1. Point 8 is R_NONE
		// with zero last two values, and points 9 to 11 also zero those last two.
		InputType(0, Course.RoadType.WallVariant2);
		InputLand(0, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		InputType(1, Course.RoadType.R_FLAT);
		InputLand(1, 18f, 10f, 0f, 0f, 0.3f, 0.2f);
		InputType(2, Course.RoadType.R_FLAT);
		InputLand(2, 10f, 18f, 0f, 0f, 0.2f, 0.3f);
		InputType(3, Course.RoadType.R_TUNN);
		InputLand(3, 18f, 18f, 0f, 5f, 0.3f, 0.3f);
		InputType(4, Course.RoadType.WallVariant2);
		InputLand(4, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		InputType(5, Course.RoadType.WallVariant2);
		InputLand(5, 18f, 10f, 0f, 5f, 0.3f, 0.2f);
		InputType(6, Course.RoadType.WallVariant1);
		InputLand(6, 18f, 12f, 0f, 0f, 0.3f, 0.2f);
		InputType(7, Course.RoadType.WallVariant1);
		InputLand(7, 12f, 18f, 0f, 0f, 0.2f, 0.1f);
		InputType(8, Course.RoadType.R_NONE);
		InputLand(8, 18f, 18f, 0f, 0f, 0f, 0f);
		InputType(9, Course.RoadType.WallVariant2);
		InputLand(9, 18f, 18f, 0f, 0f, 0f, 0f);
		InputType(10, Course.RoadType.WallVariant2);
		InputLand(10, 18f, 18f, 0f, 0f, 0f, 0f);
		InputType(11, Course.RoadType.WallVariant2);
		InputLand(11, 18f, 18f, 0f, 10f, 0f, 0f);
		InputType(12, Course.RoadType.WallVariant3);
		InputLand(12, 18f, 18f, 0f, 10f, 0.4f, 0.4f);
		InputType(13, Course.RoadType.WallVariant3);
		InputLand(13, 18f, 18f, 0f, 2f, 0.4f, 0.4f);
		InputType(14, Course.RoadType.R_RAIL);
		InputLand(14, 16f, 16f, 5f, 5f, 0f, 0f);
		InputType(15, Course.RoadType.WallVariant2);
		InputLand(15, 28f, 18f, 0f, 0f, 0.3f, 0.3f);
		InputType(16, Course.RoadType.WallVariant2);
		InputLand(16, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		InputType(17, Course.RoadType.R_FLAT);
		InputLand(17, 18f, 10f, 0f, 0f, 0.3f, 0.2f);
		ScaleWidth(width1, 1.28f, NUM_POINT);
		ScaleWidth(width2, 1.28f, NUM_POINT);
		DefineLength();
		DefineFallLimit();
		DefineDiv();
		DefineTexture();
		effect.Clear();
		effect.Build(0.3f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(2.8f, 0.4f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(4.9f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		// This jump uses JmpVec scaled by 1.2 and a second argument of 1. The other Level2 entry
		// in this course, at 12.95, uses JmpVec unscaled.
		effect.Build(7.95f, 1f, Effect.Position.Center, Effect.State.Level2);
		effect.Param(18, 80, Effect.JmpVec * 1.2f);
		effect.Build(10.5f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(12.7f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		// Three entries share position 12.95: a Level2 jump in the center with second argument
		// 0.4, and Level1 speed entries at Left and Right with 0.3 each.
		effect.Build(12.95f, 0.4f, Effect.Position.Center, Effect.State.Level2);
		effect.Param(18, 80, Effect.JmpVec);
		effect.Build(12.95f, 0.3f, Effect.Position.Left, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(12.95f, 0.3f, Effect.Position.Right, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		// The spec entry uses the Build overload that takes a TrackPoint and a Vec3 size. Its
		// Param also takes a TrackPoint (8.9) and a float instead of a speed or jump value. The
		// TrackPoint it is built at uses whole part 8 and 0.2.
		TrackPoint specPosition = TrackPoint.Set(8, 0.2f, 0f, 15f);
		Vec3 specSize = Vec3.Set(30f, 15f, 2f);
		effect.Build(specPosition, specSize, Effect.State.Spec);
		effect.Param(150, 150, TrackPoint.Set(8.9f, 0f, 10f), 0.4f);
		effect.Optimize(this);
		int areaCount = 0;
		float[] areaRanges = new float[2];
		Auto_Build(DEFAULT_BLD, areaCount, areaRanges);
		int gateCount = 13;
		float[] gatePositions = new float[] { 1.8f, 2.4f, 5.2f, 5.8f, 6.4f, 9f, 9.5f, 10f, 10.5f, 11.5f, 12.4f, 13.5f, 15.5f };
		int[] gateTypes = new int[] { 0, 0, 2, 2, 2, 2, 2, 2, 2, 0, 1, 0, 0 };
		Auto_Gate(gateCount, gatePositions, gateTypes);
		// Course 254 passes 50, and the rival position is again derived from start_pos afterwards.
		start_pos = CalcStartPos(50f);
		rival_top = CalcRivalPos(start_pos, 0f);
		basis_tim = CalcBasisTim(4775, 4005);
	}

	private void CourseDef255()
	{
		// This course has 18 points, and the highest effect or gate position is 17.6.
		PointCount = 18;
		TrackPoint.SetLimit(PointCount);
		// point[18] and point[19] repeat point[0] and point[1]. The y offset of 10 is added after
		// the 176/88/176 scale and COURSE_SCALE.
		point[0] = Vec3.Set(0f, 3f, -3f);
		point[1] = Vec3.Set(3f, 1f, -5f);
		point[2] = Vec3.Set(5f, 3f, -3.5f);
		point[3] = Vec3.Set(3f, 3f, -2f);
		point[4] = Vec3.Set(5f, 2f, 0f);
		point[5] = Vec3.Set(3.5f, 3f, 2f);
		point[6] = Vec3.Set(4f, 5f, 5f);
		point[7] = Vec3.Set(7.5f, -1f, 3.5f);
		point[8] = Vec3.Set(8.5f, 3f, 6f);
		point[9] = Vec3.Set(6f, 2.5f, 7f);
		point[10] = Vec3.Set(5f, 1.7f, 8f);
		point[11] = Vec3.Set(2f, 2f, 7.5f);
		point[12] = Vec3.Set(-1f, 2.5f, 9f);
		point[13] = Vec3.Set(-2f, 3f, 6.5f);
		point[14] = Vec3.Set(0f, 2f, 4.5f);
		point[15] = Vec3.Set(-1f, 0f, 2.5f);
		point[16] = Vec3.Set(-1f, 5f, 0.5f);
		point[17] = Vec3.Set(-2f, 2f, -2f);
		point[18] = Vec3.Set(0f, 3f, -3f);
		point[19] = Vec3.Set(3f, 1f, -5f);
		ScaleVector(point, Vec3.Set(176f, 88f, 176f), NUM_POINT);
		ScaleVector(point, Vec3.Set(COURSE_SCALE, COURSE_SCALE, COURSE_SCALE), NUM_POINT);
		AddVector(point, Vec3.Set(0f, 10f, 0f), NUM_POINT);
		CalcCenter();
		DefineSvec(point, slpot, NUM_POINT);
		// angk[18] and angk[19] copy angk[0] and angk[1], which are 0 and -20, matching the
		// repeated points.
		angk[0] = 0f;
		angk[1] = -20f;
		angk[2] = 40f;
		angk[3] = 0f;
		angk[4] = -30f;
		angk[5] = 40f;
		angk[6] = 15f;
		angk[7] = 0f;
		angk[8] = 0f;
		angk[9] = 0f;
		angk[10] = -45f;
		angk[11] = 80f;
		angk[12] = 20f;
		angk[13] = -40f;
		angk[14] = 60f;
		angk[13] = -40f;
		angk[15] = -40f;
		angk[16] = 30f;
		angk[17] = 0f;
		angk[18] = 0f;
		angk[19] = -20f;
		ScaleAngle(angk, 0.017444445f, NUM_POINT);
		AddAngle(angk, 0f, NUM_POINT);
		DefineSang(angk, angs, NUM_POINT);
		AutoCourseTexture(PointCount, texnum);
		// Entry 19 repeats entry 1 (R_TUNN, 24 and 24). Entry 18 has the same land values as entry
		// 0 (18 and 24) but is WallVariant2 while entry 0 is WallVariant1.
		InputType(0, Course.RoadType.WallVariant1);
		InputLand(0, 18f, 24f, 0f, 0f, 0.3f, 0.3f);
		InputType(1, Course.RoadType.R_TUNN);
		InputLand(1, 24f, 24f, 0f, 0f, 0.3f, 0.3f);
		InputType(2, Course.RoadType.R_TUNN);
		InputLand(2, 24f, 24f, 0f, 0f, 0.3f, 0.3f);
		InputType(3, Course.RoadType.WallVariant1);
		InputLand(3, 24f, 18f, 0f, 0f, 0.3f, 0.3f);
		InputType(4, Course.RoadType.WallVariant1);
		InputLand(4, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		InputType(5, Course.RoadType.WallVariant2);
		InputLand(5, 18f, 10f, 0f, 0f, 0.3f, 0.1f);
		InputType(6, Course.RoadType.R_NONE);
		InputLand(6, 18f, 18f, 0f, 0f, 0f, 0f);
		InputType(7, Course.RoadType.WallVariant1);
		InputLand(7, 18f, 18f, 0f, 0f, 0.1f, 0.1f);
		InputType(8, Course.RoadType.WallVariant1);
		InputLand(8, 18f, 18f, 0f, 0f, 0.1f, 0.1f);
		InputType(9, Course.RoadType.WallVariant2);
		InputLand(9, 18f, 18f, 0f, 0f, 0.1f, 0.1f);
		InputType(10, Course.RoadType.WallVariant2);
		InputLand(10, 18f, 10f, 0f, 0f, 0.1f, 0.1f);
		InputType(11, Course.RoadType.WallVariant2);
		InputLand(11, 10f, 12f, 0f, 0f, 0.1f, 0.1f);
		InputType(12, Course.RoadType.WallVariant3);
		InputLand(12, 18f, 18f, -5f, 0f, 0.5f, 0.5f);
		InputType(13, Course.RoadType.WallVariant3);
		InputLand(13, 18f, 18f, 0f, 0f, 0.5f, 0.5f);
		InputType(14, Course.RoadType.R_RAIL);
		InputLand(14, 15f, 15f, 5f, 10f, 0f, 0f);
		InputType(15, Course.RoadType.R_FLAT);
		InputLand(15, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		InputType(16, Course.RoadType.WallVariant2);
		InputLand(16, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		InputType(17, Course.RoadType.WallVariant2);
		InputLand(17, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
		InputType(18, Course.RoadType.WallVariant2);
		InputLand(18, 18f, 24f, 0f, 0f, 0.3f, 0.3f);
		InputType(19, Course.RoadType.R_TUNN);
		InputLand(19, 24f, 24f, 0f, 0f, 0.3f, 0.3f);
		ScaleWidth(width1, 1.28f, NUM_POINT);
		ScaleWidth(width2, 1.28f, NUM_POINT);
		DefineLength();
		DefineFallLimit();
		DefineDiv();
		DefineTexture();
		effect.Clear();
		effect.Build(4f, 0.8f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(5.95f, 1f, Effect.Position.Center, Effect.State.Level2);
		// This is the strongest jump scaling among the three courses, JmpVec times 1.5. It is
		// built with second argument 1.
		effect.Param(18, 80, Effect.JmpVec * 1.5f);
		effect.Build(8.1f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(9.7f, 0.8f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		// Five entries start at 10.3 in steps of 0.15, while their second argument falls by 0.15
		// each time. Start plus second argument is 11.1 for every one of them (10.3 + 0.8 through
		// 10.9 + 0.2).
		effect.Build(10.3f, 0.8f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(10.45f, 0.65f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(10.6f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(10.75f, 0.35f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(10.9f, 0.2f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(17.2f, 0.8f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(17.6f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		// As in course 254, the spec entry is built at a TrackPoint whose whole part is 6, and its
		// Param target is 6.9. The third TrackPoint value is 24 here and 40 in the target.
		TrackPoint specPosition = TrackPoint.Set(6, 0.15f, 0f, 24f);
		Vec3 specSize = Vec3.Set(25f, 14f, 2f);
		effect.Build(specPosition, specSize, Effect.State.Spec);
		effect.Param(150, 150, TrackPoint.Set(6.9f, 0f, 40f), 0.4f);
		effect.Optimize(this);
		int areaCount = 0;
		float[] areaRanges = new float[2];
		Auto_Build(DEFAULT_BLD, areaCount, areaRanges);
		int gateCount = 13;
		float[] gatePositions = new float[] { 3.9f, 4.4f, 4.8f, 5.6f, 8.8f, 9.3f, 9.8f, 11.5f, 12.2f, 13.8f, 15.2f, 15.8f, 17.3f };
		int[] gateTypes = new int[] { 2, 2, 2, 0, 2, 2, 2, 0, 1, 0, 0, 0, 1 };
		Auto_Gate(gateCount, gatePositions, gateTypes);
		// Course 255 passes 0, so its start offset lies between those of the other two courses.
		start_pos = CalcStartPos(0f);
		rival_top = CalcRivalPos(start_pos, 0f);
		basis_tim = CalcBasisTim(5311, 4510);
	}
}
