/*
 * Builds three looping race courses and answers geometry queries about any position on them. Each
 * CourseDef method fills the shared point, angk, width and land arrays. It derives slpot and angs
 * from them, then adds effects, scenery buildings, gates, the start position and timing. The order
 * matters because Auto_Build and CalcRivalPos read values set by earlier steps. A position is a
 * TrackPoint whose Index picks a segment and whose Fraction runs along it. GetPoint and GetMatrix
 * evaluate one quadratic curve per segment, and the other getters add width, height, banking or a
 * level ground frame on top of that curve.
 */
using UnityEngine;

public partial class Course : MonoBehaviour {

	/// <summary>
	/// Defines an 18-point course. Keep the steps in this order: DefineSvec reads the points only
	/// after they are scaled and shifted, and Auto_Build samples the finished curve.
	/// </summary>
	void	CourseDef273()
	{
		PointCount		= 18;			TrackPoint.SetLimit(PointCount);

		point[0]	= Vec3.Set(  -8,   0,    0);
		point[1]	= Vec3.Set(  -4,   8,   -5);
		point[2]	= Vec3.Set(   2,   2,   -5);
		point[3]	= Vec3.Set(   7,   1,    4);
		point[4]	= Vec3.Set(   6,   9,   10);
		point[5]	= Vec3.Set(  11,   2,   10);
		point[6]	= Vec3.Set(  10,   1,    5);
		point[7]	= Vec3.Set(  13,   0,    3);
		point[8]	= Vec3.Set(  18,   3,    7);
		point[9]	= Vec3.Set(  21,   1,    0);
		point[10]	= Vec3.Set(  14,   6,    0);
		point[11]	= Vec3.Set(  11,   2,   -4);
		point[12]	= Vec3.Set(   6,   8,   -1);
		point[13]	= Vec3.Set(   0,   8,    3);
		point[14]	= Vec3.Set(   0,   0,    9);
		point[15]	= Vec3.Set(  -6,   2,    6);
		point[16]	= Vec3.Set( -11,   2,    9);
		point[17]	= Vec3.Set( -12,   5,    4);
		// The two copies past the last real point let GetPoint, which reads point[Index+1] and
		// slpot[Index+1], evaluate the closing segment from point 17 back to point 0 without
		// wrapping the index.
		point[18]	= point[0];
		point[19]	= point[1];
		// AddVector runs after both ScaleVector calls, so its vertical offset is not passed
		// through the factor of 80 or COURSE_SCALE.
		ScaleVector	(point, Vec3.Set(80,80,80), NUM_POINT);
		ScaleVector	(point, Vec3.Set(COURSE_SCALE,COURSE_SCALE,COURSE_SCALE), NUM_POINT);
		AddVector	(point, Vec3.Set(0,15,0), NUM_POINT);
		CalcCenter	();
		// GetPoint uses slpot as each segment's end values and point as its middle control, so a
		// point changed after this line no longer matches slpot.
		DefineSvec	(point, slpot, NUM_POINT);

		// GetMatrix rolls the track frame about its forward axis by a curve built from these
		// values, so they set the banking. angk[18] and angk[19] are angk[0] and angk[1] plus 360,
		// continuing on from 390 at point 17 rather than dropping back toward 0 on the closing
		// segment.
		angk[0]		=    0;
		angk[1]		=    20;
		angk[2]		=    -50;
		angk[3]		=    0;
		angk[4]		=    140;
		angk[5]		=    -20;
		angk[6]		=    0;
		angk[7]		=    -90;
		angk[8]		=    0;
		angk[9]		=    70;
		angk[10]		=    0;
		angk[11]		=    90;
		angk[12]		=    180;
		angk[13]		=    180;
		angk[14]		=    270;
		angk[15]		=    360;
		angk[16]		=    360;
		angk[17]		=    390;
		angk[18]		=    360;
		angk[19]		=    380;
		ScaleAngle	(angk, 0.017444445f, NUM_POINT);
		AddAngle	(angk,  0,            NUM_POINT);
		// GetMatrix uses angs as the roll at segment ends and angk as the middle control, the same
		// way GetPoint pairs slpot with point.
		DefineSang	(angk, angs, NUM_POINT);
		
		AutoCourseTexture(PointCount, texnum);

		// Indices 18 to 20 repeat index 0 exactly, so entries read past the last real point match
		// the start of the loop.
		InputType	(  0, RoadType.WallVariant2);
		InputLand	(  0, 18, 18, 0, 0, 0.3f, 0.3f);
		InputType	(  1, RoadType.WallVariant1);
		InputLand	(  1, 18, 12, 0, 0, 0.3f, 0.3f);
		InputType	(  2, RoadType.WallVariant1);
		InputLand	(  2, 12, 22, 0, 0, 0.3f, 0.3f);
		InputType	(  3, RoadType.WallVariant1);
		InputLand	(  3, 22, 18, 0, 0, 0.3f, 0.3f);
		InputType	(  4, RoadType.WallVariant2);
		InputLand	(  4, 18, 10, 0, 0, 0.3f, 0.3f);
		InputType	(  5, RoadType.WallVariant2);
		InputLand	(  5, 18, 13, -7, 0, 0.2f, 0.1f);
		InputType	(  6, RoadType.WallVariant1);
		InputLand	(  6, 13, 8, 0, 0, 0.1f, 0);
		InputType	(  7, RoadType.WallVariant2);
		InputLand	(  7, 25, 25, -5, 0, 0.3f, 0.3f);
		InputType	(  8, RoadType.WallVariant2);
		InputLand	(  8, 25, 15, 0, 0, 0.3f, 0.3f);
		InputType	(  9, RoadType.WallVariant2);
		InputLand	(  9, 15, 20, 0, 0, 0.3f, 0.3f);
		InputType	( 10, RoadType.WallVariant1);
		InputLand	( 10, 20, 21, 0, 0, 0.3f, 0.3f);
		InputType	( 11, RoadType.WallVariant2);
		InputLand	( 11, 21, 10, 0, 5, 0.3f, 0.3f);
		InputType	( 12, RoadType.WallVariant3);
		InputLand	( 12, 21, 12, 0, 0, 0.4f, 0.4f);
		InputType	( 13, RoadType.WallVariant3);
		InputLand	( 13, 12, 18, 0, 0, 0.4f, 0.4f);
		InputType	( 14, RoadType.WallVariant2);
		InputLand	( 14, 18, 10, 0, 4, 0.4f, 0.4f);
		InputType	( 15, RoadType.R_TUNN);
		InputLand	( 15, 22, 19, 0, 0, 0.3f, 0.3f);
		InputType	( 16, RoadType.R_TUNN);
		InputLand	( 16, 19, 16, 0, 5, 0.3f, 0.3f);
		InputType	( 17, RoadType.WallVariant2);
		InputLand	( 17, 18, 18, 0, 0, 0.3f, 0.3f);
		InputType	( 18, RoadType.WallVariant2);
		InputLand	( 18, 18, 18, 0, 0, 0.3f, 0.3f);
		InputType	( 19, RoadType.WallVariant2);
		InputLand	( 19, 18, 18, 0, 0, 0.3f, 0.3f);
		InputType	( 20, RoadType.WallVariant2);
		InputLand	( 20, 18, 18, 0, 0, 0.3f, 0.3f);

		// Both width arrays get the same factor, so the blend that GetWidth and GetWide compute
		// between them keeps its shape; a value of 10 becomes 12.8.
		ScaleWidth(width1, 1.28f, NUM_POINT);
		ScaleWidth(width2, 1.28f, NUM_POINT);

		DefineLength();
		DefineFallLimit();
		DefineDiv();
		DefineTexture();

		// Each Build is configured by the Param call directly after it. Keep those pairs together
		// when editing, and keep Optimize after the last pair.
		effect.Clear();
		effect.Build(0.5f, 0.2f, Effect.Position.Left, Effect.State.Level2);
		effect.Param(18, 80, Effect.JmpVec);
		effect.Build(0.5f, 0.2f, Effect.Position.Right, Effect.State.Level2);
		effect.Param(18, 80, Effect.JmpVec);
		effect.Build(1.5f, 0.8f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(2.1f, 0.8f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(6.95f, 0.5f, Effect.Position.Center, Effect.State.Level2);
		effect.Param(18, 80, Effect.JmpVec);
		effect.Build(9, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(10.4f, 0.5f, Effect.Position.Right, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(12.6f, 0.5f, Effect.Position.Left, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(17.3f, 0.8f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);

		effect.Optimize(this);

		// With area_i at 0, Auto_Build's exclusion loop never runs and area_k is not read. A
		// nonzero area_i needs two floats per area, a lower and an upper position.
		int		area_i		=  0;
		float[]	area_k		= new float[2];
		Auto_Build(DEFAULT_BLD, area_i, area_k);

		// gate_num equals the length of gate_sk and gate_ty, 9 here, so keep all three in step.
		// Every gate_sk value rises and stays below PointCount.
		int			gate_num	= 9;
		float[]		gate_sk		= new float[] { 1.8f, 2.6f, 4.2f, 5.8f, 8.9f, 9.4f, 11.4f, 11.8f, 14.5f };
		int[]		gate_ty		= new int[]   { 1, 2, 2, 1, 0, 0, 2, 2, 2 };
		Auto_Gate	(gate_num, gate_sk, gate_ty);

		// CalcRivalPos takes start_pos, so CalcStartPos must run first.
		start_pos	= CalcStartPos	(-50);
		rival_top	= CalcRivalPos	(start_pos, 0);
		basis_tim	= CalcBasisTim	(6521, 5508);
	}

	/// <summary>
	/// Defines a 14-point course with the same step order as CourseDef273. Its y factor of 50,
	/// against 88 for x and z, gives smaller height changes relative to the ground layout.
	/// </summary>
	void	CourseDef274()
	{
		PointCount = 14;			TrackPoint.SetLimit(PointCount);

		point[0]	= Vec3.Set(  -5,   0,   10);
		point[1]	= Vec3.Set(   0,   1,   10);
		point[2]	= Vec3.Set(   5,   3,   10);
		point[3]	= Vec3.Set(  10,   6,   12);
		point[4]	= Vec3.Set(  14,   0,    7);
		point[5]	= Vec3.Set(  11,   0,    3);
		point[6]	= Vec3.Set(  14,   2,    0);
		point[7]	= Vec3.Set(  10,   1,   -3);
		point[8]	= Vec3.Set(   5,   1,    0);
		point[9]	= Vec3.Set(   0,   4,   -3);
		point[10]	= Vec3.Set(  -1,   0.5f,   -7);
		point[11]	= Vec3.Set(  -9,   1,   -4);
		point[12]	= Vec3.Set(  -6,   4,    0);
		point[13]	= Vec3.Set(  -9,   1,    5);
		// These copies close the loop for GetPoint's Index+1 reads. Unlike CourseDef273, angk[14]
		// and angk[15] below equal angk[0] and angk[1] with no added offset.
		point[14]	= point[0];
		point[15]	= point[1];
		ScaleVector	(point, Vec3.Set(88,50,88), NUM_POINT);
		ScaleVector	(point, Vec3.Set(COURSE_SCALE,COURSE_SCALE,COURSE_SCALE), NUM_POINT);
		AddVector	(point, Vec3.Set(0,30,0), NUM_POINT);
		CalcCenter	();
		DefineSvec	(point, slpot, NUM_POINT);

		angk[0]		=    0;
		angk[1]		=    0;
		angk[2]		=    0;
		angk[3]		=    -20;
		angk[4]		=    100;
		angk[5]		=    30;
		angk[6]		=    70;
		angk[7]		=    0;
		angk[8]		=    60;
		angk[9]		=    110;
		angk[10]	=    180;
		angk[11]	=    100;
		angk[12]	=    -20;
		angk[13]	=    40;
		angk[14]	=    0;
		angk[15]	=    0;
		ScaleAngle	(angk, 0.017444445f, NUM_POINT);
		AddAngle	(angk,  0,            NUM_POINT);
		DefineSang	(angk, angs, NUM_POINT);

		AutoCourseTexture(PointCount, texnum);

		InputType	(  0,	RoadType.WallVariant1);
		InputLand	(  0,	12,	15,	0,	 5, 0.2f, 0.2f);
		InputType	(  1,	RoadType.WallVariant2);
		InputLand	(  1,	20,	10,	0,	 2, 0.3f, 0.3f);
		InputType	(  2,	RoadType.R_TUNN);
		InputLand	(  2,	18,	10,	0,	 0, 0.3f, 0.3f);
		InputType	(  3,	RoadType.R_RAIL);
		InputLand	(  3,	12,	12,	5,	10, 0,	 0	);
		InputType	(  4,	RoadType.WallVariant3);
		InputLand	(  4,	18,	15,	0,	 0, 0.3f, 0.2f);
		InputType	(  5,	RoadType.WallVariant3);
		InputLand	(  5,	15,	12,	0,	 5, 0.2f, 0.1f);
		InputType	(  6,	RoadType.WallVariant2);
		InputLand	(  6,	15,	15,	0,	 5, -0.2f, -0.2f);
		InputType	(  7,	RoadType.WallVariant2);
		InputLand	(  7,	18,	12,	0,	 0, 0,	 0	);
		InputType	(  8,	RoadType.WallVariant2);
		InputLand	(  8,	12,	18,	0,	 0, 0,	 0	);
		InputType	(  9,	RoadType.WallVariant1);
		InputLand	(  9,	18,	18,	0,	 0, 0,	 0	);
		InputType	( 10,	RoadType.WallVariant2);
		InputLand	( 10,	18,	15,	0,	 0, 0,	 0	);
		InputType	( 11,	RoadType.WallVariant3);
		InputLand	( 11,	18,	18, -8,	 0, 0.2f, 0.2f);
		InputType	( 12,	RoadType.R_TUNN);
		InputLand	( 12,	16,	10, -4,	 4, 0,	 0	);
		InputType	( 13,	RoadType.WallVariant1);
		InputLand	( 13,	15,	12,	0,	 0, 0.2f, 0.2f);
		// Indices 14 and 15 repeat indices 0 and 1 exactly, covering the wrap-around entries.
		InputType	( 14,	RoadType.WallVariant1);
		InputLand	( 14,	12,	15,	0,	 5, 0.2f, 0.2f);
		InputType	( 15,	RoadType.WallVariant2);
		InputLand	( 15,	20,	10,	0,	 2, 0.3f, 0.3f);

		ScaleWidth(width1, 1.28f, NUM_POINT);
		ScaleWidth(width2, 1.28f, NUM_POINT);

		DefineLength();
		DefineFallLimit();
		DefineDiv();
		DefineTexture();

		effect.Clear();
		effect.Build(0.2f, 0.8f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(0.5f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(0.9f, 0.4f, Effect.Position.Center, Effect.State.Level2);
		effect.Param(18, 80, Effect.JmpVec);
		effect.Build(1.5f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(6.6f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(7.7f, 0.8f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(8.2f, 0.5f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(9.8f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(10.1f, 0.4f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(11.95f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(13.7f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);

		effect.Optimize(this);

		int		area_i		=  0;
		float[]	area_k		= new float[2];
		Auto_Build(DEFAULT_BLD, area_i, area_k);

		// 11 entries each in gate_sk and gate_ty, all below PointCount.
		int			gate_num	= 11;
		float[]		gate_sk		= new float[] { 0.8f, 4.2f, 4.7f, 5.2f, 6.4f, 7.4f, 8.0f, 8.6f, 9.2f, 9.8f, 10.4f};
		int[]		gate_ty		= new int[]   { 0, 2, 2, 2, 1, 2, 2, 2, 2, 2, 2 };
		Auto_Gate	(gate_num, gate_sk, gate_ty);

		start_pos	= CalcStartPos	(0);
		rival_top	= CalcRivalPos	(start_pos, 0);
		basis_tim	= CalcBasisTim	(4183, 3554);
	}

	/// <summary>
	/// Defines a 16-point course. Its z factor is -170 and its ScaleAngle factor is negative, the
	/// only sign flips among the three courses. Changing one of those signs without the other
	/// reverses the bank relative to the turns.
	/// </summary>
	void CourseDef275()
	{
		PointCount = 16;			TrackPoint.SetLimit(PointCount);

		point[0]	= Vec3.Set(3,1,0);
		point[1]	= Vec3.Set(3,1,4);
		point[2]	= Vec3.Set(4,0,6.5f);
		point[3]	= Vec3.Set(1,3,7.5f);
		point[4]	= Vec3.Set(-2,2,5.5f);
		point[5]	= Vec3.Set(-1,0,3);
		point[6]	= Vec3.Set(-3.5f,1,2);
		point[7]	= Vec3.Set(-6,3,3);
		point[8]	= Vec3.Set(-7.5f,1,1);
		point[9]	= Vec3.Set(-6.5f,1,-1);
		point[10]	= Vec3.Set(-5.5f,4,-3);
		point[11]	= Vec3.Set(-5,5,-4);
		point[12]	= Vec3.Set(-2,2,-6);
		point[13]	= Vec3.Set(0,4,-3.5f);
		point[14]	= Vec3.Set(5,0,-4);
		point[15]	= Vec3.Set(6,2,-1);
		// Copies the first two points to close the loop, as in the other courses.
		point[16]	= point[0];
		point[17]	= point[1];
		ScaleVector	(point, Vec3.Set(170,60,-170), NUM_POINT);
		ScaleVector	(point, Vec3.Set(COURSE_SCALE,COURSE_SCALE,COURSE_SCALE), NUM_POINT);
		AddVector	(point, Vec3.Set(0,5,0), NUM_POINT);
		CalcCenter	();
		DefineSvec	(point, slpot, NUM_POINT);

		angk[0]		=    0;
		angk[1]		=    20;
		angk[2]		=    -40;
		angk[3]		=    0;
		angk[4]		=    -70;
		angk[5]		=    30;
		angk[6]		=    0;
		angk[7]		=    0;
		angk[8]		=    -10;
		angk[9]		=    0;
		angk[10]		=    0;
		angk[11]	=    0;
		angk[12]	=    0;
		angk[13]	=    20;
		angk[14]	=    -120;
		angk[15]	=    -120;
		angk[16]	=    0;
		angk[17]	=    20;
		ScaleAngle	(angk, -0.017444445f, NUM_POINT);
		AddAngle	(angk,  0,            NUM_POINT);
		DefineSang	(angk, angs, NUM_POINT);

		AutoCourseTexture(PointCount, texnum);

		InputType	(  0,	RoadType.WallVariant1);
		InputLand	(  0,	18,	18,	0,	5, 0.3f, 0.3f);
		InputType	(  1,	RoadType.WallVariant2);
		InputLand	(  1,	18,	18,	0,	5, 0.3f, 0.3f);
		InputType	(  2,	RoadType.WallVariant1);
		InputLand	(  2,	18,	18,	0,	0, 0.3f, 0.3f);
		InputType	(  3,	RoadType.R_RAIL);
		InputLand	(  3,	16,	12,	5,	5, 0,	0	);
		InputType	(  4,	RoadType.R_FLAT);
		InputLand	(  4,	18,	10,	0,	5, 0.3f, 0.3f);
		InputType	(  5,	RoadType.WallVariant2);
		InputLand	(  5,	12,	8,	0,	0, 0,	0	);
		InputType	(  6,	RoadType.R_NONE);
		InputLand	(  6,	8,	12,	0,	0, 0,	0	);
		InputType	(  7,	RoadType.R_NONE);
		InputLand	(  7,	12,	15,	0,	0, 0,	0	);
		InputType	(  8,	RoadType.R_RAIL);
		InputLand	(  8,	15,	15,	5,	10, 0,	0	);
		InputType	(  9,	RoadType.R_FLAT);
		InputLand	(  9,	10,	6,	0,	0, 0.3f, 0.3f);
		InputType	( 10,	RoadType.R_NONE);
		InputLand	( 10,	6,	10,	0,	0, 0,	0	);
		InputType	( 11,	RoadType.R_FLAT);
		InputLand	( 11,	10,	16,	0,	5, -0.1f,	-0.1f	);
		InputType	( 12,	RoadType.WallVariant1);
		InputLand	( 12,	15,	15,	-5,	5, 0.4f, 0.4f);
		InputType	( 13,	RoadType.R_FLAT);
		InputLand	( 13,	15,	15,	0,	0, 0.4f, 0.4f);
		InputType	( 14,	RoadType.R_RAIL);
		InputLand	( 14,	15,	15,	5,	15, 0,	0	);
		InputType	( 15,	RoadType.R_FLAT);
		InputLand	( 15,	18,	18,	0,	0, 0.3f, 0.3f);
		InputType	( 16,	RoadType.WallVariant1);
		InputLand	( 16,	18,	18,	0,	5, 0.3f, 0.3f);
		InputType	( 17,	RoadType.WallVariant2);
		InputLand	( 17,	18,	18,	0,	5, 0.3f, 0.3f);

		ScaleWidth(width1, 1.28f, NUM_POINT);
		ScaleWidth(width2, 1.28f, NUM_POINT);

		DefineLength();
		DefineFallLimit();
		DefineDiv();
		DefineTexture();

		effect.Clear();
		effect.Build(0.2f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(0.5f, 0.4f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(1.95f, 0.6f, Effect.Position.Center, Effect.State.Level2);
		effect.Param(18, 80, Effect.JmpVec);
		effect.Build(2.7f, 0.4f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(5.95f, 1.0f, Effect.Position.Center, Effect.State.Level2);
		// The Param calls for these two jumps pass JmpVec scaled by 1.2 and 2.5 instead of the
		// plain value used elsewhere.
		effect.Param(18, 80, Effect.JmpVec*1.2f);
		effect.Build(9.95f, 1.0f, Effect.Position.Center, Effect.State.Level2);
		effect.Param(18, 80, Effect.JmpVec*2.5f);
		effect.Build(12.6f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		effect.Build(13.1f, 0.6f, Effect.Position.Center, Effect.State.Level1);
		effect.Param(18, 80, Effect.SpdVec);
		// The two Spec entries take a full TrackPoint and a box size instead of a position and a
		// length. Their Param takes a second TrackPoint and a factor rather than a vector.
		TrackPoint		rv; Vec3 vlen;
		rv		= TrackPoint.Set(6,0.2f,0, 20);		vlen	= Vec3.Set(20,10,2);
		effect.Build(rv, vlen, Effect.State.Spec);
		effect.Param(160, 160, TrackPoint.Set(7,0,20), 0.4f);
		rv		= TrackPoint.Set(7,0.2f,0, 15);		vlen	= Vec3.Set(20,10,2);
		effect.Build(rv, vlen, Effect.State.Spec);
		effect.Param(140, 140, TrackPoint.Set(7.9f,0,20), 0.4f);

		effect.Optimize(this);

		int		area_i		=  0;
		float[]	area_k		= new float[2];
		Auto_Build(DEFAULT_BLD, area_i, area_k);

		int			gate_num	= 8;
		float[]		gate_sk		= new float[] { 2.6f, 5.3f, 6.7f, 8.2f, 8.6f, 12.5f, 14.3f, 14.8f};
		int[]		gate_ty		= new int[]   { 0, 0, 0, 2, 2, 1, 2, 2 };
		Auto_Gate	(gate_num, gate_sk, gate_ty);

		start_pos	= CalcStartPos	(50);
		rival_top	= CalcRivalPos	(start_pos, 0);
		basis_tim	= CalcBasisTim	(4765, 4073);
	}
	
	void CourseDef111() {}
	void CourseDef112() {}
	void CourseDef113() {}
	void CourseDef114() {}
	void CourseDef115() {}
	void CourseDef116() {}

	void CourseDef121() {}
	void CourseDef122() {}
	void CourseDef123() {}
	void CourseDef124() {}
	void CourseDef125() {}
	void CourseDef126() {}

	void CourseDef131() {}
	void CourseDef132() {}
	void CourseDef133() {}
	void CourseDef134() {}
	void CourseDef135() {}
	void CourseDef136() {}

	void CourseDef141() {}
	void CourseDef142() {}
	void CourseDef143() {}
	void CourseDef144() {}
	void CourseDef145() {}
	void CourseDef146() {}

	void CourseDef151() {}
	void CourseDef152() {}
	void CourseDef153() {}
	void CourseDef154() {}
	void CourseDef155() {}
	void CourseDef156() {}

	void CourseDef161() {}
	void CourseDef162() {}
	void CourseDef163() {}
	void CourseDef164() {}
	void CourseDef165() {}
	void CourseDef166() {}

	void CourseDefR11() {}
	void CourseDefR12() {}
	void CourseDefR13() {}
	void CourseDefR14() {}

	void CourseDefR21() {}
	void CourseDefR22() {}
	void CourseDefR23() {}
	void CourseDefR24() {}

	void CourseDefR31() {}
	void CourseDefR32() {}
	void CourseDefR33() {}
	void CourseDefR34() {}

	/// <summary>
	/// Quadratic Bezier from slpot[Index] to slpot[Index+1], with point[Index+1] as the control,
	/// since 1-t-s equals 2f(1-f). At Fraction 0 it returns slpot[Index]; at 1 it returns
	/// slpot[Index+1]; at 0.5 it returns 0.5*point plus 0.25 times each slpot.
	/// </summary>
	public Vec3 GetPoint(TrackPoint rv)
	{
		float s = rv.Fraction*rv.Fraction;
		float t = (1-rv.Fraction)*(1-rv.Fraction);
		return point[rv.Index+1] + (slpot[rv.Index+0]-point[rv.Index+1])*t + (slpot[rv.Index+1]-point[rv.Index+1])*s;
	}
	/// <summary>
	/// Offsets the curve point by Depth sideways and Height straight up in the level frame from
	/// GetMatrixG, ignoring slope and bank. Here Depth is a world distance; Auto_Build relies on
	/// that.
	/// </summary>
	public Vec3 GetPointG(TrackPoint rv)
	{
		Vec3	vls  = GetPoint(rv);
		Matrix3	mls  = GetMatrixG(rv);
		Vec3	aft  = mls.Trans(Vec3.Set(rv.Depth, rv.Height, 0));
		return	vls + aft;
	}
	/// <summary>
	/// Here Depth scales the width through GetWidth rather than being a distance. The offset is
	/// taken in the banked frame from GetMatrix, lifted to the road surface by GetHeight plus
	/// rv.Height.
	/// </summary>
	public Vec3 GetPointB(TrackPoint rv)
	{
		Vec3	vls  = GetPoint(rv);
		Matrix3	mls  = GetMatrix(rv);
		Vec3	aft  = mls.Trans(Vec3.Set(GetWidth(rv), GetHeight(rv)+rv.Height, 0));
		return	vls + aft;
	}
	/// <summary>
	/// The tangent comes from a forward difference of 0.001 in Fraction on the same segment; at
	/// Fraction 1 the curve formula is evaluated slightly past its end. X is world up crossed with
	/// the tangent, and Y completes the frame.
	/// </summary>
	public Matrix3 GetMatrix(TrackPoint rv)
	{
		TrackPoint		rf		= TrackPoint.Set(rv.Index, rv.Fraction + 0.001f, rv.Depth, 0);
		Vec3	vf		= GetPoint(rf) - GetPoint(rv);
		Matrix3	tmp		= new Matrix3();
		tmp.ColumnZ			= vf;
		tmp.ColumnZ.Normalize();
		tmp.ColumnX			= Vec3.Cross(Vec3.Set(0,1,0), tmp.ColumnZ);
		tmp.ColumnX.Normalize();
		tmp.ColumnY			= Vec3.Cross(tmp.ColumnZ, tmp.ColumnX);
		tmp.ColumnY.Normalize();

		// The roll uses the same weights as GetPoint: the angs values at the segment ends, with
		// angk[Index+1] as the control.
		float s = rv.Fraction*rv.Fraction;
		float t = (1-rv.Fraction)*(1-rv.Fraction);
		float angi = angk[rv.Index+1] + (angs[rv.Index+0]-angk[rv.Index+1])*t + (angs[rv.Index+1]-angk[rv.Index+1])*s;
		tmp = Matrix3.Multi(Matrix3.RotateZ(angi), tmp);

		return	tmp;
	}
	/// <summary>
	/// The frame from GetMatrix before the roll is applied: it follows direction and slope but
	/// never banks.
	/// </summary>
	public Matrix3 GetMatrixT(TrackPoint rv)
	{
		TrackPoint		rf		= TrackPoint.Set(rv.Index, rv.Fraction + 0.001f, rv.Depth, 0);
		Vec3	vf		= GetPoint(rf) - GetPoint(rv);
		Matrix3	tmp		= new Matrix3();
		tmp.ColumnZ			= vf;
		tmp.ColumnZ.Normalize();
		tmp.ColumnX			= Vec3.Cross(Vec3.Set(0,1,0), tmp.ColumnZ);
		tmp.ColumnX.Normalize();
		tmp.ColumnY			= Vec3.Cross(tmp.ColumnZ, tmp.ColumnX);
		tmp.ColumnY.Normalize();

		return	tmp;
	}
	/// <summary>
	/// Builds a frame on the road's cross-section surface. Bf steps 0.001 along the segment, and
	/// its z of length*0.001 pairs with that step. Bm steps 0.01 across in Depth. The result is
	/// then composed with the banked frame from GetMatrix.
	/// </summary>
	public	Matrix3 GetMatrixB(TrackPoint rv)
	{
		Vec3	Bv0		= Vec3.Set(GetWidth(rv), GetHeight(rv), 0);
		TrackPoint		rf		= TrackPoint.Set(rv.Index, rv.Fraction + 0.001f, rv.Depth, 0);
		Vec3	Bf		= Vec3.Set(GetWidth(rf), GetHeight(rf), length[rv.Index]*0.001f)- Bv0;
		TrackPoint		rm		= TrackPoint.Set(rv.Index, rv.Fraction, rv.Depth + 0.01f, 0);
		Vec3	Bm		= Vec3.Set(GetWidth(rm), GetHeight(rm), 0) - Bv0;
		Matrix3	Tmp		= new Matrix3();
		Tmp.ColumnZ			= Bf;
		Tmp.ColumnZ.Normalize();
		Tmp.ColumnY			= Vec3.Cross(Tmp.ColumnZ, Bm);
		Tmp.ColumnY.Normalize();
		Tmp.ColumnX			= Vec3.Cross(Tmp.ColumnY, Tmp.ColumnZ);
		Tmp.ColumnX.Normalize();
		Tmp				= Matrix3.Multi(Tmp, GetMatrix(rv));
		return	Tmp;
	}
	/// <summary>
	/// Level frame: Y is world up, Z is the tangent with its y dropped, and X equals Y cross Z.
	/// This matches the convention of GetMatrix, so sideways offsets point the same way in both.
	/// </summary>
	public	Matrix3 GetMatrixG(TrackPoint rv)
	{
		TrackPoint		rf		= TrackPoint.Set(rv.Index + rv.Fraction + 0.001f, rv.Depth, rv.Height);
		Vec3	vf		= GetPoint(rf) - GetPoint(rv);

		Matrix3	tmp		= new Matrix3();
		tmp.ColumnY			= Vec3.Set(0,1,0);

		tmp.ColumnZ.x		= vf.x;
		tmp.ColumnZ.y		= 0;
		tmp.ColumnZ.z		= vf.z;
		tmp.ColumnZ.Normalize();

		tmp.ColumnX.x		= vf.z;
		tmp.ColumnX.y		= 0;
		tmp.ColumnX.z		= -vf.x;
		tmp.ColumnX.Normalize();

		return	tmp;
	}
	/// <summary>
	/// Linear blend of the two widths, times Depth. With width1 20, width2 10, Fraction 0.25 and
	/// Depth -1: 15+2.5 = 17.5, giving -17.5.
	/// </summary>
	public	float GetWidth(TrackPoint rv)
	{
		return	(width1[rv.Index]*(1.0f-rv.Fraction) + width2[rv.Index]*rv.Fraction) * rv.Depth;
	}
	/// <summary>
	/// Depth is mapped to x from 0 to 1, clamped, and the weight (1-x)^2+x^2 is 1 at Depth ±1 and
	/// 0.5 at Depth 0. So the edges sit at height and the centre sits halfway between holl and
	/// height.
	/// </summary>
	public	float GetHeight(TrackPoint rv)
	{
		float height =  height1[rv.Index]*(1.0f-rv.Fraction) + height2[rv.Index]*rv.Fraction;
		float holl	 =  holl1[rv.Index]*(1.0f-rv.Fraction)    + holl2[rv.Index]*rv.Fraction;
		float x      =  0.5f*(rv.Depth+1);
		
		if (x < 0) x = 0;
		if (x > 1) x = 1;
		
		return	holl + (height - holl) * ((1.0f-x)*(1.0f-x)+(x)*(x));
	}
	/// <summary>
	/// Same blend as GetWidth, but for an index and fraction given directly and without Depth.
	/// </summary>
	public	float GetWide(int ik, float sk)
	{
		return	width1[ik]*(1.0f-sk) + width2[ik]*sk;
	}
	/// <summary>
	/// Equals (holl-height) times one minus the GetHeight weight: 0 at the edges and half the
	/// difference at Depth 0.
	/// </summary>
	public	float GetHole(TrackPoint rv)
	{
		float	height =  height1[rv.Index]*(1.0f-rv.Fraction) + height2[rv.Index]*rv.Fraction;
		return	GetHeight(rv) - height;
	}

	/// <summary>
	/// Tries 200 random positions beside the track and keeps those clear of excluded areas, earlier
	/// buildings and the centre line, stopping at bnum. At most 200 are kept, so wpos never fills
	/// its 1000 slots.
	/// </summary>
	void Auto_Build(int bnum, int areai, float[] areak)
	{
		int		i,j;
		float	x_p, width;
		float	angle;

		TrackPoint	rv;
		Vec3	pos;
		Vec3	vec;
		Matrix3	mat;

		Vec3[]	wpos = new Vec3[1000];
		int		wnum = 0;
		Rand.Reset();

		for (int k=0; k<200; k++) {
			x_p		= PointCount * Rand.NextFloat();
			// Splits x_p into segment index and fraction, so the base offset is the track width at
			// that spot.
			width	= GetWide(Mathf.FloorToInt(x_p), x_p - Mathf.Floor(x_p));
			width	+= 700 * Rand.NextFloat();								// 入数えごとに幅を微調整
			// The check uses != 0 so that a negative odd draw also picks the positive side.
			if (Rand.NextInt()%2!=0)	{ rv = TrackPoint.Set(x_p,  width, 0); }
			else				{ rv = TrackPoint.Set(x_p, -width, 0); }
			pos		= GetPointG(rv);
			pos.y	= 0;
			angle	= 6.28f*Rand.NextFloat();
			mat		= Matrix3.RotateY(angle);

			i		= 0;
			for (i=0; i<areai; i++)
				if (areak[i*2] < x_p && x_p < areak[i*2+1])
					break;
			if (i < areai)
				continue;

			// Buildings must be at least 250 apart, measured on the ground plane since pos.y is 0.
			for (i=0; i<wnum; i++)
			{
				vec	 = wpos[i]-pos;
				if (vec.Length() < 250)
					{ break; }
			}
			if (i < wnum)
				continue;

			// Checks 20 samples per segment (fractions 0 to 0.95) of the centre line, in
			// horizontal distance; the cost is up to PointCount*20 GetPointG calls per attempt.
			for (i=0; i<PointCount; i++)
			{
				for (j=0; j<20; j++)
				{
					vec  = GetPointG(TrackPoint.Set(i, j/20.0f, 0, 0));
					vec.y= 0;
					vec -= pos;
					if (vec.Length() < 150)
						{ break; }
				}
				if (j < 20)
					break;
			}
			if (i < PointCount)
				continue;

			// MeshBuild needs at least four entries for this index.
			i = Rand.NextInt() % 4;
			GameObject obj = Instantiate(MeshBuild[i]);
			obj.transform.position = new Vector3(pos.x, pos.y, pos.z);
			// Unity's LookRotation takes the negated ColumnY of the random yaw matrix as forward
			// and its ColumnZ as up.
			obj.transform.rotation = Quaternion.LookRotation(new Vector3(-mat.ColumnY.x, -mat.ColumnY.y, -mat.ColumnY.z), new Vector3(mat.ColumnZ.x, mat.ColumnZ.y, mat.ColumnZ.z));

			wpos[wnum] = pos;
			wnum++;
			// The count is checked only after a placement, so one building is still placed when
			// bnum is 0 or less.
			if (wnum >= bnum)
				break;
		}
	}
}
