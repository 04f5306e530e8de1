/*
 * Fills the Course component's shared track arrays for three course layouts, one private method
 * per layout. Each method runs the same sequence. It sets the point count and the TrackPoint
 * limit, then writes the control points and up-down angles and scales them. Next it assigns a road
 * type and land values to each point and calls the Define steps. Last, it places effects,
 * automatic buildings, gates, the start and rival positions and the basis time. In every layout
 * the entries at indices PointCount and PointCount+1 copy entries 0 and 1 of the points, the
 * angles and the road shape. The Define and Calc calls come after the arrays they are handed have
 * been filled, so their order within a method matters.
 */
using UnityEngine;

public partial class Course : MonoBehaviour {
	
	/// <summary>
	/// Builds the 18-point layout. Indices 18 and 19 serve as the two extra entries past the loop's
	/// end.
	/// </summary>
	private void CourseDef261()
	{
		// 上 : 初期値
		
		PointCount = 18;
		// The limit gets PointCount (18), not NUM_POINT, even though the point, angle and shape
		// arrays are written up to index 19 below.
		TrackPoint.SetLimit( PointCount );
		
		// ポイント
		
		point[  0] = Vec3.Set( 8.0f, 2.0f, 0.0f );
		point[  1] = Vec3.Set( 6.5f, 3.5f, 2.5f );
		point[  2] = Vec3.Set( 8.0f, 2.0f, 4.0f );
		point[  3] = Vec3.Set( 7.0f, 1.0f, 6.0f );
		point[  4] = Vec3.Set( 4.0f, 2.0f, 5.0f );
		point[  5] = Vec3.Set( 0.0f, 0.0f, 6.0f );
		point[  6] = Vec3.Set(-1.0f, 3.0f, 3.5f );
		point[  7] = Vec3.Set( 0.0f, 2.0f, 2.0f );
		point[  8] = Vec3.Set(-2.0f, 3.5f, 0.0f );
		point[  9] = Vec3.Set(-3.0f, 3.5f, 0.5f );
		point[ 10] = Vec3.Set(-5.0f, 4.0f, 0.0f );
		point[ 11] = Vec3.Set(-3.5f, 2.0f,-3.0f );
		point[ 12] = Vec3.Set(-0.5f, 1.5f,-2.5f );
		point[ 13] = Vec3.Set( 1.5f, 3.0f, 0.0f );
		point[ 14] = Vec3.Set( 3.5f, 2.0f, 0.0f );
		point[ 15] = Vec3.Set( 3.5f, 2.0f,-2.5f );
		point[ 16] = Vec3.Set( 5.0f, 3.0f,-2.5f );
		point[ 17] = Vec3.Set( 8.0f, 0.0f,-2.0f );

		// ポイント( 特殊 )
			
		point[ 18] = Vec3.Set( 8.0f, 2.0f, 0.0f );
		// Points 18 and 19 are exact copies of points 0 and 1. Changing either of those two start
		// points means changing these copies too, or the extra entries stop matching.
		point[ 19] = Vec3.Set( 6.5f, 3.5f, 2.5f );
	
		// All NUM_POINT entries, the copies included, go through three steps in this order. First
		// a per-axis factor of 175 across and 40 in height, then the uniform COURSE_SCALE, then a
		// height offset of 15. Because the offset comes last, it is not multiplied by either scale
		// factor.
		ScaleVector( point, Vec3.Set( 175.0f, 40.0f, 175.0f ), NUM_POINT );
		ScaleVector( point, Vec3.Set( COURSE_SCALE, COURSE_SCALE, COURSE_SCALE ), NUM_POINT );
		AddVector  ( point, Vec3.Set( 0.0f, 15.0f, 0.0f ), NUM_POINT );
		
		// Called only after the scaling and offset, so it works from the final coordinates.
		CalcCenter();
		
		// コースのベクトル
		
		DefineSvec( point, slpot, NUM_POINT );
		
		// コースの上下角度
		
		angk[  0] = -30.0f;
		// Angles are written in degrees and converted further down. The sequence runs from -120 to
		// 60 in this layout.
		angk[  1] =  30.0f;
		angk[  2] =  50.0f;
		angk[  3] =-120.0f;
		angk[  4] = -90.0f;
		angk[  5] =  30.0f;
		angk[  6] =   0.0f;
		angk[  7] =   0.0f;
		angk[  8] =  60.0f;
		angk[  9] = -30.0f;
		angk[ 10] = -90.0f;
		angk[ 11] =-120.0f;
		angk[ 12] = -90.0f;
		angk[ 13] =  30.0f;
		angk[ 14] =  40.0f;
		angk[ 15] = -95.0f;
		angk[ 16] =   0.0f;
		angk[ 17] = -40.0f;

		// コースの上下角度( 特殊 )

		angk[ 18] = -30.0f;
		// Angles 18 and 19 repeat angles 0 and 1 (-30 and 30), in step with the duplicated points.
		angk[ 19] =  30.0f;

		// The factor 3.14/180 turns degrees into radians using 3.14 for pi. For example, -120 ×
		// 3.14 / 180 ≈ -2.093, and 180 degrees would give exactly 3.14.
		ScaleAngle( angk, 3.14f/180.0f, NUM_POINT );
		// The offset passed here is 0.0, and it covers all NUM_POINT entries like the scale above.
		AddAngle  ( angk, 0.0f,            NUM_POINT );

		// Runs only after the angles are in radians, because it reads angk to fill angs.
		DefineSang( angk, angs, NUM_POINT );

		// コースのテクスチャ
		AutoCourseTexture( PointCount, texnum );
		
		// コースの形状
		
		InputType(0 , RoadType.WallVariant2 );	InputLand(0 , 18.0f, 18.0f,  0.0f,  0.0f ,  0.3f ,  0.3f   );
		// Each row pairs an InputType and an InputLand for one point index. InputLand's third
		// value often equals the next row's second: row 1 ends at 10 and row 2 starts at 10, and
		// row 5 ends at 12 and row 6 starts at 12. The last two values chain the same way, as in
		// row 1's 0.3, 0.0 followed by row 2's 0.0, 0.3.
		InputType(1 , RoadType.R_TUNN );	InputLand(1 , 18.0f, 10.0f,  0.0f,  0.0f ,  0.3f ,  0.0f   );
		InputType(2 , RoadType.WallVariant1 );	InputLand(2 , 10.0f, 18.0f,  0.0f,  0.0f ,  0.0f ,  0.3f   );
		InputType(3 , RoadType.R_TUNN );	InputLand(3 , 18.0f, 18.0f,  0.0f,  5.0f ,  0.3f ,  0.3f   );
		InputType(4 , RoadType.WallVariant2 );	InputLand(4 , 18.0f, 18.0f,  0.0f,  0.0f ,  0.3f ,  0.3f   );
		InputType(5 , RoadType.WallVariant2 );	InputLand(5 , 18.0f, 12.0f,  0.0f,  0.0f ,  0.3f ,  0.0f   );
		InputType(6 , RoadType.R_NONE );	InputLand(6 , 12.0f, 21.0f,  0.0f,  0.0f ,  0.0f ,  0.0f   );
		InputType(7 , RoadType.R_FLAT );	InputLand(7 , 21.0f, 18.0f,  0.0f,  0.0f ,  0.0f ,  0.0f   );
		InputType(8 , RoadType.WallVariant2 );	InputLand(8 , 18.0f, 18.0f,  0.0f,  0.0f ,  0.0f ,  0.0f   );
		InputType(9 , RoadType.WallVariant2 );	InputLand(9 , 18.0f, 18.0f,  0.0f,  0.0f ,  0.0f ,  0.0f   );
		InputType(10, RoadType.WallVariant2 );	InputLand(10, 18.0f,  9.0f,  0.0f,  0.0f ,  0.0f ,  0.0f   );
		InputType(11, RoadType.R_TUNN );	InputLand(11,  9.0f, 12.0f,  0.0f,  5.0f ,  0.0f ,  0.0f   );
		InputType(12, RoadType.WallVariant3 );	InputLand(12, 18.0f, 18.0f,  0.0f,  0.0f ,  0.5f ,  0.5f   );
		InputType(13, RoadType.WallVariant3 );	InputLand(13, 18.0f, 18.0f,  0.0f,  0.0f ,  0.5f ,  0.5f   );
		InputType(14, RoadType.WallVariant2 );	InputLand(14, 18.0f, 18.0f,  0.0f,  0.0f ,  0.5f ,  0.5f   );
		InputType(15, RoadType.WallVariant2 );	InputLand(15, 18.0f, 18.0f,  0.0f,  0.0f ,  0.5f ,  0.5f   );
		InputType(16, RoadType.R_FLAT );	InputLand(16, 18.0f, 18.0f,  0.0f,  0.0f ,  0.5f ,  0.3f   );
		InputType(17, RoadType.WallVariant2 );	InputLand(17, 18.0f, 18.0f,  0.0f,  0.0f ,  0.3f ,  0.3f   );
		
		// コースの形状( 特殊分 )
		
		InputType(18, RoadType.WallVariant2 );	InputLand(18, 18.0f, 18.0f,  0.0f,  0.0f ,  0.3f ,  0.3f   );	// 17 と同じ
		// Row 19 repeats row 1. Row 18's values equal both row 0 and row 17, so it matches the
		// first point as well as the comment's reference.
		InputType(19, RoadType.R_TUNN );	InputLand(19, 18.0f, 10.0f,  0.0f,  0.0f ,  0.3f ,  0.0f   );	//  1 と同じ
		
		// Both width arrays get the same factor of 1.28 after every row is entered. For example,
		// 18 × 1.28 = 23.04 and 10 × 1.28 = 12.8.
		ScaleWidth  ( width1,     1.28f, NUM_POINT );
		ScaleWidth  ( width2,     1.28f, NUM_POINT );
		
		// These four calls take no arguments and follow the point, angle, shape and width setup,
		// so they run on the finished values.
		DefineLength();
		DefineFallLimit();
		DefineDiv();
		DefineTexture();
		

		// effect

		effect.Clear();
		// Every Build is followed by exactly one Param; keep each pair together when moving or
		// deleting entries. The first Build argument values in this layout range from 2.9 to 17.3,
		// all below PointCount (18).
		effect.Build( 2.9f, 0.6f, Effect.Position.Center, Effect.State.Level1  );
		effect.Param( 18, 80, Effect.SpdVec );
		effect.Build( 3.2f, 0.6f, Effect.Position.Center, Effect.State.Level1  );
		effect.Param( 18, 80, Effect.SpdVec );
		effect.Build( 3.6f, 0.6f, Effect.Position.Center, Effect.State.Level1  );
		effect.Param( 18, 80, Effect.SpdVec );
		effect.Build( 5.0f, 0.4f, Effect.Position.Center, Effect.State.Level1  );
		effect.Param( 18, 80, Effect.SpdVec );
		
		// Level2 entries here use a length of 1.0 and JmpVec, while the Level1 entries around them
		// use SpdVec with lengths from 0.4 to 0.8.
		effect.Build( 5.95f, 1.0f, Effect.Position.Center, Effect.State.Level2 );
		effect.Param( 18, 80, Effect.JmpVec );
		
		effect.Build( 9.9f, 0.6f, Effect.Position.Center, Effect.State.Level1 );
		effect.Param( 18, 80, Effect.SpdVec );
		effect.Build( 10.5f, 0.6f, Effect.Position.Center, Effect.State.Level1 );
		effect.Param( 18, 80, Effect.SpdVec );
		effect.Build( 11.1f, 0.6f, Effect.Position.Center, Effect.State.Level1 );
		effect.Param( 18, 80, Effect.SpdVec );
		effect.Build( 11.3f, 0.6f, Effect.Position.Center, Effect.State.Level1 );
		effect.Param( 18, 80, Effect.SpdVec );
		effect.Build( 11.5f, 0.6f, Effect.Position.Center, Effect.State.Level1 );
		effect.Param( 18, 80, Effect.SpdVec );
		
		effect.Build( 11.95f, 0.6f, Effect.Position.Center, Effect.State.Level2 );
		effect.Param( 18, 80, Effect.JmpVec );
		
		effect.Build( 14.2f, 0.4f, Effect.Position.Center, Effect.State.Level1 );
		effect.Param( 18, 80, Effect.SpdVec );
		effect.Build( 15.9f, 0.6f, Effect.Position.Center, Effect.State.Level1 );
		effect.Param( 18, 80, Effect.SpdVec );
		effect.Build( 17.3f, 0.8f, Effect.Position.Center, Effect.State.Level1 );
		effect.Param( 18, 80, Effect.SpdVec );

		// The Spec entry uses a different overload. Build takes a TrackPoint built from 6, 0.2,
		// 0.0 and 15.0 plus a Vec3, and Param takes 150, 150, another TrackPoint and 0.4 instead
		// of a vector constant.
		TrackPoint rv = TrackPoint.Set( 6, 0.2f, 0.0f, 15.0f );
		Vec3 vC = Vec3.Set( 25.0f, 10.0f, 2.0f );
		effect.Build( rv, vC, Effect.State.Spec );
		effect.Param( 150, 150, TrackPoint.Set( 6.8f, 0.0f, 20.0f ), 0.4f );
	
		// Called once, after the last Build and Param pair, with this Course passed in.
		effect.Optimize( this );

		// 自動設定

		int   area_i = 0;
		float[] area_k = new float[2];
		// Auto_Build is given area_i set to 0 and an empty two-element area_k array.
		Auto_Build( DEFAULT_BLD, area_i, area_k );
		
		// ゲート

		int num_gate = 10;
		// Gate positions use the same point-plus-fraction scale as the effects, in ascending
		// order. The gate_sk array and the gate_ty array must each hold num_gate entries.
		float[] gate_sk  = new float[]{ 4.5f, 5.1f, 5.7f,  7.5f, 9.5f, 10.1f, 10.6f, 13.8f, 15.8f, 17.2f };
		// Types 0, 1 and 2 all appear. The first three gates (4.5, 5.1, 5.7) and the three from
		// 9.5 to 10.6 are type 2, and 13.8 is the only type 1.
		int [] gate_ty = new int  [] {  2  ,  2  ,  2  ,    0 ,  2  ,   2  ,   2  ,   1  ,   0  ,   0   }; 
				
		// The count is passed separately from the arrays, so it has to stay equal to their length
		// when gates are added or removed.
		Auto_Gate( num_gate, gate_sk, gate_ty );

		// スタート位置

		start_pos = CalcStartPos( 0.0f );
		// The rival position is derived from start_pos, so this call has to follow CalcStartPos.
		// The basis time below takes two integer arguments.
		rival_top = CalcRivalPos( start_pos, 0.0f ); // ライバル用トップ
		
		// 大枠( TOP 用 )
		
		basis_tim = CalcBasisTim( 4882, 4189 );

	}
	
	/// <summary>
	/// Builds the 17-point layout. Indices 17 and 18 hold the copies of points 0 and 1.
	/// </summary>
	private void CourseDef262()
	{
		// 上 : 初期値
		
		PointCount = 17;
		// As in the other layouts, the limit is PointCount (17) while the arrays are written up to
		// index 18.
		TrackPoint.SetLimit( PointCount );
		
		// ポイント

		point[  0] = Vec3.Set(  6.0f,  0.0f,  0.0f );
		point[  1] = Vec3.Set(  0.0f,  2.0f, -3.0f );
		point[  2] = Vec3.Set( -6.0f,  1.0f, -6.0f );
		point[  3] = Vec3.Set( -6.0f,  2.0f,  0.0f );
		point[  4] = Vec3.Set(-12.0f,  2.5f,  3.0f );
		point[  5] = Vec3.Set(-12.0f,  5.0f,  8.0f );
		point[  6] = Vec3.Set( -9.0f,  3.0f, 10.5f );
		point[  7] = Vec3.Set( -6.0f,  2.0f,  7.5f );
		point[  8] = Vec3.Set( -3.0f,  2.0f, 10.0f );
		point[  9] = Vec3.Set(  0.0f,  4.0f,  8.0f );
		point[ 10] = Vec3.Set(  3.0f,  2.0f, 10.0f );
		point[ 11] = Vec3.Set(  6.0f,  3.0f,  9.0f );
		point[ 12] = Vec3.Set( 11.0f,  2.0f,  7.0f );
		point[ 13] = Vec3.Set( 14.0f,  6.0f,  6.0f );
		point[ 14] = Vec3.Set( 14.0f,  3.0f,  0.0f );
		point[ 15] = Vec3.Set( 14.0f,  1.0f, -6.0f );
		point[ 16] = Vec3.Set(  7.0f,  2.0f, -5.0f );

		// ポイント( 特殊 )
	
		point[ 17] = Vec3.Set(  6.0f,  0.0f,  0.0f );
		// Copies of points 0 and 1; they must change together with them.
		point[ 18] = Vec3.Set(  0.0f,  2.0f, -3.0f );	

		// Unlike the other two layouts, the z factor is negative (-108) while x is positive.
		// Height uses 52, and the later height offset is 5 rather than 15.
		ScaleVector( point, Vec3.Set( 108.0f, 52.0f,-108.0f ), NUM_POINT );
		ScaleVector( point, Vec3.Set( COURSE_SCALE, COURSE_SCALE, COURSE_SCALE ), NUM_POINT );
		AddVector  ( point, Vec3.Set( 0.0f, 5.0f, 0.0f ), NUM_POINT );

		CalcCenter();
		
		// コースのベクトル
		
		DefineSvec( point, slpot, NUM_POINT );

		// コースの上下角度

		angk[  0] =   0.0f;
		// The first five angles are 0, so the opening stretch has no up-down angle before the -90
		// at point 5.
		angk[  1] =   0.0f;
		angk[  2] =   0.0f;
		angk[  3] =   0.0f;
		angk[  4] =   0.0f;
		angk[  5] = -90.0f;
		angk[  6] = -30.0f;
		angk[  7] =  45.0f;
		angk[  8] = -80.0f;
		angk[  9] = 120.0f;
		angk[ 10] = -70.0f;
		angk[ 11] =  20.0f;
		angk[ 12] = -50.0f;
		angk[ 13] =   0.0f;
		angk[ 14] =   0.0f;
		angk[ 15] = -30.0f;
		angk[ 16] = -50.0f;

		// コースの上下角度( 特殊 )

		angk[ 17] =   0.0f;
		// Both extra angles are 0, matching angles 0 and 1.
		angk[ 18] =   0.0f;

		// For example, 120 degrees becomes 120 × 3.14 / 180 ≈ 2.093.
		ScaleAngle( angk, 3.14f/180.0f, NUM_POINT );
		AddAngle  ( angk, 0.0f,            NUM_POINT );

		DefineSang( angk, angs, NUM_POINT );

		// コースのテクスチャ
		AutoCourseTexture( PointCount, texnum );
		
		// コースの形状

		InputType(0 , RoadType.WallVariant2 );	InputLand(0 , 18.0f, 12.0f,  0.0f,  0.0f ,  0.3f ,  0.3f   );
		InputType(1 , RoadType.R_NONE );	InputLand(1 , 12.0f, 18.0f,  0.0f,  0.0f ,  0.0f ,  0.0f   );
		InputType(2 , RoadType.WallVariant1 );	InputLand(2 , 18.0f, 15.0f,  0.0f,  0.0f ,  0.3f ,  0.3f   );
		// Row 3 is the only row in this layout with a nonzero first land value after the widths
		// (10.0). Its widths, 24 and 18, are also the widest pair here.
		InputType(3 , RoadType.R_TUNN );	InputLand(3 , 24.0f, 18.0f, 10.0f,  0.0f ,  0.3f ,  0.3f   );
		InputType(4 , RoadType.WallVariant2 );	InputLand(4 , 18.0f, 18.0f,  0.0f,  0.0f ,  0.3f ,  0.3f   );
		InputType(5 , RoadType.WallVariant1 );	InputLand(5 , 18.0f, 12.0f,  0.0f,  0.0f ,  0.3f ,  0.3f   );
		InputType(6 , RoadType.WallVariant1 );	InputLand(6 , 12.0f, 18.0f,  0.0f,  5.0f ,  0.3f ,  0.3f   );
		InputType(7 , RoadType.WallVariant3 );	InputLand(7 , 18.0f, 18.0f,  0.0f,  0.0f ,  0.4f ,  0.4f   );
		InputType(8 , RoadType.WallVariant3 );	InputLand(8 , 18.0f, 18.0f,  0.0f,  0.0f ,  0.4f ,  0.4f   );
		InputType(9 , RoadType.WallVariant3 );	InputLand(9 , 18.0f, 18.0f,  0.0f,  0.0f ,  0.4f ,  0.4f   );
		InputType(10, RoadType.R_TUNN );	InputLand(10, 18.0f, 18.0f,  0.0f,  0.0f ,  0.4f ,  0.4f   );
		InputType(11, RoadType.R_TUNN );	InputLand(11, 18.0f, 18.0f,  0.0f,  0.0f ,  0.4f ,  0.4f   );
		InputType(12, RoadType.R_TUNN );	InputLand(12, 18.0f, 10.0f,  0.0f,  5.0f ,  0.4f ,  0.4f   );
		InputType(13, RoadType.WallVariant2 );	InputLand(13, 10.0f, 10.0f,  0.0f, 10.0f ,  0.1f ,  0.1f   );
		InputType(14, RoadType.WallVariant1 );	InputLand(14, 15.0f, 15.0f,  0.0f,  5.0f ,  0.3f ,  0.3f   );
		InputType(15, RoadType.WallVariant2 );	InputLand(15, 18.0f, 18.0f,  0.0f,  0.0f ,  0.3f ,  0.3f   );
		InputType(16, RoadType.WallVariant2 );	InputLand(16, 18.0f, 18.0f,  0.0f,  0.0f ,  0.3f ,  0.3f   );	// 同上

		// コースの形状( 特殊分 )

		InputType(17, RoadType.WallVariant2 );	InputLand(17, 18.0f, 12.0f,  0.0f,  0.0f ,  0.3f ,  0.3f   );	//  0 と同じ
		// Rows 17 and 18 repeat rows 0 and 1 value for value, matching the copied points and
		// angles.
		InputType(18, RoadType.R_NONE );	InputLand(18, 12.0f, 18.0f,  0.0f,  0.0f ,  0.0f ,  0.0f   );	//  1 と同じ

		ScaleWidth  ( width1,     1.28f, NUM_POINT );
		ScaleWidth  ( width2,     1.28f, NUM_POINT );
		
		DefineLength();
		DefineFallLimit();
		DefineDiv();
		DefineTexture();
		
		// effect

		effect.Clear();
		effect.Build( 0.3f, 0.6f, Effect.Position.Center, Effect.State.Level1  );
		effect.Param( 18, 80, Effect.SpdVec );
		effect.Build( 0.5f, 0.6f, Effect.Position.Center, Effect.State.Level1  );
		effect.Param( 18, 80, Effect.SpdVec );
		
		effect.Build( 0.95f, 1.0f, Effect.Position.Center, Effect.State.Level2 );
		effect.Param( 18, 80, Effect.JmpVec );
		
		effect.Build( 2.9f, 1.0f, Effect.Position.Center, Effect.State.Level2 );
		effect.Param( 18, 80, Effect.JmpVec );
		
		// This layout places effects at Right and Left as well as Center. The other two layouts
		// use Center only.
		effect.Build( 8.4f, 0.6f, Effect.Position.Right, Effect.State.Level1 );
		effect.Param( 18, 80, Effect.SpdVec );
		effect.Build( 9.3f, 0.4f, Effect.Position.Left, Effect.State.Level1 );
		effect.Param( 18, 80, Effect.SpdVec );
		effect.Build( 10.3f, 0.5f, Effect.Position.Center, Effect.State.Level1 );
		effect.Param( 18, 80, Effect.SpdVec );
		effect.Build( 11.0f, 0.5f, Effect.Position.Center, Effect.State.Level1 );
		effect.Param( 18, 80, Effect.SpdVec );
		effect.Build( 10.9f, 0.5f, Effect.Position.Center, Effect.State.Level1 );
		effect.Param( 18, 80, Effect.SpdVec );
		
		effect.Build( 13.3f, 0.6f, Effect.Position.Center, Effect.State.Level1 );
		effect.Param( 18, 80, Effect.SpdVec );
		effect.Build( 13.5f, 0.6f, Effect.Position.Center, Effect.State.Level1 );
		effect.Param( 18, 80, Effect.SpdVec );
		effect.Build( 13.7f, 0.6f, Effect.Position.Center, Effect.State.Level1 );
		effect.Param( 18, 80, Effect.SpdVec );
		effect.Build( 13.95f, 1.0f, Effect.Position.Center, Effect.State.Level2 );
		effect.Param( 18, 80, Effect.JmpVec );
		
		effect.Build( 15.2f, 0.6f, Effect.Position.Center, Effect.State.Level1 );
		effect.Param( 18, 80, Effect.SpdVec );
		
		// The Spec entry sits at point 1 with 0.1 as its second value, and its Param uses 180, 180
		// and a TrackPoint at 1.8.
		TrackPoint rv = TrackPoint.Set( 1, 0.1f , 0.0f, 15.0f );
		Vec3 vC = Vec3.Set( 20.0f, 10.0f, 2.0f );
		effect.Build( rv, vC, Effect.State.Spec );
		effect.Param( 180, 180, TrackPoint.Set( 1.8f, 0.0f, 15.0f ), 0.4f );

		effect.Optimize( this );

		// 自動設定

		int   area_i = 0;
		float[] area_k = new float[2];
		Auto_Build( DEFAULT_BLD, area_i, area_k );
		
		// ゲート

		int num_gate = 10;
		// Gate positions run in ascending order from 0.6 to 16.2. The seven type-0 and type-2
		// groups alternate along the loop.
		float[] gate_sk  = new float[]{  0.6f ,  0.8f ,  1.7f ,   4.5f  , 5.5f , 6.5f, 13.5f, 13.8f, 15.6f, 16.2f };
		int [] gate_ty   = new int  [] {    2 ,    2 ,    2 ,      0   ,   0  ,  0  ,   2  ,   2  ,   0  ,   0   }; 
			
		Auto_Gate( num_gate, gate_sk, gate_ty );

		// スタート位置

		start_pos = CalcStartPos( -100.0f );
		// The start call gets -100 here, against 0 and -50 in the other layouts; the rival
		// position is then derived from it.
		rival_top = CalcRivalPos( start_pos, 0.0f ); // ライバル用トップ
		
		// 大枠( TOP 用 )
		
		basis_tim = CalcBasisTim( 5747, 4889 );
	}
	
	/// <summary>
	/// Builds the 19-point layout. Indices 19 and 20 hold the copies of points 0 and 1.
	/// </summary>
	private void CourseDef263()
	{
		// 上 : 初期値
		
		PointCount = 19;
		// The limit is 19 while the arrays are filled up to index 20.
		TrackPoint.SetLimit( PointCount );
		
		// ポイント

		point[  0] = Vec3.Set(  2.0f,  0.0f,  5.5f );
		point[  1] = Vec3.Set(  5.0f,  0.0f,  6.0f );
		point[  2] = Vec3.Set(  8.0f,  1.0f,  7.0f );
		point[  3] = Vec3.Set(  9.0f,  2.0f,  3.5f );
		point[  4] = Vec3.Set(  6.0f,  1.0f,  4.0f );
		point[  5] = Vec3.Set(  5.5f,  0.0f,  2.0f );
		point[  6] = Vec3.Set(  3.0f,  1.0f,  2.5f );
		point[  7] = Vec3.Set(  2.0f,  0.5f,  0.0f );
		point[  8] = Vec3.Set(  4.5f,  1.0f,  0.0f );
		point[  9] = Vec3.Set(  6.5f,  2.5f, -2.0f );
		point[ 10] = Vec3.Set(  4.0f,  1.0f, -3.5f );
		point[ 11] = Vec3.Set(  2.5f,  3.0f, -1.5f );
		point[ 12] = Vec3.Set(  0.0f,  2.0f, -2.5f );
		point[ 13] = Vec3.Set( -2.0f,  4.0f,  0.0f );
		point[ 14] = Vec3.Set( -5.5f,  2.0f, -0.5f );
		point[ 15] = Vec3.Set( -5.0f,  2.0f,  3.0f );
		point[ 16] = Vec3.Set( -2.0f,  1.0f,  2.0f );
		point[ 17] = Vec3.Set( -1.0f,  0.0f,  4.0f );
		point[ 18] = Vec3.Set( -0.5f,  0.0f,  6.0f );

		// ポイント( 特殊 )
		
		point[ 19] = Vec3.Set(  2.0f,  0.0f,  5.5f );
		// Copies of points 0 and 1, (2, 0, 5.5) and (5, 0, 6); keep them in step.
		point[ 20] = Vec3.Set(  5.0f,  0.0f,  6.0f );
		
		// Factors of 180 across and 80 in height, then COURSE_SCALE, then a height offset of 15
		// added after both scalings.
		ScaleVector( point, Vec3.Set( 180.0f, 80.0f, 180.0f ), NUM_POINT );
		ScaleVector( point, Vec3.Set( COURSE_SCALE, COURSE_SCALE, COURSE_SCALE ), NUM_POINT );
		AddVector  ( point, Vec3.Set( 0.0f, 15.0f, 0.0f ), NUM_POINT );

		CalcCenter();
		
		// コースのベクトル
		
		DefineSvec( point, slpot, NUM_POINT );

		// コースの上下角度

		angk[  0] =   0.0f;
		angk[  1] = -20.0f;
		angk[  2] =  40.0f;
		angk[  3] =  90.0f;
		angk[  4] = -50.0f;
		angk[  5] =  60.0f;
		angk[  6] = -40.0f;
		angk[  7] = -45.0f;
		angk[  8] =   0.0f;
		angk[  9] = 100.0f;
		angk[ 10] =   0.0f;
		angk[ 11] =   0.0f;
		angk[ 12] =   0.0f;
		angk[ 13] =  20.0f;
		angk[ 14] =  60.0f;
		angk[ 15] = -30.0f;
		angk[ 16] =  20.0f;
		angk[ 17] = -20.0f;
		angk[ 18] =  10.0f;

		// コースの上下角度( 特殊 )

		angk[ 19] =   0.0f;
		// The extra angles repeat angles 0 and 1 (0 and -20).
		angk[ 20] = -20.0f;

		// For example, 100 degrees becomes 100 × 3.14 / 180 ≈ 1.744 after scaling.
		ScaleAngle( angk, 3.14f/180.0f, NUM_POINT );
		AddAngle  ( angk, 0.0f,            NUM_POINT );

		DefineSang( angk, angs, NUM_POINT );

		// コースのテクスチャ
		AutoCourseTexture( PointCount, texnum );
		
		// コースの形状

		InputType(0 , RoadType.WallVariant2 );	InputLand(0 , 15.0f, 15.0f,  0.0f,  7.0f ,  0.2f ,  0.2f   );
		// Rows 1 to 3 and row 5 use R_SIDE with 0.4 for both last values. R_SIDE does not appear
		// in the other two layouts.
		InputType(1 , RoadType.R_SIDE );	InputLand(1 , 20.0f, 20.0f,  0.0f,  0.0f ,  0.4f ,  0.4f   );
		InputType(2 , RoadType.R_SIDE );	InputLand(2 , 20.0f, 20.0f,  0.0f,  0.0f ,  0.4f ,  0.4f   );
		InputType(3 , RoadType.R_SIDE );	InputLand(3 , 20.0f, 20.0f,  0.0f,  0.0f ,  0.4f ,  0.4f   );
		InputType(4 , RoadType.R_TUNN );	InputLand(4 , 20.0f, 20.0f,  0.0f,  0.0f ,  0.4f ,  0.4f   );
		InputType(5 , RoadType.R_SIDE );	InputLand(5 , 20.0f, 12.0f,  0.0f,  0.0f ,  0.4f ,  0.4f   );	
		// Rows 6 to 8 take negative last values (-0.3). Rows 6 and 16 carry a third land value of
		// -10.
		InputType(6 , RoadType.WallVariant2 );	InputLand(6 , 18.0f, 18.0f,-10.0f,  0.0f ,  -0.3f ,  -0.3f   );
		InputType(7 , RoadType.WallVariant2 );	InputLand(7 , 18.0f, 18.0f,  0.0f,  0.0f , -0.3f , -0.3f   );	
		InputType(8 , RoadType.WallVariant2 );	InputLand(8 , 18.0f, 18.0f,  0.0f,  7.0f , -0.3f , -0.3f   );	
		InputType(9 , RoadType.WallVariant2 );	InputLand(9 , 20.0f, 12.0f,  0.0f,  0.0f ,  0.0f ,  0.0f   );
		InputType(10, RoadType.R_NONE );	InputLand(10, 12.0f, 20.0f,  0.0f,  0.0f ,  0.0f ,  0.0f   );
		InputType(11, RoadType.WallVariant2 );	InputLand(11, 20.0f, 12.0f,  0.0f,  5.0f ,  0.3f ,  0.3f   );
		InputType(12, RoadType.WallVariant2 );	InputLand(12, 20.0f, 12.0f,  0.0f,  5.0f ,  0.3f ,  0.3f   );
		InputType(13, RoadType.WallVariant3 );	InputLand(13, 18.0f, 20.0f,  0.0f,  0.0f ,  0.4f ,  0.4f   );
		InputType(14, RoadType.R_TUNN );	InputLand(14, 20.0f, 20.0f,  0.0f,  0.0f ,  0.4f ,  0.4f   );
		InputType(15, RoadType.WallVariant2 );	InputLand(15, 20.0f, 18.0f,  0.0f,  0.0f ,  0.4f ,  0.4f   );
		InputType(16, RoadType.WallVariant1 );	InputLand(16, 16.0f, 16.0f,-10.0f,  0.0f ,  0.0f ,  0.0f   );
		InputType(17, RoadType.WallVariant1 );	InputLand(17, 16.0f, 16.0f,  0.0f, 10.0f ,  0.0f ,  0.0f   );
		InputType(18, RoadType.WallVariant2 );	InputLand(18, 20.0f, 15.0f,  0.0f,  0.0f , 0.2f , 0.2f   );
		
		// コースの形状( 特殊分 )
		
		InputType(19, RoadType.WallVariant2 );	InputLand(19, 15.0f, 15.0f,  0.0f,  7.0f , 0.2f , 0.2f   );	// 0 と同じ
		// Row 20 repeats row 1 (R_SIDE, 20, 20, 0, 0, 0.4, 0.4), just as row 19 repeats row 0.
		InputType(20, RoadType.R_SIDE );	InputLand(20, 20.0f, 20.0f,  0.0f,  0.0f ,  0.4f ,  0.4f   );

		ScaleWidth  ( width1,     1.28f, NUM_POINT );
		ScaleWidth  ( width2,     1.28f, NUM_POINT );
		
		DefineLength();
		DefineFallLimit();
		DefineDiv();
		DefineTexture();
		
		// effect

		effect.Clear();
		effect.Build( 0.4f, 0.6f, Effect.Position.Center, Effect.State.Level1  );
		effect.Param( 18, 80, Effect.SpdVec );
		effect.Build( 0.7f, 0.6f, Effect.Position.Center, Effect.State.Level1  );
		effect.Param( 18, 80, Effect.SpdVec );
		effect.Build( 1.8f, 0.6f, Effect.Position.Center, Effect.State.Level1  );
		effect.Param( 18, 80, Effect.SpdVec );
		
		effect.Build( 4.8f, 0.6f, Effect.Position.Center, Effect.State.Level1 );
		effect.Param( 18, 80, Effect.SpdVec );
		effect.Build( 7.8f, 0.6f, Effect.Position.Center, Effect.State.Level1 );
		effect.Param( 18, 80, Effect.SpdVec );
		effect.Build( 9.95f, 1.0f, Effect.Position.Center, Effect.State.Level2 );
		// This jump passes JmpVec doubled, while the later Level2 entry at 16.3 uses plain JmpVec
		// with a shorter length of 0.5.
		effect.Param( 18, 80, Effect.JmpVec * 2 );
		
		effect.Build( 11.8f, 0.6f, Effect.Position.Center, Effect.State.Level1 );
		effect.Param( 18, 80, Effect.SpdVec );
		effect.Build( 12.8f, 0.6f, Effect.Position.Center, Effect.State.Level1 );
		effect.Param( 18, 80, Effect.SpdVec );
		
		effect.Build( 13.8f, 0.5f, Effect.Position.Center, Effect.State.Level1 );
		effect.Param( 18, 80, Effect.SpdVec );
		effect.Build( 14.9f, 0.5f, Effect.Position.Center, Effect.State.Level1 );
		effect.Param( 18, 80, Effect.SpdVec );
		effect.Build( 16.3f, 0.5f, Effect.Position.Center, Effect.State.Level2 );
		effect.Param( 18, 80, Effect.JmpVec );
		
		effect.Build( 18.6f, 0.5f, Effect.Position.Center, Effect.State.Level1 );
		effect.Param( 18, 80, Effect.SpdVec );

		// Only Level1 and Level2 entries are built in this layout before Optimize runs.
		effect.Optimize( this );

		// 自動設定

		int   area_i = 0;
		float[] area_k = new float[2];
		Auto_Build( DEFAULT_BLD, area_i, area_k );
		
		// ゲート

		int num_gate = 10;
		// Positions ascend from 2.0 to 15.8. The four type-2 gates sit between 6.0 and 8.2, and
		// 12.2 is the only type 1.
		float[] gate_sk  = new float[]{ 2.0f ,  3.2f ,  6.0f,   6.8f   , 7.5f , 8.2f, 9.5f, 12.2f, 12.8f, 15.8f };
		int [] gate_ty   = new int  [] {    0 ,    0 ,    2,      2   ,   2  ,  2  ,   0  ,   1  ,   0  ,   0   }; 
			
		Auto_Gate( num_gate, gate_sk, gate_ty );

		// スタート位置

		start_pos = CalcStartPos( -50.0f );
		// The start call gets -50. As in the other methods, the rival call needs start_pos to be
		// set first.
		rival_top = CalcRivalPos( start_pos, 0.0f ); // ライバル用トップ
		
		// 大枠( TOP 用 )
		
		basis_tim = CalcBasisTim( 5786, 4836 );
	}
}
