/*
 * Loads one of three closed race courses into the shared Course fields, one private method per
 * course, each writing table entries 0 to PointCount + 1. Each method follows the same fixed
 * order. Point positions are scaled per axis, scaled again by COURSE_SCALE and lifted in Y before
 * CalcCenter and DefineSvec read them. Bank angles in degrees are converted by ScaleAngle before
 * DefineSang. Road types and land values are entered before ScaleWidth and the four Define calls.
 * Effect zones are then cleared, built in Build/Param pairs and optimized once, followed by
 * buildings, gates, start position, rival position and basis time.
 */
using UnityEngine;
public partial class Course : MonoBehaviour {
	/// <summary>
	/// Writes a 19-point course into the point, angk, width and effect fields, using indices 0 to
	/// 20.
	/// </summary>
	private void CourseDef225 () {
		// PointCount is also what AutoCourseTexture receives below, so it has to be set before
		// that call as well as before SetLimit.
		PointCount = 19;
		// The limit is the count of real points (19). The arrays hold two extra repeated entries
		// beyond it.
		TrackPoint.SetLimit(PointCount);
		// Coordinates are in raw course units. The first ScaleVector below multiplies X by 180, Y
		// by 77 and Z by -180.
		point[0] = Vec3.Set(2.0f, 1.0f, 5.5f);					// 0
		point[1] = Vec3.Set(5.5f, 1.0f, 5.0f);					// 1
		point[2] = Vec3.Set(8.0f, 0.0f, 7.0f);					// 2
		point[3] = Vec3.Set(9.0f, 2.0f, 3.5f);					// 3
		point[4] = Vec3.Set(6.0f, 0.0f, 4.0f);					// 4
		point[5] = Vec3.Set(5.5f, 1.0f, 2.0f);					// 5
		point[6] = Vec3.Set(3.0f, 1.0f, 2.5f);					// 6
		point[7] = Vec3.Set(2.0f, 2.0f, -0.5f);					// 7
		point[8] = Vec3.Set(4.5f, 3.0f, 0.0f);					// 8
		point[9] = Vec3.Set(6.5f, 2.5f, -2.0f);					// 9
		point[10] = Vec3.Set(4.0f, 1.0f, -3.5f);				// 10
		point[11] = Vec3.Set(2.5f, 2.0f, -1.5f);				// 11
		point[12] = Vec3.Set(0.0f, 1.0f, -2.5f);				// 12
		point[13] = Vec3.Set(-2.0f, 4.0f, 0.0f);				// 13
		point[14] = Vec3.Set(-5.5f, 3.0f, -0.5f);				// 14
		point[15] = Vec3.Set(-5.0f, 1.0f, 3.0f);				// 15
		point[16] = Vec3.Set(-2.0f, 0.0f, 2.0f);				// 16
		point[17] = Vec3.Set(0.0f, 5.0f, 4.0f);					// 17
		point[18] = Vec3.Set(-0.5f, 0.0f, 6.0f);				// 18
		// Entries 19 and 20 repeat points 0 and 1 so the loop closes past the last real point.
		// Change them whenever points 0 and 1 change.
		point[19] = Vec3.Set(2.0f, 1.0f, 5.5f);					// 0
		point[20] = Vec3.Set(5.5f, 1.0f, 5.0f);					// 1
		// The negative Z factor mirrors this course along Z, while the other two courses scale Z
		// by a positive factor. Before COURSE_SCALE, point 0 at (2, 1, 5.5) becomes (360, 77,
		// -990).
		ScaleVector(point, Vec3.Set(180.0f, 77.0f, -180.0f), NUM_POINT);
		// The same factor on all three axes keeps the ratios set by the previous call. NUM_POINT,
		// not PointCount, is passed as the count here and in the other whole-array calls.
		ScaleVector(point, Vec3.Set(COURSE_SCALE, COURSE_SCALE, COURSE_SCALE), NUM_POINT);
		// The height offset is added after COURSE_SCALE, so the 15 is not scaled by it.
		AddVector(point, Vec3.Set(0.0f, 15.0f, 0.0f), NUM_POINT);
		// Runs after scaling and offset, so it sees the final point positions.
		CalcCenter();
		// Derives slpot from point. It reads the final scaled and offset positions only because it
		// comes after CalcCenter and the scale and add calls.
		DefineSvec(point, slpot, NUM_POINT);
		// Bank angles are given in degrees per point and stay that way until ScaleAngle runs.
		angk[0] = 0.0f;
		angk[1] = 20.0f;
		angk[2] = 40.0f;
		angk[3] = 70.0f;
		angk[4] = -50.0f;
		angk[5] = 60.0f;
		angk[6] = -20.0f;
		angk[7] = -30.0f;
		angk[8] = -60.0f;
		angk[9] = 60.0f;
		angk[10] = 0.0f;
		angk[11] = 50.0f;
		angk[12] = 0.0f;
		angk[13] = 20.0f;
		angk[14] = 60.0f;
		angk[15] = -30.0f;
		angk[16] = 0.0f;
		angk[17] = 30.0f;
		angk[18] = 10.0f;
		// Entries 19 and 20 repeat the banking of points 0 and 1.
		angk[19] = 0.0f;
		angk[20] = 20.0f;
		// The factor is negative here, in step with the mirrored Z above. It turns degrees into
		// radians with the sign flipped, so 70 becomes about -1.2211.
		ScaleAngle(angk, -0.017444445f, NUM_POINT);
		// An offset of 0 leaves every scaled angle as it is.
		AddAngle(angk, 0.0f, NUM_POINT);
		// Builds angs from angk, so it must follow the ScaleAngle call or it would read degrees.
		DefineSang(angk, angs, NUM_POINT);
		// Takes the real point count, not the two repeated entries, and fills texnum ahead of
		// DefineTexture further down.
		AutoCourseTexture(PointCount, texnum);
		// Entries run to 20, one per point including the two repeated ones.
		InputType(0, RoadType.WallVariant2); InputLand(0, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		// Entries 1 and 2 swap their first two values (18 then 10, 10 then 18) and their last two
		// (0.3 then 0.2, 0.2 then 0.3).
		InputType(1, RoadType.WallVariant1); InputLand(1, 18.0f, 10.0f, 0.0f, 0.0f, 0.3f, 0.2f);
		InputType(2, RoadType.WallVariant1); InputLand(2, 10.0f, 18.0f, 0.0f, 0.0f, 0.2f, 0.3f);
		// Segment 3 is the only R_TUNN entry on this course.
		InputType(3, RoadType.R_TUNN); InputLand(3, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		// Entry 4 has -7 as its third value and entry 5 has 7 as its fourth. The same -7 appears
		// again at entries 12 and 15.
		InputType(4, RoadType.WallVariant2); InputLand(4, 20.0f, 20.0f, -7.0f, 0.0f, 0.4f, 0.4f);
		InputType(5, RoadType.WallVariant2); InputLand(5, 20.0f, 20.0f, 0.0f, 7.0f, 0.4f, 0.4f);
		InputType(6, RoadType.WallVariant2); InputLand(6, 18.0f, 18.0f, 0.0f, 0.0f, 0.1f, 0.1f);
		InputType(7, RoadType.WallVariant2); InputLand(7, 18.0f, 18.0f, 0.0f, 0.0f, 0.1f, 0.1f);
		InputType(8, RoadType.WallVariant2); InputLand(8, 18.0f, 18.0f, 0.0f, 0.0f, 0.1f, 0.1f);
		InputType(9, RoadType.WallVariant2); InputLand(9, 18.0f, 18.0f, 0.0f, 0.0f, 0.1f, 0.1f);
		InputType(10, RoadType.WallVariant2); InputLand(10, 18.0f, 18.0f, 0.0f, 0.0f, 0.1f, 0.1f);
		InputType(11, RoadType.WallVariant2); InputLand(11, 18.0f, 18.0f, 0.0f, 0.0f, 0.1f, 0.1f);
		InputType(12, RoadType.WallVariant3); InputLand(12, 18.0f, 18.0f, -7.0f, 0.0f, 0.5f, 0.5f);
		InputType(13, RoadType.WallVariant3); InputLand(13, 18.0f, 18.0f, 0.0f, 0.0f, 0.5f, 0.5f);
		InputType(14, RoadType.WallVariant3); InputLand(14, 18.0f, 12.0f, 0.0f, 0.0f, 0.5f, 0.5f);
		InputType(15, RoadType.WallVariant1); InputLand(15, 18.0f, 18.0f, -7.0f, 0.0f, 0.3f, 0.3f);
		InputType(16, RoadType.WallVariant2); InputLand(16, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType(17, RoadType.WallVariant1); InputLand(17, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType(18, RoadType.WallVariant2); InputLand(18, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType(19, RoadType.WallVariant2); InputLand(19, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType(20, RoadType.WallVariant2); InputLand(20, 18.0f, 10.0f, 0.0f, 0.0f, 0.3f, 0.2f);
		// Runs after every InputLand entry, so all of them get the 1.28 factor. A width of 18
		// becomes 23.04.
		ScaleWidth(width1, 1.28f, NUM_POINT);
		ScaleWidth(width2, 1.28f, NUM_POINT);
		// These four run only after points, angles, road types and scaled widths are all in place.
		DefineLength();
		DefineFallLimit();
		DefineDiv();
		DefineTexture();
		// Empties the zone list before the Build calls below add to it.
		effect.Clear();
		// Each Build is followed by its own Param call, so keep them paired. The first Build
		// values here all lie between 0 and PointCount (19).
		effect.Build(0.5f, 0.7f, Effect.Position.Center, Effect.State.Level2);
		// Every Param on this course passes 18 and 80 first, and only the vector differs: JmpVec
		// for Level2 zones and SpdVec for Level1.
		effect.Param(18, 80, Effect.JmpVec);
		effect.Build(1.9f, 0.7f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(7.4f, 0.7f, Effect.Position.Center, Effect.State.Level2);
		effect.Param(18, 80, Effect.JmpVec);
		// Three zones share 9.9: a centre jump at 1.2 times JmpVec, with a speed zone on each
		// side. The same pattern repeats at 11.95.
		effect.Build(9.9f, 0.5f, Effect.Position.Center, Effect.State.Level2);
		effect.Param(18, 80, Effect.JmpVec * 1.2f);
		effect.Build(9.9f, 0.25f, Effect.Position.Left, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(9.9f, 0.25f, Effect.Position.Right, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(11.95f, 0.3f, Effect.Position.Center, Effect.State.Level2);
		effect.Param(18, 80, Effect.JmpVec * 1.2f);
		effect.Build(11.95f, 0.35f, Effect.Position.Left, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(11.95f, 0.35f, Effect.Position.Right, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		// The Left zone at 13.0 and the Right zone at 13.9 are staggered, not paired at one
		// position.
		effect.Build(13.0f, 0.6f, Effect.Position.Left, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(13.9f, 0.6f, Effect.Position.Right, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(15.7f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(16.4f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		// The last zone starts at 18.2, just below PointCount (19).
		effect.Build(18.2f, 0.7f, Effect.Position.Center, Effect.State.Level2);
		effect.Param(18, 80, Effect.JmpVec);
		// Runs once, after the last Build, so every zone on this course is included.
		effect.Optimize(this);
		// area_k is a fresh array, so Auto_Build receives 0 in area_i and in both area_k entries.
		int	area_i = 0;
		float[] area_k = new float[2];
		Auto_Build(DEFAULT_BLD, area_i, area_k);
		// g_num must match the length of g_pos and g_type (10 here). g_pos is listed in ascending
		// order.
		int	g_num = 10;
		float[] g_pos = { 2.2f, 4.9f, 5.8f, 7.2f, 9.0f, 9.5f, 10.0f, 12.5f, 14.2f, 15.4f };
		// Only types 0 and 2 occur here. Type 2 marks the three gates at 9.0, 9.5 and 10.0, in the
		// stretch where the jump zones at 9.9 sit.
		int[] g_type = { 0, 0, 0, 0, 2, 2, 2, 0, 0, 0 };
		Auto_Gate(g_num, g_pos, g_type);
		// The offset is -50 here, 150 on the second course and -100 on the third.
		start_pos = CalcStartPos(-50.0f);
		// Takes start_pos, so it must come after CalcStartPos.
		rival_top = CalcRivalPos(start_pos, 0.0f);
		// As on the other two courses in this file, the first value (6159) is larger than the
		// second (5240).
		basis_tim = CalcBasisTim(6159, 5240);
	}
	/// <summary>
	/// Writes a 24-point course with indices 0 to 25. Its raw X and Z values lie on a grid of 3
	/// units from 0 to 12.
	/// </summary>
	private void CourseDef231 () {
		PointCount = 24;
		TrackPoint.SetLimit(PointCount);
		point[0] = Vec3.Set(9.0f, 0.0f, 0.0f);					// 0
		point[1] = Vec3.Set(6.0f, 0.0f, 0.0f);					// 1
		point[2] = Vec3.Set(3.0f, 1.0f, 0.0f);					// 2
		point[3] = Vec3.Set(0.0f, 0.0f, 0.0f);					// 3
		point[4] = Vec3.Set(0.0f, 3.0f, 3.0f);					// 4
		point[5] = Vec3.Set(0.0f, 0.0f, 6.0f);					// 5
		point[6] = Vec3.Set(0.0f, 1.0f, 9.0f);					// 6
		point[7] = Vec3.Set(0.0f, 0.0f, 12.0f);					// 7
		point[8] = Vec3.Set(3.0f, 0.0f, 12.0f);					// 8
		point[9] = Vec3.Set(6.0f, 2.0f, 12.0f);					// 9
		point[10] = Vec3.Set(9.0f, 4.0f, 12.0f);				// 10
		point[11] = Vec3.Set(9.0f, 4.0f, 9.0f);					// 11
		point[12] = Vec3.Set(9.0f, 4.0f, 6.0f);					// 12
		point[13] = Vec3.Set(9.0f, 0.0f, 3.0f);					// 13
		point[14] = Vec3.Set(6.0f, 2.0f, 3.0f);					// 14
		point[15] = Vec3.Set(3.0f, 3.0f, 3.0f);					// 15
		point[16] = Vec3.Set(3.0f, 1.0f, 6.0f);					// 16
		point[17] = Vec3.Set(3.0f, 0.0f, 9.0f);					// 17
		point[18] = Vec3.Set(6.0f, 5.0f, 9.0f);					// 18
		point[19] = Vec3.Set(9.0f, 0.0f, 9.0f);					// 19
		// Point 20 is the highest at 9. Its bank angle below is 80 degrees.
		point[20] = Vec3.Set(12.0f, 9.0f, 9.0f);				// 20
		point[21] = Vec3.Set(12.0f, 0.0f, 6.0f);				// 21
		point[22] = Vec3.Set(12.0f, 3.0f, 3.0f);				// 22
		point[23] = Vec3.Set(12.0f, 0.0f, 0.0f);				// 23
		// These repeat points 0 and 1 to close the loop. Keep them in step with the first two.
		point[24] = Vec3.Set(9.0f, 0.0f, 0.0f);					// 0
		point[25] = Vec3.Set(6.0f, 0.0f, 0.0f);					// 1
		// Before COURSE_SCALE, point 0 at (9, 0, 0) becomes (1125, 0, 0), and point 20's height of
		// 9 becomes 225.
		ScaleVector(point, Vec3.Set(125.0f, 25.0f, 125.0f), NUM_POINT);
		ScaleVector(point, Vec3.Set(COURSE_SCALE, COURSE_SCALE, COURSE_SCALE), NUM_POINT);
		// The 20 is added after COURSE_SCALE and is not scaled by it.
		AddVector(point, Vec3.Set(0.0f, 20.0f, 0.0f), NUM_POINT);
		CalcCenter();
		// Reads the final point positions, as on the first course.
		DefineSvec(point, slpot, NUM_POINT);
		angk[0] = 0.0f;
		angk[1] = 20.0f;
		angk[2] = 50.0f;
		angk[3] = 0.0f;
		angk[4] = 40.0f;
		angk[5] = -20.0f;
		angk[6] = 0.0f;
		angk[7] = 90.0f;
		angk[8] = 0.0f;
		angk[9] = 30.0f;
		angk[10] = 50.0f;
		angk[11] = 0.0f;
		angk[12] = 0.0f;
		angk[13] = 20.0f;
		angk[14] = 50.0f;
		angk[15] = -60.0f;
		angk[16] = 0.0f;
		angk[17] = 0.0f;
		angk[18] = 20.0f;
		angk[19] = -30.0f;
		angk[20] = 80.0f;
		angk[21] = 20.0f;
		angk[22] = 0.0f;
		angk[23] = 20.0f;
		// Entries 24 and 25 repeat the banking of points 0 and 1.
		angk[24] = 0.0f;
		angk[25] = 20.0f;
		// The factor is positive here, unlike the first course, so 90 degrees becomes about
		// 1.5700.
		ScaleAngle(angk, 0.017444445f, NUM_POINT);
		// An offset of 0 leaves the scaled angles unchanged.
		AddAngle(angk, 0.0f, NUM_POINT);
		DefineSang(angk, angs, NUM_POINT);
		AutoCourseTexture(PointCount, texnum);
		InputType(0, RoadType.WallVariant1); InputLand(0, 18.0f, 18.0f, 0.0f, 0.0f, 0.2f, 0.2f);
		InputType(1, RoadType.WallVariant1); InputLand(1, 18.0f, 12.0f, 0.0f, 0.0f, 0.2f, 0.2f);
		InputType(2, RoadType.WallVariant1); InputLand(2, 12.0f, 18.0f, 0.0f, 0.0f, 0.2f, 0.2f);
		// A nonzero fourth value (5) appears at entries 3, 7 and 17, and 8 at entries 11 and 22.
		// The other entries use 0 there.
		InputType(3, RoadType.WallVariant1); InputLand(3, 18.0f, 12.0f, 0.0f, 5.0f, 0.2f, 0.2f);
		InputType(4, RoadType.WallVariant1); InputLand(4, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType(5, RoadType.R_TUNN); InputLand(5, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType(6, RoadType.R_TUNN); InputLand(6, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType(7, RoadType.WallVariant1); InputLand(7, 18.0f, 10.0f, 0.0f, 5.0f, 0.3f, 0.3f);
		// Entries 8 to 10 start at 23, and entry 10 narrows to 6, which 1.28 turns into 7.68.
		// Entry 11 then starts at 6 and widens to 15.
		InputType(8, RoadType.WallVariant2); InputLand(8, 23.0f, 23.0f, 0.0f, 0.0f, 0.4f, 0.4f);
		InputType(9, RoadType.WallVariant2); InputLand(9, 23.0f, 23.0f, 0.0f, 0.0f, 0.4f, 0.4f);
		InputType(10, RoadType.WallVariant2); InputLand(10, 23.0f, 6.0f, 0.0f, 0.0f, 0.4f, 0.4f);
		InputType(11, RoadType.WallVariant2); InputLand(11, 6.0f, 15.0f, 0.0f, 8.0f, 0.4f, 0.4f);
		InputType(12, RoadType.WallVariant3); InputLand(12, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType(13, RoadType.WallVariant3); InputLand(13, 18.0f, 15.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType(14, RoadType.R_TUNN); InputLand(14, 15.0f, 23.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType(15, RoadType.WallVariant3); InputLand(15, 23.0f, 15.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType(16, RoadType.WallVariant3); InputLand(16, 15.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType(17, RoadType.WallVariant3); InputLand(17, 18.0f, 12.0f, 0.0f, 5.0f, 0.3f, 0.3f);
		InputType(18, RoadType.WallVariant2); InputLand(18, 18.0f, 18.0f, 0.0f, 0.0f, 0.5f, 0.5f);
		InputType(19, RoadType.WallVariant2); InputLand(19, 18.0f, 18.0f, 0.0f, 0.0f, 0.5f, 0.5f);
		InputType(20, RoadType.WallVariant2); InputLand(20, 18.0f, 18.0f, 0.0f, 0.0f, 0.5f, 0.5f);
		InputType(21, RoadType.WallVariant2); InputLand(21, 18.0f, 18.0f, 0.0f, 0.0f, 0.5f, 0.5f);
		// Entry 22 is the only R_FLAT segment on this course.
		InputType(22, RoadType.R_FLAT); InputLand(22, 18.0f, 12.0f, 0.0f, 8.0f, 0.5f, 0.5f);
		InputType(23, RoadType.WallVariant2); InputLand(23, 18.0f, 18.0f, 0.0f, 0.0f, 0.2f, 0.2f);
		InputType(24, RoadType.WallVariant2); InputLand(24, 18.0f, 18.0f, 0.0f, 0.0f, 0.2f, 0.2f);
		InputType(25, RoadType.WallVariant2); InputLand(25, 18.0f, 12.0f, 0.0f, 0.0f, 0.2f, 0.2f);
		// 23 becomes 29.44 and 12 becomes 15.36.
		ScaleWidth(width1, 1.28f, NUM_POINT);
		ScaleWidth(width2, 1.28f, NUM_POINT);
		DefineLength();
		DefineFallLimit();
		DefineDiv();
		DefineTexture();
		effect.Clear();
		// Only the zones at 3.95 and 17.9 are Level2 with JmpVec. All others use SpdVec, and every
		// first Build value stays below PointCount (24).
		effect.Build(0.4f, 0.7f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(1.5f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(3.5f, 0.7f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(3.95f, 0.5f, Effect.Position.Center, Effect.State.Level2);
		effect.Param(18, 80, Effect.JmpVec);
		effect.Build(5.5f, 0.7f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(7.5f, 0.7f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(8.5f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(10.4f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(10.8f, 0.6f, Effect.Position.Left, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(11.2f, 0.6f, Effect.Position.Right, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(13.2f, 0.7f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(15.4f, 0.7f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(17.2f, 0.7f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(17.9f, 0.5f, Effect.Position.Center, Effect.State.Level2);
		effect.Param(18, 80, Effect.JmpVec);
		effect.Build(18.5f, 0.7f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		// A run of six speed zones 0.2 apart. The second value drops by 0.1 at each step, from 0.7
		// down to 0.2.
		effect.Build(20.3f, 0.7f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(20.5f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(20.7f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(20.9f, 0.4f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(21.1f, 0.3f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(21.3f, 0.2f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(23.4f, 0.7f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		// Called once, after the last Build/Param pair, including the six-zone run above.
		effect.Optimize(this);
		int	area_i = 0;
		float[] area_k = new float[2];
		// area_i and both area_k entries are 0, as on the first course.
		Auto_Build(DEFAULT_BLD, area_i, area_k);
		// g_num must match the length of g_pos and g_type (10 here).
		int	g_num = 10;
		// Positions ascend from 0.8 to 21.0, all below PointCount (24).
		float[] g_pos = { 0.8f, 1.5f, 3.8f, 4.5f, 8.0f, 8.5f, 11.0f, 13.5f, 15.8f, 21.0f };
		// This course uses gate type 1 as well, at positions 11.0 and 21.0.
		int[] g_type = { 2, 2, 0, 0, 2, 2, 1, 2, 0, 1 };
		Auto_Gate(g_num, g_pos, g_type);
		// A positive offset of 150, unlike the negative ones on the other two courses in this
		// file.
		start_pos = CalcStartPos(150.0f);
		rival_top = CalcRivalPos(start_pos, 0.0f);
		// First value 5650 is larger than the second, 4851.
		basis_tim = CalcBasisTim(5650, 4851);
	}
	/// <summary>
	/// Writes a 17-point course with indices 0 to 18. It is the only course in this file that
	/// scales X and Z by different factors.
	/// </summary>
	private void CourseDef232 () {
		PointCount = 17;
		TrackPoint.SetLimit(PointCount);
		point[0] = Vec3.Set(6.0f, 0.0f, 0.0f);					// 0
		point[1] = Vec3.Set(0.0f, 2.0f, -3.0f);					// 1
		point[2] = Vec3.Set(-6.0f, 1.0f, -6.0f);				// 2
		point[3] = Vec3.Set(-6.0f, 2.0f, 0.0f);					// 3
		point[4] = Vec3.Set(-12.0f, 3.0f, 2.0f);				// 4
		point[5] = Vec3.Set(-12.0f, 8.0f, 8.0f);				// 5
		point[6] = Vec3.Set(-9.0f, 0.0f, 10.0f);				// 6
		point[7] = Vec3.Set(-6.0f, 1.0f, 8.0f);					// 7
		point[8] = Vec3.Set(-3.0f, 2.0f, 10.0f);				// 8
		point[9] = Vec3.Set(0.0f, 4.0f, 8.0f);					// 9
		point[10] = Vec3.Set(3.0f, 2.0f, 10.0f);				// 10
		point[11] = Vec3.Set(6.0f, 3.0f, 8.0f);					// 11
		point[12] = Vec3.Set(9.0f, 2.0f, 10.0f);				// 12
		// With the 110, 30, 120 factors below, point 13 at (14, 6, 6) becomes (1540, 180, 720)
		// before COURSE_SCALE.
		point[13] = Vec3.Set(14.0f, 6.0f, 6.0f);				// 13
		point[14] = Vec3.Set(14.0f, 0.0f, 0.0f);				// 14
		// Point 15 has the greatest raw height, 9, which the Y factor of 30 makes 270.
		point[15] = Vec3.Set(14.0f, 9.0f, -6.0f);				// 15
		point[16] = Vec3.Set(7.0f, 0.0f, -5.0f);				// 16
		// Entries 17 and 18 repeat points 0 and 1 to close the loop.
		point[17] = Vec3.Set(6.0f, 0.0f, 0.0f);					// 0
		point[18] = Vec3.Set(0.0f, 2.0f, -3.0f);				// 1
		// X and Z use different factors (110 and 120). Point 0 at (6, 0, 0) becomes (660, 0, 0)
		// before COURSE_SCALE.
		ScaleVector(point, Vec3.Set(110.0f, 30.0f, 120.0f), NUM_POINT);
		ScaleVector(point, Vec3.Set(COURSE_SCALE, COURSE_SCALE, COURSE_SCALE), NUM_POINT);
		// The 5 is added after both scale passes and is not scaled.
		AddVector(point, Vec3.Set(0.0f, 5.0f, 0.0f), NUM_POINT);
		CalcCenter();
		DefineSvec(point, slpot, NUM_POINT);
		angk[0] = 0.0f;
		angk[1] = 0.0f;
		angk[2] = 0.0f;
		// Angles on this course run from -90 up to 120.
		angk[3] = -90.0f;
		angk[4] = 90.0f;
		angk[5] = 120.0f;
		angk[6] = 40.0f;
		angk[7] = 0.0f;
		// 110 degrees becomes about 1.9189 after ScaleAngle.
		angk[8] = 110.0f;
		angk[9] = -50.0f;
		angk[10] = 90.0f;
		angk[11] = -70.0f;
		angk[12] = -50.0f;
		angk[13] = 0.0f;
		angk[14] = 0.0f;
		angk[15] = -30.0f;
		angk[16] = 0.0f;
		// angk[17] repeats angk[0], and angk[18] repeats angk[1], both 0.
		angk[17] = 0.0f;
		// Entries 17 and 18 repeat the banking of points 0 and 1.
		angk[18] = 0.0f;
		// 120 degrees becomes about 2.0933.
		ScaleAngle(angk, 0.017444445f, NUM_POINT);
		AddAngle(angk, 0.0f, NUM_POINT);
		// Reads angk only after the positive factor has converted it.
		DefineSang(angk, angs, NUM_POINT);
		AutoCourseTexture(PointCount, texnum);
		// A last value of 0.0 with a nonzero value before it also appears at entries 5, 12 and 17.
		InputType(0, RoadType.WallVariant2); InputLand(0, 18.0f, 8.0f, 0.0f, 0.0f, 0.3f, 0.0f);
		// Entry 18, the repeat of point 1, also uses R_NONE with zero for the last two values.
		InputType(1, RoadType.R_NONE); InputLand(1, 18.0f, 18.0f, 0.0f, 0.0f, 0.0f, 0.0f);
		InputType(2, RoadType.WallVariant1); InputLand(2, 18.0f, 15.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType(3, RoadType.WallVariant1); InputLand(3, 15.0f, 15.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType(4, RoadType.WallVariant2); InputLand(4, 15.0f, 15.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType(5, RoadType.WallVariant2); InputLand(5, 15.0f, 12.0f, 0.0f, 5.0f, 0.3f, 0.0f);
		InputType(6, RoadType.WallVariant2); InputLand(6, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType(7, RoadType.WallVariant2); InputLand(7, 18.0f, 18.0f, 0.0f, 5.0f, 0.3f, 0.3f);
		InputType(8, RoadType.WallVariant3); InputLand(8, 18.0f, 18.0f, 0.0f, 0.0f, 0.4f, 0.4f);
		InputType(9, RoadType.WallVariant3); InputLand(9, 18.0f, 18.0f, 0.0f, 0.0f, 0.4f, 0.4f);
		InputType(10, RoadType.WallVariant3); InputLand(10, 18.0f, 8.0f, 0.0f, 0.0f, 0.4f, 0.4f);
		// R_FLAT at entry 11 pairs with a third value of -5.
		InputType(11, RoadType.R_FLAT); InputLand(11, 18.0f, 18.0f, -5.0f, 0.0f, 0.3f, 0.3f);
		InputType(12, RoadType.WallVariant2); InputLand(12, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.0f);
		// R_RAIL here has 5 and 15 as its third and fourth values and 0 for the last two.
		InputType(13, RoadType.R_RAIL); InputLand(13, 15.0f, 15.0f, 5.0f, 15.0f, 0.0f, 0.0f);
		// The widest entry on this course, 24, becomes 30.72 after ScaleWidth.
		InputType(14, RoadType.WallVariant3); InputLand(14, 24.0f, 12.0f, 0.0f, 5.0f, 0.5f, 0.5f);
		InputType(15, RoadType.WallVariant1); InputLand(15, 18.0f, 12.0f, 0.0f, 5.0f, 0.3f, 0.3f);
		InputType(16, RoadType.WallVariant2); InputLand(16, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType(17, RoadType.WallVariant2); InputLand(17, 18.0f, 10.0f, 0.0f, 0.0f, 0.3f, 0.0f);
		InputType(18, RoadType.R_NONE); InputLand(18, 18.0f, 18.0f, 0.0f, 0.0f, 0.0f, 0.0f);
		// 15 becomes 19.2 and 8 becomes 10.24.
		ScaleWidth(width1, 1.28f, NUM_POINT);
		ScaleWidth(width2, 1.28f, NUM_POINT);
		DefineLength();
		DefineFallLimit();
		DefineDiv();
		DefineTexture();
		effect.Clear();
		effect.Build(0.4f, 0.7f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		// This Level2 zone has a second value of 1.0, the largest on this course, and the JmpVec
		// raised 1.2 times.
		effect.Build(0.95f, 1.0f, Effect.Position.Center, Effect.State.Level2);
		effect.Param(18, 80, Effect.JmpVec * 1.2f);
		effect.Build(2.9f, 0.7f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(3.6f, 0.7f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(4.1f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(5.1f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(7.2f, 0.8f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(8.6f, 0.8f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		// Five centre speed zones sit between 8.9 and 9.8 with the same 0.8 value.
		effect.Build(8.9f, 0.8f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(9.4f, 0.8f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(9.6f, 0.8f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(9.8f, 0.8f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		// Level2 jump zone with the plain JmpVec, followed by a Left and Right speed pair sharing
		// 11.5.
		effect.Build(10.95f, 0.5f, Effect.Position.Center, Effect.State.Level2);
		effect.Param(18, 80, Effect.JmpVec);
		effect.Build(11.5f, 0.25f, Effect.Position.Left, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(11.5f, 0.25f, Effect.Position.Right, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(12.9f, 0.5f, Effect.Position.Center, Effect.State.Level2);
		effect.Param(18, 80, Effect.JmpVec);
		effect.Build(15.9f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		// This zone is built from a TrackPoint and an offset vector rather than a position and
		// width. Its Param takes a TrackPoint where the others take a vector, and it is added
		// before Optimize so it is included.
		TrackPoint SpecD = TrackPoint.Set(1, 0.1f, 0.0f, 20.0f);
		Vec3 SpecP = Vec3.Set(25.0f, 15.0f, 2.0f);
		effect.Build(SpecD, SpecP, Effect.State.Spec);
		// The first two values here are 180 and 180, where every other Param in this file passes
		// 18 and 80.
		effect.Param(180, 180, TrackPoint.Set(1.85f, 0.0f, 15.0f), 0.4f);
		// Runs after the Spec zone is added, so it sees all zones on this course.
		effect.Optimize(this);
		int	area_i = 0;
		float[] area_k = new float[2];
		// area_i and both area_k entries are 0, as on the other courses.
		Auto_Build(DEFAULT_BLD, area_i, area_k);
		// 14 entries here, matching g_pos and g_type.
		int	g_num = 14;
		// Positions ascend from 0.7 to 15.8, all below PointCount (17).
		float[] g_pos = { 0.7f, 3.0f, 3.9f, 4.2f, 4.5f, 4.8f, 6.7f, 9.0f, 9.5f, 10.0f, 10.5f, 12.5f, 15.2f, 15.8f };
		// Type 2 covers two clusters, 3.9 to 4.8 and 9.0 to 10.5. Type 1 appears once, at 6.7.
		int[] g_type = { 0, 0, 2, 2, 2, 2, 1, 2, 2, 2, 2, 0, 0, 0 };
		Auto_Gate(g_num, g_pos, g_type);
		// Offset -100 for this course.
		start_pos = CalcStartPos(-100.0f);
		// Takes start_pos, so it must follow CalcStartPos.
		rival_top = CalcRivalPos(start_pos, 0.0f);
		// First value 5842 is larger than the second, 4981.
		basis_tim = CalcBasisTim(5842, 4981);
	}
}
