/*
 * Defines three race courses as methods of the partial Course class, each writing one track into
 * shared Course fields. Each method follows the same fixed order. It sets PointCount, fills and
 * transforms the point list, centres it, then fills and processes the angle list. Next it assigns
 * a texture, sets the type and land values for each segment, scales the widths and runs the Define
 * passes that derive road parameters. After that it places effects between a Clear and an Optimize
 * call, lays out buildings and gates, and computes the start position, rival position and basis
 * time. Because later steps read fields written by earlier ones, the order of these steps should
 * be kept when a course is edited.
 */
using UnityEngine;

public partial class Course : MonoBehaviour{
	// Use2 ==================================
	private void CourseDef222() {
		// ========= Settings ==========================================
		PointCount  = 16;  TrackPoint.SetLimit(PointCount);
		
		// "Direction vector
		point[ 0] = Vec3.Set( 3f,0f,0f);
		// Entries 0 and 1 fix where the course begins; entries 16 and 17 below repeat them value
		// for value, so the list returns to its first two points at the end.
		point[ 1] = Vec3.Set( 3f,0f,4f);
		point[ 2] = Vec3.Set( 4f,1f,6.5f);
		point[ 3] = Vec3.Set( 1f,0.5f,7.5f);
		point[ 4] = Vec3.Set(-2f,1f, 5.5f);
		point[ 5] = Vec3.Set(-1f,0f, 3f);
		point[ 6] = Vec3.Set(-3.5f,1f,2f);
		point[ 7] = Vec3.Set(-6f,0f,3f);
		point[ 8] = Vec3.Set(-7.5f,1f,1f);
		point[ 9] = Vec3.Set(-6.5f,2.5f,-1f);
		point[10] = Vec3.Set(-5.5f,1f,-3f);
		point[11] = Vec3.Set( -5f,2f,-4f);
		point[12] = Vec3.Set( -2f,2f,-6f);
		point[13] = Vec3.Set(  0f,4f,-3.5f);
		point[14] = Vec3.Set(  5f,0f,-4f);
		point[15] = Vec3.Set(  6f,1f,-1f);
		point[16] = Vec3.Set(  3f,0f, 0f);
		point[17] = Vec3.Set(  3f,0f, 4f);
		// Three passes run over NUM_POINT entries in this order: the per-axis factors,
		// COURSE_SCALE on every axis, then the vertical offset of 15. The offset goes to AddVector
		// only after both scaling calls.
		ScaleVector(point, Vec3.Set(172,30,172), NUM_POINT);
		ScaleVector(point, Vec3.Set(COURSE_SCALE,COURSE_SCALE,COURSE_SCALE), NUM_POINT);
		AddVector(  point, Vec3.Set(0,15,0), NUM_POINT);
		// CalcCenter is called after the last change to point, so it works on the final scaled and
		// offset coordinates.
		CalcCenter();
		// DefineSvec receives point and slpot over NUM_POINT entries, after centring and before
		// any angle work.
		DefineSvec(point,slpot,NUM_POINT);
		
		// angle Theta
		angk[ 0] = -10;
		angk[ 1] =  10;
		angk[ 2] = -50;
		angk[ 3] = -70;
		angk[ 4] = -40;
		angk[ 5] = 40;
		angk[ 6] = 0;
		angk[ 7] = 0;
		angk[ 8] = -10;
		angk[ 9] = 0;
		angk[10] = 0;
		angk[11] = 0;
		angk[12] = 0;
		angk[13] = 0;
		angk[14] = -90;
		angk[15] = -90;
		// angk[16] and angk[17] repeat angk[0] and angk[1] (-10 and 10), mirroring the repeated
		// points above.
		angk[16] = -10;
		angk[17] = 10;
		// Every angle goes through ScaleAngle with factor 0.017444445; as a product, angk[2] = -50
		// would become about -0.872. AddAngle then gets an offset of 0.
		ScaleAngle(angk, 0.017444445f, NUM_POINT);
		AddAngle(  angk, 0, NUM_POINT);
		// DefineSang runs only after both angle passes, so it sees the processed values.
		DefineSang(angk,angs,NUM_POINT);

		// Course texture
		AutoCourseTexture(PointCount,texnum);

		// Road type, Land Size[xy xyv]
		InputType(0, Course.RoadType.WallVariant2);
		// Every segment index gets an InputType call and then an InputLand call with the same
		// index. InputLand takes two size values followed by four further numbers, in the order
		// given by the Land Size comment.
		InputLand(0, 18,18, 0f,0f, 0.3f,0.3f);
		
		InputType(1, Course.RoadType.WallVariant1);
		InputLand(1, 18,18, 0f,0f, 0.3f,0.3f);
		
		InputType(2, Course.RoadType.R_TUNN);
		InputLand(2, 18,18, 0f,0f, 0.3f,0.3f);
		
		InputType(3, Course.RoadType.R_TUNN);
		InputLand(3, 18,12, 0f,8f, 0.3f,0.2f);
		
		InputType(4, Course.RoadType.WallVariant2);
		InputLand(4, 18,18, 0f,0f, 0.3f,0.3f);
		
		InputType(5, Course.RoadType.WallVariant2);
		InputLand(5, 18,12, 0f,0f, 0.3f,0f);
		
		InputType(6, Course.RoadType.R_NONE);
		// Segment 6 pairs R_NONE with zeros for its last four land values; segment 10 does the
		// same.
		InputLand(6, 12,18, 0f,0f, 0f,0f);
		
		InputType( 7, Course.RoadType.WallVariant1);
		InputLand( 7, 18,18, 0f,0f, 0f,0f);
		
		InputType( 8, Course.RoadType.WallVariant1);
		InputLand( 8, 18,18, 0f,0f, 0f,0f);
		
		InputType( 9, Course.RoadType.WallVariant1);
		InputLand( 9, 18,12, 0f,0f, 0f,0f);
		
		InputType(10, Course.RoadType.R_NONE);
		InputLand(10, 18,18, 0,0, 0f,0f);
		
		InputType(11, Course.RoadType.WallVariant2);
		InputLand(11, 18,12, 0f,0f, 0.3f,0.2f);
		
		InputType(12, Course.RoadType.WallVariant1);
		InputLand(12, 18,18, -5,0, 0.5f,0.5f);
		
		InputType(13, Course.RoadType.WallVariant2);
		InputLand(13, 18,18, 0,5, 0.5f,0.5f);
		
		InputType(14, Course.RoadType.R_RAIL);
		// Segment 14 is the only R_RAIL segment in these courses, and it alone uses 16 for both
		// sizes.
		InputLand(14, 16,16, 5,5, 0,0);
		
		InputType(15, Course.RoadType.WallVariant2);
		InputLand(15, 18,18, 0,0, 0.3f,0.3f);
		
		InputType(16, Course.RoadType.WallVariant2);
		InputLand(16, 18,18, 0,0, 0.3f,0.3f);
		
		InputType(17, Course.RoadType.WallVariant1);
		InputLand(17, 18,18, 0,0, 0.3f,0.3f);
		
		// Road Width
		ScaleWidth(width1, 1.28f, NUM_POINT);
		// Both width arrays get the same 1.28 factor, so their ratio to each other is unchanged by
		// this step.
		ScaleWidth(width2, 1.28f, NUM_POINT);
		
		// Road Param
		DefineLength();
		// These derivation passes run after the point, angle, type, land and width data are all
		// set, because they come later than every one of those steps.
		DefineFallLimit();
		DefineDiv();
		DefineTexture();

		// Effects
		effect.Clear();
		// Clear runs before the first Build. Each Build is followed by the Param call for that
		// entry. In all three courses, Level1 builds get SpdVec and Level2 builds get JmpVec.
		effect.Build(0.3f,0.5f,  Effect.Position.Center, Effect.State.Level1);
		effect.Param(18,80, Effect.SpdVec);
		effect.Build(0.4f,0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18,80, Effect.SpdVec);
		
		effect.Build(2.3f,0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18,80, Effect.SpdVec);
		
		effect.Build(2.6f,0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18,80, Effect.SpdVec);
		
		effect.Build(9.1f,0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18,80, Effect.SpdVec);
		
		// The first Build arguments are not in ascending order: 5.95 is built after 9.1.
		effect.Build(5.95f,1.0f, Effect.Position.Center, Effect.State.Level2);
		effect.Param(18,80, Effect.JmpVec);
		
		effect.Build(9.95f,1.0f, Effect.Position.Center, Effect.State.Level2);
		effect.Param(18,80, Effect.JmpVec);
	
		// Statue
		TrackPoint  rv = TrackPoint.Set(6,0.15f, 0,15);
		// rv and vc are reassigned for each statue, and each Build receives the values set just
		// before it. In every statue, the track point passed to Param has a first value 0.8 to 0.9
		// above rv's first value (6 to 6.9, 7 to 7.9, 10 to 10.8).
		Vec3  vc = Vec3.Set(25,10,2);
		effect.Build(rv,vc,Effect.State.Spec);
		effect.Param(150,150, TrackPoint.Set(6.9f,0f,20f), 0.4f);

		rv = TrackPoint.Set(7,0.15f, -0.6f,11);
		vc = Vec3.Set(6,6,2);
		effect.Build(rv,vc,Effect.State.Spec);
		effect.Param(100,100, TrackPoint.Set(7.9f,0,8), 0.4f);
		
		rv = TrackPoint.Set(10,0.35f, 0,17);
		vc = Vec3.Set(25,10,2);
		effect.Build(rv,vc,Effect.State.Spec);
		effect.Param(120,120, TrackPoint.Set(10.8f,0,20), 0.4f);

		// Optimize comes after the last Build of this course and receives the Course itself.
		effect.Optimize(this);

		// Object Layout
		int      area_i = 0; float[] area_k = new float[2];
		// area_i is 0, and area_k holds two zeros because new C# float arrays start zeroed.
		Auto_Build(DEFAULT_BLD, area_i,area_k);
		
		int      num_gate = 5;
		// num_gate must equal the length of both arrays; the gate positions are listed in
		// ascending order along the track.
		float[] gate_sk = new float[]{1f,5.5f,12,12.4f,13.1f};
		int[]   gate_ty = new int[]   {0,0,2,2,0};
		Auto_Gate(num_gate,gate_sk,gate_ty);

		// Start
		start_pos = CalcStartPos(50);
		// The rival position is computed from start_pos, so this call has to follow CalcStartPos.
		rival_top = CalcRivalPos(start_pos,0);
		
		// Rank
		basis_tim = CalcBasisTim(4925,4211);
	}

	/// <summary>
	/// Builds the second course with the same sequence as CourseDef222, setting PointCount to 18
	/// and filling twenty point and angle entries.
	/// </summary>
	private void CourseDef223() {
		// ========= Settings ==========================================
		PointCount  = 18;  TrackPoint.SetLimit(PointCount);
		
		// "Direction vector
		point[ 0] = Vec3.Set(0,3,-3);
		point[ 1] = Vec3.Set(3,3,-5);
		point[ 2] = Vec3.Set(5,1,-3.5f);
		point[ 3] = Vec3.Set(3,1,-2);
		point[ 4] = Vec3.Set(5,1,0);
		point[ 5] = Vec3.Set(3.5f,2,2);
		point[ 6] = Vec3.Set(4,2,5);
		point[ 7] = Vec3.Set(7.5f,0,3.5f);
		point[ 8] = Vec3.Set(8.5f,3, 5);
		point[ 9] = Vec3.Set(7,2.5f,7);
		point[10] = Vec3.Set(5,2,8);
		point[11] = Vec3.Set(2,2,7.5f);
		point[12] = Vec3.Set(-1, 0,9);
		point[13] = Vec3.Set(-2, 0,6.5f);
		point[14] = Vec3.Set(0,2,4.5f);
		point[15] = Vec3.Set(-1,4,2.5f);
		point[16] = Vec3.Set(-1,4.5f,0.5f);
		point[17] = Vec3.Set(-2,2,-2);
		// point[18] and point[19] repeat point[0] and point[1], closing the list as in the first
		// course.
		point[18] = Vec3.Set( 0,3,-3);
		point[19] = Vec3.Set( 3,3,-5);
		// The z factor here is negative (-160), while the first course uses 172 on both horizontal
		// axes.
		ScaleVector(point, Vec3.Set(160,70,-160), NUM_POINT);
		ScaleVector(point, Vec3.Set(COURSE_SCALE,COURSE_SCALE,COURSE_SCALE), NUM_POINT);
		AddVector(  point, Vec3.Set(0,25,0), NUM_POINT);
		CalcCenter();
		DefineSvec(point,slpot,NUM_POINT);
		
		// angle Theta
		angk[ 0] = 0;
		angk[ 1] = -20;
		angk[ 2] = -90;
		angk[ 3] = 110;
		angk[ 4] = -90;
		angk[ 5] = 60;
		angk[ 6] = 70;
		angk[ 7] = -100;
		angk[ 8] = 20;
		angk[ 9] = -30;
		angk[10] = -10;
		angk[11] = 50;
		angk[12] = -120;
		angk[13] = -40;
		angk[14] = 60;
		angk[13] = -40;
		angk[15] = 20;
		angk[16] = -50;
		angk[17] = 0;
		// angk[18] and angk[19] repeat angk[0] and angk[1] (0 and -20).
		angk[18] = 0;
		angk[19] = -20;
		// The angle factor is negative here; as a product, angk[3] = 110 would become about
		// -1.919.
		ScaleAngle(angk, -0.017444445f, NUM_POINT);
		AddAngle(  angk, 0, NUM_POINT);
		DefineSang(angk,angs,NUM_POINT);

		// Course texture
		AutoCourseTexture(PointCount,texnum);

		// Road type, Land Size[xy xyv]
		InputType(0, Course.RoadType.WallVariant1);
		InputLand(0, 18,18, 0f,0f, 0.3f,0.3f);
		
		InputType(1, Course.RoadType.WallVariant2);
		InputLand(1, 18,18, 0f,0f, 0.3f,0.3f);
		
		InputType(2, Course.RoadType.WallVariant2);
		InputLand(2, 18,18, 0f,0f, 0.3f,0.3f);
		
		InputType(3, Course.RoadType.WallVariant1);
		InputLand(3, 18,18, 0f,0f, 0.3f,0.3f);
		
		InputType(4, Course.RoadType.WallVariant1);
		InputLand(4, 18,18, 0f,0f, 0.3f,0.3f);
		
		InputType(5, Course.RoadType.WallVariant2);
		InputLand(5, 18,18, 0f,0f, 0.3f,0.3f);
		
		InputType(6, Course.RoadType.WallVariant1);
		InputLand(6, 18,18, 0f,0f, 0.3f,0.3f);
		
		InputType( 7, Course.RoadType.WallVariant1);
		InputLand( 7, 18,14, 0f,0f, 0.3f,0.2f);
		
		InputType( 8, Course.RoadType.WallVariant2);
		// Segments 7 to 9 chain their size pairs: each first size equals the previous segment's
		// second size (18→14, 14→10, 10→18).
		InputLand( 8, 14,10, 0f,0f, 0.2f,0.1f);
		
		InputType( 9, Course.RoadType.R_NONE);
		InputLand( 9, 10,18, 0,0, 0,0);
		
		InputType(10, Course.RoadType.WallVariant2);
		InputLand(10, 18,12, 0f,5f, 0.3f,0.3f);
		
		InputType(11, Course.RoadType.WallVariant2);
		InputLand(11, 18,18, 0f,0f, 0.5f,0.5f);
		
		InputType(12, Course.RoadType.WallVariant2);
		InputLand(12, 18,18, 0,0, 0.5f,0.5f);
		
		InputType(13, Course.RoadType.WallVariant2);
		InputLand(13, 18,12, 0f,8f, 0.5f,0.3f);
		
		InputType(14, Course.RoadType.WallVariant2);
		InputLand(14, 18,18, 0f,0f, 0.3f,0.3f);
		
		InputType(15, Course.RoadType.WallVariant2);
		InputLand(15, 18,18, 0,0, 0.3f,0.3f);
		
		InputType(16, Course.RoadType.R_TUNN);
		InputLand(16, 18,18, 0,0, 0.3f,0.3f);
		
		InputType(17, Course.RoadType.WallVariant2);
		InputLand(17, 18,18, 0,0, 0.3f,0.3f);

		InputType(18, Course.RoadType.WallVariant1);
		InputLand(18, 18,18, 0,0, 0.3f,0.3f);

		InputType(19, Course.RoadType.WallVariant2);
		InputLand(19, 18,18, 0,0, 0.3f,0.3f);
		
		// Road Width
		ScaleWidth(width1, 1.28f, NUM_POINT);
		ScaleWidth(width2, 1.28f, NUM_POINT);
		
		// Road Param
		DefineLength();
		DefineFallLimit();
		DefineDiv();
		DefineTexture();
		
		// Effects
		effect.Clear();
		effect.Build(8.3f,0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18,80, Effect.SpdVec);
		
		// This Level2 entry has a second argument of 1.0, against 0.5 for most Level1 entries in
		// this course.
		effect.Build(8.95f,1.0f, Effect.Position.Center, Effect.State.Level2);
		effect.Param(18,80, Effect.JmpVec);
		
		effect.Build(6.0f,0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18,80, Effect.SpdVec);
		
		effect.Build(13.9f,0.7f, Effect.Position.Center, Effect.State.Level2);
		effect.Param(18,80, Effect.JmpVec);
		
		effect.Build(15.8f,0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18,80, Effect.SpdVec);
		
		effect.Build(17.3f,0.8f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18,80, Effect.SpdVec);
		
		// Statue
		TrackPoint  rv = TrackPoint.Set(9,0.2f, 0,12);
		// This course places a single statue, with a wider vc (30,12,2) than any statue in the
		// first course.
		Vec3  vc = Vec3.Set(30,12,2);
		effect.Build(rv,vc,Effect.State.Spec);
		effect.Param(150,150, TrackPoint.Set(9.9f,0f,20f), 0.4f);

		// Optimize follows the last statue Build, as in the first course.
		effect.Optimize(this);
		
		// Object Layout
		int      area_i = 0; float[] area_k = new float[2];
		Auto_Build(DEFAULT_BLD, area_i,area_k);
		
		int      num_gate = 11;
		// Eleven gate positions in ascending order, matching num_gate and the eleven types below.
		float[] gate_sk = new float[]{4.1f,4.5f,4.9f,7.8f,9.2f,9.5f,9.8f,12.5f,12.9f,13.3f,15.6f};
		int[]   gate_ty = new int[]   {2,2,2,0,2,2,2,2,2,2,0};
		Auto_Gate(num_gate,gate_sk,gate_ty);
		
		// Start
		start_pos = CalcStartPos(-50);
		rival_top = CalcRivalPos(start_pos,0);
		
		// Rank
		basis_tim = CalcBasisTim(5030,4288);
	}

	/// <summary>
	/// Builds the third course with the same sequence, setting PointCount to 18. It has no statue
	/// section, so Optimize follows the last speed or jump effect directly.
	/// </summary>
	private void CourseDef224() {
		// ========= Settings ==========================================
		PointCount  = 18;  TrackPoint.SetLimit(PointCount);
		
		// "Direction vector
		point[ 0] = Vec3.Set(-8, 0,0);
		point[ 1] = Vec3.Set(-4, 8,-5);
		point[ 2] = Vec3.Set( 2, 2,-5);
		point[ 3] = Vec3.Set( 7, 1, 4);
		point[ 4] = Vec3.Set( 6, 9,10);
		point[ 5] = Vec3.Set(11, 2,10);
		point[ 6] = Vec3.Set(10, 1, 5);
		point[ 7] = Vec3.Set(13, 0, 3);
		point[ 8] = Vec3.Set(18, 4, 7);
		point[ 9] = Vec3.Set(21, 1, 0);
		point[10] = Vec3.Set(14, 6, 0);
		point[11] = Vec3.Set(11, 2,-4);
		point[12] = Vec3.Set( 6, 8,-1);
		point[13] = Vec3.Set( 0, 8, 3);
		point[14] = Vec3.Set( 0, 0, 9);
		point[15] = Vec3.Set(-6, 2, 6);
		point[16] = Vec3.Set(-11,2, 9);
		point[17] = Vec3.Set(-12,5, 4);
		// point[18] and point[19] repeat point[0] and point[1].
		point[18] = Vec3.Set(-8, 0,0);
		point[19] = Vec3.Set(-4, 8,-5);
		// As in the second course, the z factor (-90) is negative, and x and z use the same
		// magnitude.
		ScaleVector(point, Vec3.Set(90,60,-90), NUM_POINT);
		ScaleVector(point, Vec3.Set(COURSE_SCALE,COURSE_SCALE,COURSE_SCALE), NUM_POINT);
		AddVector(  point, Vec3.Set(0,15,0), NUM_POINT);
		CalcCenter();
		DefineSvec(point,slpot,NUM_POINT);
		
		// angle Theta
		angk[ 0] =   0;
		angk[ 1] =  20;
		angk[ 2] = -50;
		angk[ 3] =   0;
		angk[ 4] = 140;
		angk[ 5] = -20;
		angk[ 6] =   0;
		angk[ 7] = -90;
		angk[ 8] =   0;
		angk[ 9] =  70;
		angk[10] =   0;
		angk[11] =  90;
		angk[12] = 180;
		angk[13] = 180;
		angk[14] = 270;
		angk[15] = 360;
		angk[16] = 360;
		angk[17] = 380;
		// angk[18] and angk[19] are angk[0] and angk[1] plus 360 (0→360, 20→380), unlike the
		// earlier courses, where they match exactly.
		angk[18] = 360;
		angk[19] = 380;
		// With the negative factor, angk[17] = 380 would become about -6.629 as a product.
		ScaleAngle(angk, -0.017444445f, NUM_POINT);
		AddAngle(  angk, 0, NUM_POINT);
		DefineSang(angk,angs,NUM_POINT);

		// Course texture
		AutoCourseTexture(PointCount,texnum);

		// Road type, Land Size[xy xyv]
		InputType(0, Course.RoadType.WallVariant2);
		InputLand(0, 18,18, 0f,0f, 0.3f,0.3f);
		
		InputType(1, Course.RoadType.WallVariant1);
		// Segments 1 and 2 chain through size 10: segment 1 ends at 10 and segment 2 starts at 10.
		InputLand(1, 18,10, 0f,0f, 0.3f,0.2f);
		
		InputType(2, Course.RoadType.WallVariant1);
		InputLand(2, 10,18, 0f,0f, 0.2f,0.4f);
	
		InputType(3, Course.RoadType.WallVariant2);
		InputLand(3, 18,18, 0f,0f, 0.4f,0.4f);

		InputType(4, Course.RoadType.WallVariant2);
		InputLand(4, 18,12, 0f,0f, 0.4f,0.3f);
		
		InputType(5, Course.RoadType.WallVariant2);
		InputLand(5, 12,12, 0f,0f, 0.3f,0.3f);
		
		InputType(6, Course.RoadType.WallVariant1);
		InputLand(6, 12,18, 0f,0f, 0.3f,0.4f);
		
		InputType( 7, Course.RoadType.WallVariant2);
		InputLand( 7, 18,18, 0f,0f, 0.4f,0.4f);
		
		InputType( 8, Course.RoadType.WallVariant1);
		// Segments 8 and 9 are the only ones that use size 25, which is the second value of
		// segment 8 and the first of segment 9.
		InputLand( 8, 18,25, 0f,0f, 0.4f,0.5f);
		
		InputType( 9, Course.RoadType.WallVariant2);
		InputLand( 9, 25,18, 0f,0f, 0.5f,0.4f);
		
		InputType(10, Course.RoadType.WallVariant1);
		InputLand(10, 18,12, 0,0, 0.4f,0.3f);
		
		InputType(11, Course.RoadType.WallVariant2);
		InputLand(11, 12,12, 0f,0f, 0.3f,0.3f);
		
		InputType(12, Course.RoadType.WallVariant1);
		InputLand(12, 18,18, -5,0, 0.5f,0.5f);
		
		InputType(13, Course.RoadType.WallVariant2);
		InputLand(13, 18,18, 0,0, 0.5f,0.5f);
		
		InputType(14, Course.RoadType.WallVariant1);
		InputLand(14, 18,18, 0f,5f, 0.5f,0.5f);
		
		InputType(15, Course.RoadType.R_TUNN);
		// Segment 15 is this course's only R_TUNN segment and uses nonzero values (-2 and 3) in
		// its first two offset positions.
		InputLand(15, 12,12, -2,3, 0.5f,0.5f);
		
		InputType(16, Course.RoadType.WallVariant2);
		InputLand(16, 18,18, 0,0, 0.3f,0.3f);
		
		InputType(17, Course.RoadType.WallVariant2);
		InputLand(17, 18,18, 0,0, 0.3f,0.3f);

		InputType(18, Course.RoadType.WallVariant2);
		InputLand(18, 18,18, 0,0, 0.3f,0.3f);

		InputType(19, Course.RoadType.WallVariant2);
		InputLand(19, 18,18, 0,0, 0.3f,0.3f);
		
		InputType(20, Course.RoadType.WallVariant2);
		InputLand(20, 18,10, 0f,0f, 0.3f,0.2f);
		
		// Road Width
		ScaleWidth(width1, 1.28f, NUM_POINT);
		ScaleWidth(width2, 1.28f, NUM_POINT);
		
		// Road Param
		DefineLength();
		DefineFallLimit();
		DefineDiv();
		DefineTexture();
		
		// Effects
		effect.Clear();
		// Two Level2 entries share position 0.5 and size 0.25, one on the left and one on the
		// right.
		effect.Build(0.5f,0.25f, Effect.Position.Left, Effect.State.Level2);
		effect.Param(18,80, Effect.JmpVec);
		
		effect.Build(0.5f,0.25f, Effect.Position.Right, Effect.State.Level2);
		effect.Param(18,80, Effect.JmpVec);
		
		effect.Build(1.8f,0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18,80, Effect.SpdVec);
		
		effect.Build(2.1f,0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18,80, Effect.SpdVec);
		
		effect.Build(7.9f,0.6f, Effect.Position.Right, Effect.State.Level1);
		effect.Param(18,80, Effect.SpdVec);
		
		// Entries from 10.8 to 11.7 step by 0.3 and alternate Left, Right, Left, Right.
		effect.Build(10.8f,0.6f, Effect.Position.Left, Effect.State.Level1);
		effect.Param(18,80, Effect.SpdVec);
		
		effect.Build(11.1f,0.6f, Effect.Position.Right, Effect.State.Level1);
		effect.Param(18,80, Effect.SpdVec);
		
		effect.Build(11.4f,0.6f, Effect.Position.Left, Effect.State.Level1);
		effect.Param(18,80, Effect.SpdVec);
		
		effect.Build(11.7f,0.6f, Effect.Position.Right, Effect.State.Level1);
		effect.Param(18,80, Effect.SpdVec);
		
		effect.Build(15.95f,0.6f, Effect.Position.Center, Effect.State.Level2);
		effect.Param(18,80, Effect.JmpVec);

		effect.Optimize(this);
		
		// Object Layout
		int      area_i = 0; float[] area_k = new float[2];
		// Building layout uses the same zero area arguments as the other two courses.
		Auto_Build(DEFAULT_BLD, area_i,area_k);
		
		int      num_gate = 11;
		// Eleven gate positions in ascending order, matching num_gate and the eleven types below.
		float[] gate_sk = new float[]{2.1f,3,3.8f,5.1f,7.3f,9.0f,9.5f,10,11.9f,14.2f,14.8f};
		int[]   gate_ty = new int[]   {1,2,2,1,0,2,2,2,1,0,0};
		Auto_Gate(num_gate,gate_sk,gate_ty);
		
		// Start
		start_pos = CalcStartPos(-100);
		// The start offset passed to CalcStartPos differs per course (50, -50, -100). In every
		// course, the first argument to CalcBasisTim is larger than the second (here 6770 and
		// 5795).
		rival_top = CalcRivalPos(start_pos,0);
		
		// Rank
		basis_tim = CalcBasisTim(6770,5795);
	}
}
