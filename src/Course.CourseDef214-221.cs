/*
 * Builds three race courses for Course, one private method each, by filling shared per-point
 * arrays and then deriving everything else from them. Each method sets PointCount and the
 * TrackPoint limit first. It then writes control positions into point and twist angles into angk,
 * scales them, and passes them through CalcCenter, DefineSvec and DefineSang. Segment types and
 * land values come next, followed by width scaling and the DefineLength, DefineFallLimit,
 * DefineDiv and DefineTexture passes. Obstacles are rebuilt from a cleared effect list and handed
 * to effect.Optimize, and then scenery, gates, start and rival positions and the basis time are
 * set, in the same order in all three methods.
 */
using UnityEngine;

public partial class Course : MonoBehaviour {

	// 2014 : ピラミッド
	//
	private void CourseDef214 () {
		// 制御点を定義する(地面)
		//
		PointCount = 16;
		// TrackPoint.SetLimit receives the new PointCount before any TrackPoint.Set call further
		// down in this method.
		TrackPoint.SetLimit (PointCount);

		// Eighteen entries are written for sixteen points, indexes 0 to PointCount+1, so point
		// must hold at least PointCount+2 entries.
		point[ 0] = Vec3.Set (  3.0f,  1.0f,  0.0f);
		point[ 1] = Vec3.Set (  3.0f,  0.0f,  4.0f);
		point[ 2] = Vec3.Set (  4.0f,  1.0f,  6.5f);
		point[ 3] = Vec3.Set (  1.0f,  2.0f,  7.5f);
		point[ 4] = Vec3.Set ( -2.0f,  1.0f,  5.5f);
		point[ 5] = Vec3.Set ( -1.0f,  0.0f,  3.0f);
		point[ 6] = Vec3.Set ( -3.5f,  2.0f,  2.0f);
		point[ 7] = Vec3.Set ( -6.0f,  0.0f,  3.0f);
		point[ 8] = Vec3.Set ( -7.5f,  1.0f,  1.0f);
		point[ 9] = Vec3.Set ( -6.5f,  2.0f, -1.0f);
		point[10] = Vec3.Set ( -5.5f,  2.0f, -3.0f);
		point[11] = Vec3.Set ( -5.0f,  2.0f, -4.0f);
		point[12] = Vec3.Set ( -2.0f,  2.0f, -6.0f);
		point[13] = Vec3.Set (  0.0f,  4.0f, -3.5f);
		point[14] = Vec3.Set (  5.0f,  0.0f, -4.0f);
		point[15] = Vec3.Set (  6.0f,  1.0f, -1.0f);
		// Entries 16 and 17 repeat entries 0 and 1 exactly, so the list ends on the two points it
		// starts with; an edit to point 0 or 1 has to be copied here as well.
		point[16] = Vec3.Set (  3.0f,  1.0f,  0.0f);
		point[17] = Vec3.Set (  3.0f,  0.0f,  4.0f);

		// The z factor is -170 while x uses +170 and y uses 68. The helpers in this block are
		// given NUM_POINT as their count, not PointCount.
		ScaleVector (point, Vec3.Set (170.0f,  68.0f, -170.0f), NUM_POINT);
		ScaleVector (point, Vec3.Set (COURSE_SCALE, COURSE_SCALE, COURSE_SCALE), NUM_POINT);
		// This call comes after both ScaleVector calls, so the 5.0 lift works on already scaled
		// coordinates. CalcCenter and DefineSvec then read the moved points.
		AddVector (point, Vec3.Set (0.0f, 5.0f, 0.0f), NUM_POINT);
		CalcCenter ();
		DefineSvec (point, slpot, NUM_POINT);

		// ひねり角度（度）
		//
		angk[ 0] =   0.0f;
		angk[ 1] =   0.0f;
		angk[ 2] = -25.0f;
		angk[ 3] =   0.0f;
		angk[ 4] =  50.0f;
		angk[ 5] = -60.0f;
		angk[ 6] =   0.0f;
		angk[ 7] =  60.0f;
		angk[ 8] =   0.0f;
		angk[ 9] =   0.0f;
		angk[10] =   0.0f;
		angk[11] =   0.0f;
		angk[12] =   0.0f;
		angk[13] = -50.0f;
		angk[14] =  90.0f;
		angk[15] = -40.0f;
		// angk[16] and angk[17] repeat angk[0] and angk[1], both 0, to match the repeated points.
		angk[16] =   0.0f;
		angk[17] =   0.0f;

		// The factor 1/180 × 3.14 ≈ 0.017444 turns the degree values above into radians, with pi
		// taken as 3.14. For example, angk[14] = 90 becomes about 1.570 rather than 1.5708.
		ScaleAngle (angk, 1.0f / 180.0f * 3.14f, NUM_POINT);
		// An offset of 0.0 is passed here before DefineSang writes angs from angk.
		AddAngle (angk, 0.0f, NUM_POINT);
		DefineSang (angk, angs, NUM_POINT);

		// 各頂点のテクスチャ番号
		//
		AutoCourseTexture (PointCount, texnum);

		// 壁コンファイグレーション
		//
		InputType (  0, Course.RoadType.WallVariant1);
		// Every InputType call is followed by an InputLand call for the same index. Indexes run 0
		// to 17, two past the last point, like the point array.
		InputLand (  0, 12.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType (  1, Course.RoadType.WallVariant2);
		InputLand (  1, 18.0f, 12.0f, 0.0f, 0.0f, 0.3f, 0.2f);
		InputType (  2, Course.RoadType.WallVariant1);
		InputLand (  2, 12.0f, 18.0f, 0.0f, 0.0f, 0.2f, 0.3f);

		InputType (  3, Course.RoadType.R_TUNN);
		InputLand (  3, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);

		InputType (  4, Course.RoadType.WallVariant1);
		InputLand (  4, 18.0f, 10.0f, 0.0f, 5.0f, 0.3f, 0.2f);
		InputType (  5, Course.RoadType.WallVariant2);
		InputLand (  5, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType (  6, Course.RoadType.WallVariant2);
		InputLand (  6, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType (  7, Course.RoadType.WallVariant2);
		InputLand (  7, 18.0f, 12.0f, 0.0f, 0.0f, 0.3f, 0.0f);

		// Segments 8 and 9 use R_NONE with all four trailing land values at 0.0.
		InputType (  8, Course.RoadType.R_NONE);
		InputLand (  8, 12.0f, 18.0f, 0.0f, 0.0f, 0.0f, 0.0f);
		InputType (  9, Course.RoadType.R_NONE);
		InputLand (  9, 18.0f, 18.0f, 0.0f, 0.0f, 0.0f, 0.0f);

		InputType ( 10, Course.RoadType.WallVariant3);
		InputLand ( 10, 18.0f, 12.0f, 0.0f, 0.0f, 0.5f, 0.4f);

		InputType ( 11, Course.RoadType.WallVariant3);
		InputLand ( 11, 12.0f, 12.0f, 0.0f, 0.0f, 0.4f, 0.4f);

		InputType ( 12, Course.RoadType.WallVariant3);
		InputLand ( 12, 12.0f, 18.0f, 0.0f, 0.0f, 0.4f, 0.5f);
	
		// This R_RAIL segment is the only entry in this course whose third and fourth land values
		// are both nonzero (5.0, 5.0).
		InputType ( 13, Course.RoadType.R_RAIL);
		InputLand ( 13, 18.0f, 12.0f, 5.0f, 5.0f, 0.0f, 0.0f);

		InputType ( 14, Course.RoadType.WallVariant2);
		InputLand ( 14, 24.0f, 12.0f, 0.0f, 0.0f, 0.3f, 0.3f);

		InputType ( 15, Course.RoadType.WallVariant1);
		InputLand ( 15, 12.0f, 12.0f, 0.0f, 0.0f, 0.3f, 0.3f);

		// Entries 16 and 17 repeat the type and land values of entries 0 and 1; keep them equal
		// when editing either pair.
		InputType ( 16, Course.RoadType.WallVariant1);
		InputLand ( 16, 12.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType ( 17, Course.RoadType.WallVariant2);
		InputLand ( 17, 18.0f, 12.0f, 0.0f, 0.0f, 0.3f, 0.2f);

		// コースの幅を広げる
		//
		ScaleWidth (width1, 320.0f / 250.0f, NUM_POINT);
		// Both width arrays use the ratio 320/250 = 1.28, so 18.0 becomes 23.04 and 12.0 becomes
		// 15.36. The call runs after every InputLand call above.
		ScaleWidth (width2, 320.0f / 250.0f, NUM_POINT);

		// コースの長さ・傾きと路面の摩擦係数（制動力）を調べる
		//
		DefineLength ();
		// DefineFallLimit, DefineDiv and DefineTexture follow DefineLength. They run only after
		// positions, angles, land values and widths are final.
		DefineFallLimit ();
		DefineDiv ();
		DefineTexture ();

		// 障害物
		//
		effect.Clear ();

		// effect.Clear runs just above, so only the entries added below exist. Each Build is
		// paired with the Param call right after it.
		effect.Build (0.4f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param (18, 80, Effect.SpdVec);

		effect.Build (2.8f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param (18, 80, Effect.SpdVec);

		effect.Build (4.4f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param (18, 80, Effect.SpdVec);

		effect.Build (5.6f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param (18, 80, Effect.SpdVec);

		// This is the single Level2 entry in this course. It is paired with Effect.JmpVec instead
		// of Effect.SpdVec and takes 1.0 instead of 0.5 as its second argument.
		effect.Build (7.95f, 1.0f, Effect.Position.Center, Effect.State.Level2);
		effect.Param (18, 80, Effect.JmpVec);

		effect.Build (12.5f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param (18, 80, Effect.SpdVec);

		// r and s are reassigned before each Spec Build, so no entry carries over the previous
		// entry's values.
		TrackPoint r;
		Vec3 s;

		r = TrackPoint.Set (8, 0.2f, 0.0f, 15.0f);
		s = Vec3.Set (25.0f, 10.0f, 2.0f);
		effect.Build (r, s, Effect.State.Spec);
		effect.Param (180, 180, TrackPoint.Set (8.9f, 0.0f, 15.0f), 0.4f);

		r = TrackPoint.Set (9, 0.2f, 0.0f, 5.0f);
		s = Vec3.Set (25.0f, 10.0f, 2.0f);
		effect.Build (r, s, Effect.State.Spec);
		effect.Param (180, 180, TrackPoint.Set (9.9f, 0.0f, 20.0f), 0.4f);

		// Optimize receives this Course after the last Param call.
		effect.Optimize (this);

		// コース自動生成
		//
		int area_i = 0;
		// area_k is a new two-element float array, so both entries start at 0.0 because C#
		// zero-fills new arrays; area_i stays 0.
		float[] area_k = new float [2]; 
		Auto_Build (DEFAULT_BLD, area_i, area_k);

		// gate_num is 11, the length of both gate_pos and gate_ty, so keep all three in step. The
		// positions ascend from 1.3 to 15.2, and gate_ty uses 0, 1 and 2, with a single 1.
		int gate_num = 11;
		float[] gate_pos = new float [] {
			 1.3f,  2.5f,  4.9f,  5.3f,  6.7f,  8.5f,  9.0f,  9.5f, 11.5f, 12.4f, 15.2f
		};
		int[] gate_ty = new int [] {
			   0,    0,    2,    2,    1,    2,    2,    2,    0,    0,    0,
		};
		Auto_Gate (gate_num, gate_pos, gate_ty);

		// スタート位置・ライバル位置を定義する
		//
		start_pos = CalcStartPos (0.0f);
		// rival_top is computed from start_pos, so CalcStartPos has to run first.
		rival_top = CalcRivalPos (start_pos, 0.0f);

		// 基準タイムを設定する
		//
		basis_tim = CalcBasisTim (5135, 4451);
	}

	// 2015 : シェイク
	//
	private void CourseDef215 () {
		// 制御点を定義する(地面)
		//
		PointCount = 19;
		TrackPoint.SetLimit (PointCount);

		// Twenty-one entries are written for nineteen points, indexes 0 to PointCount+1.
		point[ 0] = Vec3.Set ( -4.0f,  0.0f, -7.0f);
		point[ 1] = Vec3.Set (  0.0f,  0.5f, -2.0f);
		point[ 2] = Vec3.Set (  4.0f,  2.5f,  2.0f);
		point[ 3] = Vec3.Set (  8.0f,  0.0f, -2.0f);
		point[ 4] = Vec3.Set ( 12.0f,  4.0f,  2.0f);
		point[ 5] = Vec3.Set ( 16.0f,  2.0f, -2.0f);
		point[ 6] = Vec3.Set ( 20.0f,  0.0f, -2.0f);
		point[ 7] = Vec3.Set ( 20.0f,  1.0f,  2.0f);
		point[ 8] = Vec3.Set ( 16.0f,  5.0f,  2.0f);
		point[ 9] = Vec3.Set ( 12.0f,  3.0f, -2.0f);
		point[10] = Vec3.Set (  8.0f,  6.0f,  2.0f);
		point[11] = Vec3.Set (  4.0f,  3.0f, -2.0f);
		point[12] = Vec3.Set (  0.0f,  3.0f,  2.0f);
		point[13] = Vec3.Set (  2.0f,  2.5f,  7.0f);
		point[14] = Vec3.Set ( -4.0f,  2.0f,  9.0f);
		point[15] = Vec3.Set ( -6.0f,  3.0f,  6.0f);
		point[16] = Vec3.Set (-11.0f,  1.0f,  4.0f);
		point[17] = Vec3.Set ( -8.0f,  0.0f,  0.0f);
		point[18] = Vec3.Set ( -9.0f,  0.0f, -5.0f);
		// Entries 19 and 20 copy entries 0 and 1, so a change to either of those must be repeated
		// here.
		point[19] = Vec3.Set ( -4.0f,  0.0f, -7.0f);
		point[20] = Vec3.Set (  0.0f,  0.5f, -2.0f);

		// All three factors are positive here, with 32 for y. The AddVector call below lifts by
		// 30.0, compared with 5.0 in CourseDef214.
		ScaleVector (point, Vec3.Set (100.0f,  32.0f, 100.0f), NUM_POINT);
		ScaleVector (point, Vec3.Set (COURSE_SCALE, COURSE_SCALE, COURSE_SCALE), NUM_POINT);
		AddVector (point, Vec3.Set (0.0f, 30.0f, 0.0f), NUM_POINT);
		CalcCenter ();
		DefineSvec (point, slpot, NUM_POINT);

		// ひねり角度（度）
		//
		angk[ 0] =   0.0f;
		angk[ 1] = -20.0f;
		angk[ 2] =  50.0f;
		angk[ 3] = -60.0f;
		angk[ 4] =  80.0f;
		angk[ 5] = -50.0f;
		angk[ 6] = -20.0f;
		angk[ 7] = -80.0f;
		angk[ 8] = -20.0f;
		angk[ 9] =  20.0f;
		angk[10] = -110.0f;
		angk[11] =  80.0f;
		angk[12] =   0.0f;
		angk[13] =   0.0f;
		angk[14] =   0.0f;
		angk[15] =   0.0f;
		angk[16] = -60.0f;
		angk[17] =  80.0f;
		angk[18] = -150.0f;
		// Angles in this course range from -150 to 80 degrees. angk[19] and angk[20] repeat
		// angk[0] and angk[1].
		angk[19] =   0.0f;
		angk[20] = -20.0f;

		// With the same factor, angk[18] = -150 becomes -150 × 0.017444 ≈ -2.617 radians.
		ScaleAngle (angk, 1.0f / 180.0f * 3.14f, NUM_POINT);
		AddAngle (angk, 0.0f, NUM_POINT);
		DefineSang (angk, angs, NUM_POINT);

		// 各頂点のテクスチャ番号
		//
		AutoCourseTexture (PointCount, texnum);

		// 壁コンファイグレーション
		//
		InputType (  0, Course.RoadType.WallVariant2);
		InputLand (  0, 18.0f, 18.0f, 0.0f, 0.0f, 0.0f, 0.0f);
		InputType (  1, Course.RoadType.WallVariant2);
		InputLand (  1, 18.0f, 18.0f, 0.0f, 0.0f, 0.0f, 0.0f);
		InputType (  2, Course.RoadType.WallVariant2);
		InputLand (  2, 18.0f, 18.0f, 0.0f, 0.0f, 0.0f, 0.0f);
		InputType (  3, Course.RoadType.WallVariant2);
		InputLand (  3, 18.0f, 18.0f, 0.0f, 0.0f, 0.0f, 0.0f);
		InputType (  4, Course.RoadType.WallVariant1);
		InputLand (  4, 18.0f, 18.0f, 0.0f, 0.0f, 0.0f, 0.0f);
		InputType (  5, Course.RoadType.WallVariant1);
		InputLand (  5, 18.0f, 18.0f, 0.0f, 0.0f, 0.0f, 0.0f);
		InputType (  6, Course.RoadType.WallVariant1);
		InputLand (  6, 18.0f, 15.0f, 0.0f, 0.0f, 0.0f, 0.0f);
		// This R_TUNN segment has 5.0 as its fourth land value and 15.0 for both leading values.
		InputType (  7, Course.RoadType.R_TUNN);
		InputLand (  7, 15.0f, 15.0f, 0.0f, 5.0f, 0.0f, 0.0f);
		InputType (  8, Course.RoadType.WallVariant2);
		InputLand (  8, 15.0f, 18.0f, 0.0f, 0.0f, 0.0f, 0.0f);
		InputType (  9, Course.RoadType.WallVariant2);
		InputLand (  9, 18.0f, 12.0f, 0.0f, 5.0f, 0.0f, 0.0f);
		InputType ( 10, Course.RoadType.WallVariant2);
		// Segments 10 and 11 are the only ones in this course with nonzero fifth and sixth land
		// values: 0.4 and 0.2, then 0.2 and 0.0.
		InputLand ( 10, 18.0f, 15.0f, 0.0f, 0.0f, 0.4f, 0.2f);
		InputType ( 11, Course.RoadType.WallVariant2);
		InputLand ( 11, 15.0f, 12.0f, 0.0f, 0.0f, 0.2f, 0.0f);

		// Segments 12 and 13 use R_NONE with zero trailing land values.
		InputType ( 12, Course.RoadType.R_NONE);
		InputLand ( 12, 18.0f, 18.0f, 0.0f, 0.0f, 0.0f, 0.0f);
		InputType ( 13, Course.RoadType.R_NONE);
		InputLand ( 13, 18.0f, 18.0f, 0.0f, 0.0f, 0.0f, 0.0f);

		InputType ( 14, Course.RoadType.R_RAIL);
		InputLand ( 14, 18.0f, 15.0f, 5.0f, 5.0f, 0.0f, 0.0f);
		InputType ( 15, Course.RoadType.WallVariant2);
		InputLand ( 15, 18.0f, 18.0f, 0.0f, 0.0f, 0.0f, 0.0f);
		InputType ( 16, Course.RoadType.WallVariant2);
		InputLand ( 16, 18.0f, 18.0f, 0.0f, 0.0f, 0.0f, 0.0f);
		InputType ( 17, Course.RoadType.WallVariant2);
		InputLand ( 17, 18.0f, 15.0f, 0.0f, 0.0f, 0.0f, 0.0f);
		InputType ( 18, Course.RoadType.WallVariant2);
		InputLand ( 18, 15.0f, 18.0f, 0.0f, 0.0f, 0.0f, 0.0f);
		// Entries 19 and 20 repeat the type and land values of entries 0 and 1.
		InputType ( 19, Course.RoadType.WallVariant2);
		InputLand ( 19, 18.0f, 18.0f, 0.0f, 0.0f, 0.0f, 0.0f);
		InputType ( 20, Course.RoadType.WallVariant2);
		InputLand ( 20, 18.0f, 18.0f, 0.0f, 0.0f, 0.0f, 0.0f);

		// コースの幅を広げる
		//
		ScaleWidth (width1, 320.0f / 250.0f, NUM_POINT);
		ScaleWidth (width2, 320.0f / 250.0f, NUM_POINT);

		// コースの長さ・傾きと路面の摩擦係数（制動力）を調べる
		//
		DefineLength ();
		DefineFallLimit ();
		DefineDiv ();
		DefineTexture ();

		// 障害物
		//
		effect.Clear ();

		// Three Level1 entries sit close together at 0.3, 0.4 and 0.5, with the second argument
		// falling from 0.5 to 0.4 to 0.3. A Level2 JmpVec entry follows at 0.7.
		effect.Build (0.3f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param (18, 80, Effect.SpdVec);
		effect.Build (0.4f, 0.4f, Effect.Position.Center, Effect.State.Level1);
		effect.Param (18, 80, Effect.SpdVec);
		effect.Build (0.5f, 0.3f, Effect.Position.Center, Effect.State.Level1);
		effect.Param (18, 80, Effect.SpdVec);

		effect.Build (0.7f, 0.3f, Effect.Position.Center, Effect.State.Level2);
		effect.Param (18, 80, Effect.JmpVec);

		effect.Build (3.9f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param (18, 80, Effect.SpdVec);
		effect.Build (4.4f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param (18, 80, Effect.SpdVec);
		effect.Build (4.6f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param (18, 80, Effect.SpdVec);

		effect.Build (9.0f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param (18, 80, Effect.SpdVec);

        // These entries are not written in order of their first argument: 16.3, 17.4 and 17.8 come
        // before 11.95. Optimize runs only after all of them are added.
        effect.Build (16.3f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param (18, 80, Effect.SpdVec);
		effect.Build (17.4f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param (18, 80, Effect.SpdVec);
		effect.Build (17.8f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param (18, 80, Effect.SpdVec);

		effect.Build (11.95f, 1.0f, Effect.Position.Center, Effect.State.Level2);
		effect.Param (18, 80, Effect.JmpVec);

		TrackPoint r;
		Vec3 s;

		// Three Spec entries use TrackPoint indexes 12, 13 and 14. The third has 0.7 as its third
		// argument and a smaller 10 × 10 size.
		r = TrackPoint.Set (12, 0.15f, 0.0f, 10.0f);
		s = Vec3.Set (25.0f, 15.0f, 2.0f);
		effect.Build (r, s, Effect.State.Spec);
		effect.Param (150, 150, TrackPoint.Set (13.0f, 0.0f, 25.0f), 0.4f);

		r = TrackPoint.Set (13, 0.15f, 0.0f, 18.0f);
		s = Vec3.Set (25.0f, 15.0f, 2.0f);
		effect.Build (r, s, Effect.State.Spec);
		effect.Param (150, 150, TrackPoint.Set (13.9f, 0.0f, 25.0f), 0.4f);

		r = TrackPoint.Set (14, 0.20f, 0.7f, 10.0f);
		s = Vec3.Set (10.0f, 10.0f, 2.0f);
		effect.Build (r, s, Effect.State.Spec);
		effect.Param (150, 150, TrackPoint.Set (14.9f, 0.0f, 25.0f), 0.4f);

		effect.Optimize (this);

		// コース自動生成
		//
		int area_i = 0;
		float[] area_k = new float [2]; 
		Auto_Build (DEFAULT_BLD, area_i, area_k);

		// There are eight gates, with positions ascending from 2.0 to 16.2; the only type 1 gate
		// is the last one.
		int gate_num = 8;
		float[] gate_pos = new float [] {
			 2.0f,  4.5f,  5.0f,  5.9f,  8.6f, 12.4f, 13.4f, 16.2f
		};
		int[] gate_ty = new int [] {
			   0,    2,    2,    2,    0,    2,    2,    1,
		};
		Auto_Gate (gate_num, gate_pos, gate_ty);

		// スタート位置・ライバル位置を定義する
		//
		start_pos = CalcStartPos (0.0f);
		rival_top = CalcRivalPos (start_pos, 0.0f);

		// 基準タイムを設定する
		//
		basis_tim = CalcBasisTim (5710, 4873);
	}

	// 2021 : Ａパイプ
	//
	private void CourseDef221 () {
		// 制御点を定義する(地面)
		//
		PointCount = 17;
		TrackPoint.SetLimit (PointCount);

		// Nineteen entries are written for seventeen points; entries 17 and 18 repeat entries 0
		// and 1.
		point[ 0] = Vec3.Set ( -5.0f,  0.0f, -4.0f);
		point[ 1] = Vec3.Set (-12.0f,  2.0f,  0.0f);
		point[ 2] = Vec3.Set ( -8.0f,  3.0f,  4.0f);
		point[ 3] = Vec3.Set (-12.0f,  0.0f,  7.0f);
		point[ 4] = Vec3.Set ( -8.0f,  5.0f, 11.0f);
		point[ 5] = Vec3.Set ( -2.0f,  2.0f,  9.0f);
		point[ 6] = Vec3.Set ( -2.0f,  0.0f,  5.0f);
		point[ 7] = Vec3.Set (  6.0f,  1.0f,  6.0f);
		point[ 8] = Vec3.Set (  8.0f,  4.0f, 11.0f);
		point[ 9] = Vec3.Set ( 14.0f,  1.0f, 11.0f);
		point[10] = Vec3.Set ( 14.0f,  6.0f,  6.0f);
		point[11] = Vec3.Set ( 20.0f,  2.0f,  4.0f);
		point[12] = Vec3.Set ( 17.0f,  4.0f, -2.0f);
		point[13] = Vec3.Set ( 12.0f,  5.0f,  0.0f);
		point[14] = Vec3.Set ( 10.0f,  0.0f, -4.0f);
		point[15] = Vec3.Set (  5.0f,  3.0f, -4.0f);
		point[16] = Vec3.Set (  0.0f,  1.0f,  0.0f);
		point[17] = Vec3.Set ( -5.0f,  0.0f, -4.0f);
		point[18] = Vec3.Set (-12.0f,  2.0f,  0.0f);

		// The factors are 112, 58 and 112, and the AddVector call below lifts by 10.0.
		ScaleVector (point, Vec3.Set (112.0f,  58.0f, 112.0f), NUM_POINT);
		ScaleVector (point, Vec3.Set (COURSE_SCALE, COURSE_SCALE, COURSE_SCALE), NUM_POINT);
		AddVector (point, Vec3.Set (0.0f, 10.0f, 0.0f), NUM_POINT);
		CalcCenter ();
		DefineSvec (point, slpot, NUM_POINT);

		// ひねり角度（度）
		//
		angk[ 0] =   0.0f;
		angk[ 1] =  20.0f;
		angk[ 2] =  50.0f;
		angk[ 3] =   0.0f;
		// angk[4] = 120 becomes about 120 × 0.017444 ≈ 2.093 radians after ScaleAngle.
		angk[ 4] = 120.0f;
		angk[ 5] = -20.0f;
		angk[ 6] =   0.0f;
		angk[ 7] =   0.0f;
		angk[ 8] =   0.0f;
		angk[ 9] =  30.0f;
		angk[10] =   0.0f;
		angk[11] =  50.0f;
		angk[12] =   0.0f;
		angk[13] =  20.0f;
		angk[14] =  50.0f;
		angk[15] = -90.0f;
		angk[16] =   0.0f;
		angk[17] =   0.0f;
		// angk[17] and angk[18] repeat angk[0] and angk[1], matching the repeated points.
		angk[18] =  20.0f;

		ScaleAngle (angk, 1.0f / 180.0f * 3.14f, NUM_POINT);
		AddAngle (angk, 0.0f, NUM_POINT);
		DefineSang (angk, angs, NUM_POINT);

		// 各頂点のテクスチャ番号
		//
		AutoCourseTexture (PointCount, texnum);

		// 壁コンファイグレーション
		//
		InputType (  0, Course.RoadType.WallVariant2);
		InputLand (  0, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType (  1, Course.RoadType.WallVariant2);
		InputLand (  1, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		// The R_RAIL segments here, 2 and 10, both use 15.0 for the first two land values and 5.0
		// for the next two.
		InputType (  2, Course.RoadType.R_RAIL);
		InputLand (  2, 15.0f, 15.0f, 5.0f, 5.0f, 0.0f, 0.0f);
		InputType (  3, Course.RoadType.WallVariant2);
		InputLand (  3, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType (  4, Course.RoadType.WallVariant2);
		InputLand (  4, 18.0f, 12.0f, 0.0f, 0.0f, 0.3f, 0.0f);
		InputType (  5, Course.RoadType.R_NONE);
		InputLand (  5, 18.0f, 18.0f, 0.0f, 0.0f, 0.0f, 0.0f);

		InputType (  6, Course.RoadType.R_NONE);
		InputLand (  6, 18.0f, 18.0f, 0.0f, 0.0f, 0.0f, 0.0f);
		InputType (  7, Course.RoadType.WallVariant1);
		InputLand (  7, 18.0f, 18.0f, 0.0f, 5.0f, 0.3f, 0.3f);
		InputType (  8, Course.RoadType.WallVariant3);
		InputLand (  8, 18.0f, 18.0f, 0.0f, 0.0f, 0.4f, 0.4f);
		InputType (  9, Course.RoadType.WallVariant3);
		InputLand (  9, 18.0f, 12.0f, 0.0f, 0.0f, 0.4f, 0.4f);
		InputType ( 10, Course.RoadType.R_RAIL);
		InputLand ( 10, 15.0f, 15.0f, 5.0f, 5.0f, 0.0f, 0.0f);

		InputType ( 11, Course.RoadType.WallVariant2);
		InputLand ( 11, 18.0f, 18.0f, 0.0f, 0.0f, 0.4f, 0.4f);

		InputType ( 12, Course.RoadType.WallVariant3);
		// The third land value of -5.0 is the only negative land value in this file.
		InputLand ( 12, 18.0f, 13.0f, -5.0f, 0.0f, 0.5f, 0.4f);
		InputType ( 13, Course.RoadType.WallVariant3);
		InputLand ( 13, 13.0f, 13.0f, 0.0f, 0.0f, 0.4f, 0.4f);
		InputType ( 14, Course.RoadType.WallVariant3);
		// A fourth land value of 10.0 is the largest of its kind in this file; every other nonzero
		// one is 5.0.
		InputLand ( 14, 13.0f, 13.0f, 0.0f, 10.0f, 0.4f, 0.4f);
		InputType ( 15, Course.RoadType.WallVariant1);
		InputLand ( 15, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType ( 16, Course.RoadType.WallVariant2);
		InputLand ( 16, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType ( 17, Course.RoadType.WallVariant2);
		InputLand ( 17, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);
		InputType ( 18, Course.RoadType.WallVariant2);
		InputLand ( 18, 18.0f, 18.0f, 0.0f, 0.0f, 0.3f, 0.3f);

		// コースの幅を広げる
		//
		ScaleWidth (width1, 320.0f / 250.0f, NUM_POINT);
		ScaleWidth (width2, 320.0f / 250.0f, NUM_POINT);

		// コースの長さ・傾きと路面の摩擦係数（制動力）を調べる
		//
		DefineLength ();
		DefineFallLimit ();
		DefineDiv ();
		DefineTexture ();

		// 障害物
		//
		effect.Clear ();

		effect.Build (3.3f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param (18, 80, Effect.SpdVec);

		effect.Build (4.9f, 1.0f, Effect.Position.Center, Effect.State.Level2);
		// This is the only Param call in this file with a scaled vector: 1.5 times Effect.JmpVec.
		effect.Param (18, 80, Effect.JmpVec * 1.5f);

		effect.Build (7.9f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param (18, 80, Effect.SpdVec);

		effect.Build (15.9f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param (18, 80, Effect.SpdVec);

		TrackPoint r;
		Vec3 s;

		// The first two Spec entries share TrackPoint index 5, with second arguments 0.2 and 0.65.
		// Their Param targets are 5.55 and 6.25.
		r = TrackPoint.Set (5, 0.2f, 0.0f, 24.0f);
		s = Vec3.Set (20.0f, 10.0f, 2.0f);
		effect.Build (r, s, Effect.State.Spec);
		effect.Param (120, 120, TrackPoint.Set (5.55f, 0.0f, 15.0f), 0.4f);

		r = TrackPoint.Set (5, 0.65f, 0.0f, 10.0f);
		s = Vec3.Set (20.0f, 10.0f, 2.0f);
		effect.Build (r, s, Effect.State.Spec);
		effect.Param (150, 150, TrackPoint.Set (6.25f, 0.0f, 15.0f), 0.4f);

		r = TrackPoint.Set (6, 0.35f, 0.0f, 10.0f);
		s = Vec3.Set (20.0f, 10.0f, 2.0f);
		effect.Build (r, s, Effect.State.Spec);
		effect.Param (140, 140, TrackPoint.Set (6.85f, 0.0f, 15.0f), 0.4f);

		effect.Optimize (this);

		// コース自動生成
		//
		int area_i = 0;
		float[] area_k = new float [2]; 
		Auto_Build (DEFAULT_BLD, area_i, area_k);

		// There are thirteen gates, with positions ascending from 1.6 to 16.2; as in CourseDef215,
		// the only type 1 gate is last.
		int gate_num = 13;
		float[] gate_pos = new float [] {
			 1.6f,  4.2f,  4.8f,  7.5f,  8.8f,  9.3f,  9.8f, 11.2f, 11.9f, 12.6f, 14.6f, 15.2f, 16.2f
		};
		int[] gate_ty = new int [] {
			   0,    2,    2,    0,    2,    2,    2,    0,    0,    0,    0,    0,    1,
		};
		Auto_Gate (gate_num, gate_pos, gate_ty);

		// スタート位置・ライバル位置を定義する
		//
		start_pos = CalcStartPos (-50.0f);
		rival_top = CalcRivalPos (start_pos, 0.0f);

		// 基準タイムを設定する
		//
		basis_tim = CalcBasisTim (6479, 5549);
	}
}
