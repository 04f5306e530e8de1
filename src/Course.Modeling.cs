//---------------------------------------------
//
// Course.Modeling.cs
// コースモデリング
//
//---------------------------------------------
using UnityEngine;

//---------------------------------------------
// GameObjectを生成、Primitiveクラスを介してメッシュデータを作成する
// コース、座標変換、ガードレール、ギャップ、などを生成して登録

public partial class Course : MonoBehaviour
{
	//---------------------------------------------------------------------------
	// ガードレール情報を返す
	private RoadType ClassicGuard( int num )
	{
		// Translates a numbered guard type into a RoadType through a fixed table, so num must lie
		// in 0..6 or the array access throws. Types 0 and 4 both give WallVariant1.
		RoadType[] st =
		{
				RoadType.WallVariant1,	// タイプ 0: 壁
				RoadType.R_FLAT,	// タイプ 1: 平地
				RoadType.R_RAIL,	// タイプ 2: 橋
				RoadType.R_TUNN,	// タイプ 3: トンネル
				RoadType.WallVariant1,	// タイプ 4: 壁1
				RoadType.WallVariant2,	// タイプ 5: 壁2
				RoadType.R_NONE,	// タイプ 6: ギャップ
		};
		return( st[num] );
	}

	//---------------------------------------------------------------------------
	// ジャンプのための角度調整
	// 270->0でまだ360／＋で回転にならない場合
	private void ClassicAngle( float[] angk, int pn )
	{
		// Moves angk[0] by whole turns until it lies within 300 degrees of angk[1]. For example,
		// angk[0]=10 and angk[1]=350 differ by 340, so angk[0] becomes 370 and the loop stops at a
		// difference of -20.
		for( ; ; )
		{
			if( angk[1] - angk[0] > 300f )
			{
				angk[0] += 360f;
			}
			else if( angk[1] - angk[0] < -300f )
			{
				angk[0] -= 360f;
			}
			else
			{
				break;
			}
		}
		// Does the same for the far end, adjusting angk[pn+1] against angk[pn], so the array needs
		// at least pn+2 entries.
		for( ; ; )
		{
			if( angk[pn] - angk[pn+1] > 300f )
			{
				angk[pn+1] += 360f;
			}
			else if( angk[pn] - angk[pn+1] < -300f )
			{
				angk[pn+1] -= 360f;
			}
			else
			{
				break;
			}
		}
	}

	//---------------------------------------------------------------------------
	// ゲートタイプ取得
	// ゲートの種類番号を変換する
	private void ClassicGate( int num, int[] gate )
	{
		// Lookup table that renumbers gate types in place: 0 becomes 2, 1 becomes 0 and 2 becomes
		// 1. Each of the first num entries must already be 0, 1 or 2.
		int[] stype = {
				2,
				0,
				1,
		};
		for( int i=0; i<num; i++ )
		{
			gate[i] = stype[gate[i]];
		}
	}

#region monobehaviour

	//-----------------------------------------------------------
	// 小エフェクトのモデリング
	private void Effect_Modeling()
	{
		// Builds one mesh per track segment that holds every non-box effect lying on that segment.
		for( int s=0; s<PointCount; s++ )
		{
			int n;
			int count = 0;
			// The counting pass only decides whether the segment needs a Primitive at all, so
			// segments without board-style effects get no empty object.
			for( n=0; n<effect.num; n++ )
			{
				if( effect.type[n] == Effect.Type.Box )
				{
					continue;
				}
				if( s == effect.SegmentIndices[n] )
				{
					count++;
				}
			}
			if( count == 0 )
			{
				continue;
			}
			// The Primitive is placed at the segment's centre point, and every vertex below is
			// stored relative to OfsVec so the mesh lines up with that transform.
			Primitive p = Instantiate(Prim, Vector3.zero, Quaternion.identity);
			p.Clear();
			Vec3 OfsVec = GetPoint( TrackPoint.Set( s, 0.5f, 0f, 0f ) );
			p.transform.position = new Vector3( OfsVec.x, OfsVec.y, OfsVec.z );
			p.transform.rotation = Quaternion.identity;
			p.GetComponent<Renderer>().material = MaterialEffectBoard;
			p.GetComponent<Renderer>().sortingLayerName = "additive";
			for( n=0; n<effect.num; n++ )
			{
				if( effect.type[n] == Effect.Type.Box )
				{
					continue;
				}
				if( s == effect.SegmentIndices[n] )
				{
					// Splits each effect's span along the track into four equal steps. With
					// SegmentWidths 2, dt is 1 and t runs -2, -1, 0, 1, covering -2..2.
					float dt = 2f * effect.SegmentWidths[n] / 4;
					for( float t=-effect.SegmentWidths[n]; t<effect.SegmentWidths[n];	t+=dt )
					{
						float tx = t + dt;
						// Clamps the last step's far edge to the exact width so that float drift
						// leaves no sliver or overshoot.
						if( tx > effect.SegmentWidths[n] - 0.001f )
							tx = effect.SegmentWidths[n];
						float ds = 2f * effect.LateralWidths[n] / 4;
						for( float h=-effect.LateralWidths[n]; h<effect.LateralWidths[n]; h+=ds )
						{
							float hx = h + ds;
							if( hx > effect.LateralWidths[n] - 0.001f )
								hx = effect.LateralWidths[n];
							TrackPoint tR;
							Matrix3 m = new Matrix3();
							Vec3[] v = new Vec3[4];
							Vec3[] vy = new Vec3[4];
							float[] vtx = new float[4];
							float[] vty = new float[4];
							// Each corner is taken at the effect's own along-track and lateral
							// offsets, lifted by 0.25 in the fourth argument. The normal is taken
							// from the Y column of the local track matrix there.
							tR = TrackPoint.Set(s, effect.SegmentOffsets[n]+t, effect.LateralOffsets[n]+h, 0.25f);
							v[0] = GetPointB(tR) - OfsVec;
							m = GetMatrixB(tR);
							vy[0] = m.ColumnY;
							tR = TrackPoint.Set(s, effect.SegmentOffsets[n]+t, effect.LateralOffsets[n]+hx, 0.25f);
							v[1] = GetPointB(tR) - OfsVec;
							m = GetMatrixB(tR);
							vy[1] = m.ColumnY;
							tR = TrackPoint.Set(s, effect.SegmentOffsets[n]+tx, effect.LateralOffsets[n]+h, 0.25f);
							v[2] = GetPointB(tR) - OfsVec;
							m = GetMatrixB(tR);
							vy[2] = m.ColumnY;
							tR = TrackPoint.Set(s, effect.SegmentOffsets[n]+tx, effect.LateralOffsets[n]+hx, 0.25f);
							v[3] = GetPointB(tR) - OfsVec;
							m = GetMatrixB(tR);
							vy[3] = m.ColumnY;
							// Maps the range -width..width onto texture coordinates 0..1. With
							// LateralWidths 2, h=-2 gives 0 and hx=2 gives 1.
							vtx[0] = h/(2f*effect.LateralWidths[n])+0.5f;
							vty[0] = t/(2f*effect.SegmentWidths[n])+0.5f;
							vtx[1] = hx/(2f*effect.LateralWidths[n])+0.5f;
							vty[1] = t/(2f*effect.SegmentWidths[n])+0.5f;
							vtx[2] = h/(2f*effect.LateralWidths[n])+0.5f;
							vty[2] = tx/(2f*effect.SegmentWidths[n])+0.5f;
							vtx[3] = hx/(2f*effect.LateralWidths[n])+0.5f;
							vty[3] = tx/(2f*effect.SegmentWidths[n])+0.5f;
							// Emits the quad as two triangles, (2,1,0) and (1,2,3), which is the
							// same corner order the road and guard builders use.
							p.AddVertex( v[2], vy[2], vtx[2], vty[2] );
							p.AddVertex( v[1], vy[1], vtx[1], vty[1] );
							p.AddVertex( v[0], vy[0], vtx[0], vty[0] );
							p.AddVertex( v[1], vy[1], vtx[1], vty[1] );
							p.AddVertex( v[2], vy[2], vtx[2], vty[2] );
							p.AddVertex( v[3], vy[3], vtx[3], vty[3] );
						}
					}
				}
			}
			p.Optimize();
		}
	}

	private void CreateEffect()
	{
		// 平面タイプの箱エフェクト
		for( int i=0; i<effect.num; i++ ) {
			// Box effects first get a flat board scaled to twice their half sizes. LookRotation
			// takes the orientation's Z column as forward and its Y column as up.
			if( effect.type[i] == Effect.Type.Box ) {
				GameObject obj = Instantiate( BoardEffectBox );
				obj.transform.localScale = new Vector3(
					2.0f * effect.BoxSizes[i].x,
					2.0f * effect.BoxSizes[i].y,
					1.0f );
				obj.transform.position = new Vector3(
					effect.vec[i].x,
					effect.vec[i].y,
					effect.vec[i].z );
				// unity use: y and z
				obj.transform.rotation = Quaternion.LookRotation(
					new Vector3(
						effect.Orientations[i].ColumnZ.x,
						effect.Orientations[i].ColumnZ.y,
						effect.Orientations[i].ColumnZ.z ),
					new Vector3(
						effect.Orientations[i].ColumnY.x,
						effect.Orientations[i].ColumnY.y,
						effect.Orientations[i].ColumnY.z )
				);
			}
		}
		// 小エフェクト
		for( int i=0; i<effect.num; i++ ) {
			// Board effects instantiate one of three prefabs chosen by state. Any state not listed
			// keeps index 0.
			if( effect.type[i] == Effect.Type.Board ) {
				int tp = 0;
				switch( effect.EffectStates[i] )
				{
				case Effect.State.Level1:
					tp = 0;
					break;
				case Effect.State.Level2:
					tp = 1;
					break;
				case Effect.State.Spec:
					tp = 2;
					break;
				}
				GameObject obj = Instantiate( MeshEffectInfo[tp] );
				obj.transform.position = new Vector3(
					effect.vec[i].x,
					effect.vec[i].y,
					effect.vec[i].z );
				// unity use: y and z
				obj.transform.rotation = Quaternion.LookRotation(
					new Vector3(
						effect.Orientations[i].ColumnZ.x,
						effect.Orientations[i].ColumnZ.y,
						effect.Orientations[i].ColumnZ.z ),
					new Vector3(
						effect.Orientations[i].ColumnY.x,
						effect.Orientations[i].ColumnY.y,
						effect.Orientations[i].ColumnY.z )
				);
				obj.GetComponent<Renderer>().sortingLayerName = "additive";
			}
		}
		// 箱エフェクト
		for( int i=0; i<effect.num; i++ ) {
			// Box effects also get four wall pieces. Each sits at a corner (±x, ±y) of the box,
			// moved into world space by the box orientation plus its position.
			if( effect.type[i] == Effect.Type.Box ) {
				int tp = 0;
				switch( effect.EffectStates[i] )
				{
				case Effect.State.Level1:
					tp = 0;
					break;
				case Effect.State.Level2:
					tp = 1;
					break;
				case Effect.State.Spec:
					tp = 2;
					break;
				}
				// 下 左、右に90度回転
				Vec3 pp = Vec3.Set(
					-effect.BoxSizes[i].x,
					effect.BoxSizes[i].y,
					0 );
				pp = effect.Orientations[i].Trans( pp ) + effect.vec[i];
				// Each wall's frame is the box orientation pre-rotated about Z. The four pieces
				// step through roughly equal increments of about 1.57 each, so each faces a
				// different side. Their rotation uses the negated Y column as forward and the
				// negated Z column as up.
				Matrix3 mm = Matrix3.Multi( Matrix3.RotateZ( 0.0f ), effect.Orientations[i] );
				GameObject obj = Instantiate( MeshEffectBox[tp] );
				obj.transform.position = new Vector3(
					pp.x,
					pp.y,
					pp.z );
				// unity use: y and z
				obj.transform.rotation = Quaternion.LookRotation(
					-new Vector3(
						mm.ColumnY.x,
						mm.ColumnY.y,
						mm.ColumnY.z ),
					-new Vector3(
						mm.ColumnZ.x,
						mm.ColumnZ.y,
						mm.ColumnZ.z )
				);
				// 右壁
				pp = Vec3.Set(
					effect.BoxSizes[i].x,
					effect.BoxSizes[i].y,
					0 );
				pp = effect.Orientations[i].Trans( pp ) + effect.vec[i];
				mm = Matrix3.Multi( Matrix3.RotateZ( 1.57f ), effect.Orientations[i] );
				obj = Instantiate( MeshEffectBox[tp] );
				obj.transform.position = new Vector3(
					pp.x,
					pp.y,
					pp.z );
				// unity use: y and z
				obj.transform.rotation = Quaternion.LookRotation(
					-new Vector3(
						mm.ColumnY.x,
						mm.ColumnY.y,
						mm.ColumnY.z ),
					-new Vector3(
						mm.ColumnZ.x,
						mm.ColumnZ.y,
						mm.ColumnZ.z )
				);
				// 上壁
				pp = Vec3.Set(
					effect.BoxSizes[i].x,
					-effect.BoxSizes[i].y,
					0 );
				pp = effect.Orientations[i].Trans( pp ) + effect.vec[i];
				mm = Matrix3.Multi( Matrix3.RotateZ( 3.14f ), effect.Orientations[i] );
				obj = Instantiate( MeshEffectBox[tp] );
				obj.transform.position = new Vector3(
					pp.x,
					pp.y,
					pp.z );
				// unity use: y and z
				obj.transform.rotation = Quaternion.LookRotation(
					-new Vector3(
						mm.ColumnY.x,
						mm.ColumnY.y,
						mm.ColumnY.z ),
					-new Vector3(
						mm.ColumnZ.x,
						mm.ColumnZ.y,
						mm.ColumnZ.z )
				);
				// 左壁
				pp = Vec3.Set(
					-effect.BoxSizes[i].x,
					-effect.BoxSizes[i].y,
					0 );
				pp = effect.Orientations[i].Trans( pp ) + effect.vec[i];
				mm = Matrix3.Multi( Matrix3.RotateZ( 4.71f ), effect.Orientations[i] );
				obj = Instantiate( MeshEffectBox[tp] );
				obj.transform.position = new Vector3(
					pp.x,
					pp.y,
					pp.z );
				// unity use: y and z
				obj.transform.rotation = Quaternion.LookRotation(
					-new Vector3(
						mm.ColumnY.x,
						mm.ColumnY.y,
						mm.ColumnY.z ),
					-new Vector3(
						mm.ColumnZ.x,
						mm.ColumnZ.y,
						mm.ColumnZ.z )
				);
			}
		}
	}

	private void CreateSky()
	{
		// Both tables are indexed by the current stage. The flag picks between a sky sphere
		// centred at the origin and a flat sky board.
		bool sky_type = envSkyType[stage_num];
		int sky_num = envSkyNum[stage_num];
		if( sky_type )
		{
			GameObject obj = Instantiate( MeshSkySphere[sky_num] );
			obj.transform.position = Vector3.zero;
			obj.transform.rotation = Quaternion.identity;
		}
		else
		{
			GameObject obj = Instantiate( MeshSkyBoard[sky_num] );
			// The board is hung at height 500, and its up vector points to world down, so it faces
			// the scene from above.
			obj.transform.position = new Vector3( 0.0f, 500.0f, 0.0f );
			obj.transform.rotation = Quaternion.LookRotation(
				Vector3.forward,
				Vector3.down );
		}
	}

	private void CreateGround()
	{
		// Spawns the stage's ground prefab at the origin, chosen by index from the per-stage
		// table.
		int n = envGroundNum[stage_num];
		GameObject obj = Instantiate( MeshGround[n] );
		obj.transform.position = Vector3.zero;
		obj.transform.rotation = Quaternion.identity;
	}

	private void Auto_Gate( int gaten, float[] gates, int[] gatet )
	{
		// j counts only type-2 gates, so consecutive gates of that type alternate their small
		// rotation between +0.02 and -0.02, starting with +0.02.
		int j = 0;
		for( int i=0; i<gaten; i++ )
		{
			// The three-argument form takes a continuous track position, and the resulting Index
			// is used below to look up the segment type.
			TrackPoint pRv = TrackPoint.Set( gates[i], 0.0f, 0.0f );
			Vec3 pPoint;
			Matrix3 pMatrix;
			float rotate;
			switch( gatet[i] )
			{
			case 0:
				pPoint = GetPoint( pRv );
				pMatrix = GetMatrix( pRv );
				rotate = 0.0f;
				break;
			// Type 1 differs from type 0 only in taking its frame from GetMatrixT instead of
			// GetMatrix.
			case 1:
				pPoint = GetPoint( pRv );
				pMatrix = GetMatrixT( pRv );
				rotate = 0.0f;
				break;
			case 2:
				// 左ゲートの平均位置とポイントの平均位置は同じだから平均取る必要ないよ
				pPoint = GetPoint( pRv );
				pMatrix = GetMatrix( pRv );
				if( (j % 2) != 0 )
				{
					rotate = -0.02f;
				}
				else
				{
					rotate = 0.02f;
				}
				j++;
				break;
			// Unknown types fall back to the origin with an identity frame and no rotation.
			default:
				pPoint = Vec3.Zero();
				pMatrix = Matrix3.Unit();
				rotate = 0.0f;
				break;
			}
			// 底面がタイプ0ならコースの高さを考慮する
			if( type[pRv.Index] == RoadType.R_NONE )
			{
				// Over a gap segment the gate is raised 12.5 along the track's local Y axis.
				pPoint += pMatrix.Trans( Vec3.Set( 0, 12.5f, 0 ) );
			}
			// The prefab is chosen by the gate type. Its forward is the track's Y column and its
			// up is the negated Z column.
			Gate pGate = Instantiate( MeshGate[gatet[i]] );
			pGate.transform.position = new Vector3(
				pPoint.x,
				pPoint.y,
				pPoint.z );
			// rotation: use y and z
			pGate.transform.rotation = Quaternion.LookRotation(
					new Vector3(
					pMatrix.ColumnY.x,
					pMatrix.ColumnY.y,
					pMatrix.ColumnY.z ),
					new Vector3(
					-pMatrix.ColumnZ.x,
					-pMatrix.ColumnZ.y,
					-pMatrix.ColumnZ.z ) );
			pGate.SetRotate( rotate );
		}
	}

	// プロット
	private void CreateGuide()
	{
		// Guide markers are only placed over gap segments.
		for( int s=0; s<PointCount; s++ )
		{
			if( type[s] == RoadType.R_NONE )
			{
				for( int i=0; i<(int)divs[s]; i++ )
				{
					// One pair of markers is placed per subdivision, at lateral ±2, outside the
					// road edges at ±1. With divs 4 the positions are s, s+0.25, s+0.5 and s+0.75,
					// and the heights alternate 0, 25, 0, 25.
					TrackPoint pRv = TrackPoint.Set( s+(i/divs[s]), 2.0f, 25f*(i%2) );
					Vec3 pPoint = GetPointB( pRv );
					Guide pGuide = Instantiate( BoardGuide );
					pGuide.transform.position = new Vector3( pPoint.x, pPoint.y, pPoint.z );
					pGuide.transform.rotation = Quaternion.identity;
					pRv = TrackPoint.Set( s+(i/divs[s]), -2.0f, 25f*(i%2) );
					pPoint = GetPointB( pRv );
					pGuide = Instantiate( BoardGuide );
					pGuide.transform.position = new Vector3( pPoint.x, pPoint.y, pPoint.z );
					pGuide.transform.rotation = Quaternion.identity;
				}
			}
		}
	}

#endregion monobehaviour

	//---------------------------------------------
	// コースのモデリング
	private void modelCourse()
	{
		float rr;
		// Running texture V offset, one slot per road texture, so consecutive segments that share
		// a texture continue the pattern seamlessly. texnum values must therefore be below 8.
		float[] rm = new float[8];
		for( int s=0; s<PointCount; s++ )
		{
			// Gap and rail segments get no road surface.
			if( type[s] == RoadType.R_NONE )
				continue;
			if( type[s] == RoadType.R_RAIL )
				continue;
			TrackPoint rRv = TrackPoint.Set( s, 0.5f, -1.0f, 0 );
			Vec3 top = GetPointB( rRv );				// 道路の一方の端
			TrackPoint uRv = TrackPoint.Set( s, 0.5f, 1.0f, 0 );
			Vec3 bot = GetPointB( uRv );				// 道路のもう一方の端
			Vec3 sa = top - bot;						// 道路の幅
			rr = 1.2f*length[s]/sa.Length();			// 道路の幅で道路の長さを割る
			// Number of whole texture repeats along the segment, scaled so that tiles stay roughly
			// proportional to the road width. For example, length 100 and width 20 give floor(6.0)
			// = 6.
			rr = Mathf.Floor( rr );
			Primitive p = Instantiate( Prim, Vector3.zero, Quaternion.identity);
			p.Clear();
			Vec3 OfsVec = GetPoint( TrackPoint.Set( s, 0.5f, 0f, 0f ) );
			p.transform.position = new Vector3( OfsVec.x, OfsVec.y, OfsVec.z );
			p.transform.rotation = Quaternion.identity;
			p.GetComponent<Renderer>().material = MaterialRoad[texnum[s]];
			// Rows along the segment. The loop limits use 0.999 so that accumulated float error
			// cannot add an extra row, and the clamp closes each segment exactly at 1.
			float ds = 1f / divs[s];
			for( float s1=0; s1<0.999f; s1+=ds )
			{
				float s2=s1+ds;
				if( s2 > 0.999f )
					s2 = 1;
				// Columns across the road run from lateral -1 to 1 in divt steps.
				float dt = 2f / divt[s];
				for( float t1=-1f; t1<0.999f; t1+=dt )
				{
					float t2=t1+dt;
					if( t2 > 0.999f )
						t2=1;
					TrackPoint tR;
					Matrix3 m;
					Vec3[] v = new Vec3[4];				// 頂点位置
					Vec3[] vy = new Vec3[4];			// 道路の垂直方向
					float[] vtx = new float[4];			// テクスチャ位置
					float[] vty = new float[4];
					tR = TrackPoint.Set( s, s1, t1, 0 );
					v[0] = GetPointB( tR ) - OfsVec;
					m = GetMatrixB( tR );
					vy[0] = m.ColumnY;
					tR = TrackPoint.Set( s, s1, t2, 0 );
					v[1] = GetPointB( tR ) - OfsVec;
					m = GetMatrixB( tR );
					vy[1] = m.ColumnY;
					tR = TrackPoint.Set( s, s2, t1, 0 );
					v[2] = GetPointB( tR ) - OfsVec;
					m = GetMatrixB( tR );
					vy[2] = m.ColumnY;
					tR = TrackPoint.Set( s, s2, t2, 0 );
					v[3] = GetPointB( tR ) - OfsVec;
					m = GetMatrixB( tR );
					vy[3] = m.ColumnY;
					// U is the lateral coordinate, mirrored below. With divt 4, the column edges
					// -1, -0.5, 0, 0.5, 1 give U values 1, 0.5, 0, 0.5, 1, so the texture is
					// symmetric about the centre line.
					vtx[0] = t1;
					vty[0] = rm[texnum[s]];
					vtx[1] = (t1+dt);
					vty[1] = rm[texnum[s]];
					vtx[2] = t1;
					// V advances rr/divs per row, so a segment spans rr repeats in total.
					vty[2] = rm[texnum[s]]+rr/divs[s];
					vtx[3] = (t1+dt);
					vty[3] = rm[texnum[s]]+rr/divs[s];
					// 負のテクスチャ位置は反転
					if( vtx[0] < 0 )
						vtx[0] = -vtx[0];
					if( vtx[1] < 0 )
						vtx[1] = -vtx[1];
					if( vtx[2] < 0 )
						vtx[2] = -vtx[2];
					if( vtx[3] < 0 )
						vtx[3] = -vtx[3];

					p.AddVertex( v[2], vy[2], vtx[2], vty[2] );
					p.AddVertex( v[1], vy[1], vtx[1], vty[1] );
					p.AddVertex( v[0], vy[0], vtx[0], vty[0] );
					p.AddVertex( v[1], vy[1], vtx[1], vty[1] );
					p.AddVertex( v[2], vy[2], vtx[2], vty[2] );
					p.AddVertex( v[3], vy[3], vtx[3], vty[3] );
				}
				// The offset is kept to its fractional part once it passes 1, so V stays small
				// across many segments. It is updated after each row, not once per segment.
				rm[texnum[s]] += rr/divs[s];
				if( rm[texnum[s]] > 1 )
					rm[texnum[s]] -= Mathf.Floor( rm[texnum[s]] );
			}
			p.Optimize();
		}
	}

	//---------------------------------------------
	// ガードレールの表面データ作成
	private void modelGuard()
	{
		// Builds guard and side surfaces for each segment according to its road type. Each Wdat
		// describes one strip between two cross-section points, and the third argument picks the
		// MaterialGuard entry. The Bat variant makes the strip double-sided.
		for( int s=0; s<PointCount; s++ )
		{
			Wdat w;
			switch( type[s] )
			{
			case RoadType.R_NONE:
				// ギャップ
				break;
			case RoadType.R_FLAT:
				// フラット
				w = Wdat.Set(
					0f, 0f, 0f, 1f,
					0f, bottom[s], 1f, 1f );
				modelGuardSubBat( s, w, 6 );
				w = Wdat.Set(
					0f, bottom[s], 0f, 1f,
					0f, bottom[s], 1f, -1f );
				modelGuardSub( s, w, 8 );
				break;
			case RoadType.R_SIDE:
				// ブロック
				w = Wdat.Set(
					0f, 0f, 0f, 1f,
					SurfaceWidths[s], 0f, 1f, 1f );
				modelGuardSubBat( s, w, 0 );
				w = Wdat.Set(
					SurfaceWidths[s], 0f, 0f, 1f,
					SurfaceWidths[s], bottom[s], 1f, 1f );
				modelGuardSubBat( s, w, 6 );
				w = Wdat.Set(
					SurfaceWidths[s], bottom[s], 0f, 1f,
					-SurfaceWidths[s], bottom[s], 1f, -1f );
				modelGuardSub( s, w, 8 );
				break;
			case RoadType.R_WALL:
				// 壁
				w = Wdat.Set(
					0f, 0f, 0f, 1f,
					SurfaceWidths[s], SurfaceHeights[s], 1f, 1f );
				// The wall's first strip uses guard material 1 when SurfaceHeights is below 3, and
				// material 2 otherwise.
				if( SurfaceHeights[s] < 3f )
					modelGuardSubBat( s, w, 1 );
				else
					modelGuardSubBat( s, w, 2 );
				w = Wdat.Set(
					SurfaceWidths[s], SurfaceHeights[s], 0f, 1f,
					SurfaceWidths[s], bottom[s], 1f, 1f );
				modelGuardSubBat( s, w, 6 );
				w = Wdat.Set(
					SurfaceWidths[s], bottom[s], 0f, 1f,
					0, 0, 1f, 1f );
				modelGuardSubBat( s, w, 7 );
				w = Wdat.Set(
					SurfaceWidths[s], bottom[s], 0f, 1f,
					-SurfaceWidths[s], bottom[s], 1f, -1f );
				modelGuardSub( s, w, 8 );
				break;
			case RoadType.R_RAIL:
				// 柵
				w = Wdat.Set(
					0f, 0f, 0f, 1f,
					SurfaceWidths[s], SurfaceHeights[s], 1f, 1f );
				modelGuardSubBat( s, w, 3 );
				w = Wdat.Set(
					SurfaceWidths[s], SurfaceHeights[s], 0f, 1f,
					SurfaceWidths[s], bottom[s], 1f, 1f );
				modelGuardSubBat( s, w, 7 );
				w = Wdat.Set(
					SurfaceWidths[s], bottom[s], 1f, 1f,
					0, 0, 0, 1f );
				modelGuardSubBat( s, w, 3 );
				break;
			case RoadType.R_TUNN:
				// トンネル
				w = Wdat.Set(
					0f, 0f, 0f, 1f,
					-SurfaceThickness[s]*MODEL_TUNNEL_ROOF_SCALE, SurfaceThickness[s], 1f, 1f );
				// The tunnel roof strips are scaled by MODEL_TUNNEL_ROOF_SCALE off
				// SurfaceThickness rather than SurfaceWidths.
				modelGuardSubBat( s, w, 4 );
				w = Wdat.Set(
					-SurfaceThickness[s]*MODEL_TUNNEL_ROOF_SCALE, SurfaceThickness[s], 0f, 1f,
					SurfaceThickness[s]*MODEL_TUNNEL_ROOF_SCALE, SurfaceThickness[s], 1f, -1f );
				modelGuardSub( s, w, 5 );
				w = Wdat.Set(
					SurfaceWidths[s], SurfaceHeights[s], 1f, 1f,
					SurfaceWidths[s], bottom[s], 0f, 1f );
				modelGuardSubBat( s, w, 8 );
				w = Wdat.Set(
					-SurfaceWidths[s], SurfaceHeights[s], 1f, -1f,
					SurfaceWidths[s], SurfaceHeights[s], 0f, 1f );
				modelGuardSub( s, w, 8 );
				w = Wdat.Set(
					SurfaceWidths[s], bottom[s], 1f, 1f,
					-SurfaceWidths[s], bottom[s], 0f, -1f );
				modelGuardSub( s, w, 8 );
				break;
			default:
				break;
			}
		}
	}

	//---------------------------------------------
	// ガードレールの表面データ作成ノーマルと、内側のためのバッグ面を重ねて作成
	private void modelGuardSubBat( int i, Wdat w, int ti )
	{
		// Builds the strip once as given and once from its Reverse, so both sides are rendered.
		// Each call creates its own Primitive.
		modelGuardSub( i, w, ti );
		w = w.Reverse();
		modelGuardSub( i, w, ti );
	}

	//---------------------------------------------
	// ガードレールの表面データ作成メイン
	private void modelGuardSub( int i, Wdat w, int ti )
	{
		float fw;
		float em = 0;
		// Each strip end is the road edge on side dir plus a local (x, y) offset, measured at the
		// segment midpoint to size the texture.
		TrackPoint r = TrackPoint.Set( i, 0.5f, w.dir1, 0 );
		Vec3 muto = GetPointB( r );
		muto += GetMatrix(r).Trans(Vec3.Set( w.x1, w.y1, 0 ));
		TrackPoint k = TrackPoint.Set( i, 0.5f, w.dir2, 0 );
		Vec3 kag = GetPointB( k );
		kag += GetMatrix(k).Trans( Vec3.Set( w.x2, w.y2, 0 ));
		Vec3 sa = muto - kag;
		// Texture repeats along the strip, computed like the road's but with factor 0.6 over the
		// strip's cross-section length.
		fw = 0.6f*length[i]/sa.Length();
		fw = Mathf.Floor( fw );
		Primitive p = Instantiate( Prim, Vector3.zero, Quaternion.identity);
		p.Clear();
		Vec3 OfsVec = GetPoint( TrackPoint.Set( i, 0.5f, 0f, 0f ) );
		p.transform.position = new Vector3( OfsVec.x, OfsVec.y, OfsVec.z );
		p.transform.rotation = Quaternion.identity;
		p.GetComponent<Renderer>().material = MaterialGuard[ti];
		float ds = 1f / divs[i];
		for( float s1=0; s1<0.999f; s1+=ds )
		{
			float s2=s1+ds;
			if( s2 > 0.999f )
				s2 = 1;
			TrackPoint tR;
			Matrix3 m;
			Vec3[] v = new Vec3[4];				// 頂点位置
			Vec3[] vy = new Vec3[4];			// 道路の垂直方向
			float[] vtx = new float[4];			// テクスチャ位置
			float[] vty = new float[4];
			float x,y,z;
			Matrix3 tt = new Matrix3();
			// Cross-section vector from end 1 to end 2 at this row, using GetWide times the side
			// sign so the strip follows width changes along the segment.
			x = GetWide(i,s1)*(w.dir2)+w.x2-(GetWide(i,s1)*(w.dir1)+w.x1);
			y = w.y2-w.y1;
			z = Mathf.Sqrt( x*x+y*y );
			// tt is a 2D rotation in the cross-section plane that aligns X with the strip. Its Y
			// column is therefore the strip's in-plane normal.
			tt.ColumnX = Vec3.Set( x/z, y/z, 0 );
			tt.ColumnY = Vec3.Set( -y/z, x/z, 0 );
			tt.ColumnZ = Vec3.Set( 0, 0, 1 );
			tR = TrackPoint.Set( i, s1, w.dir1, 0 );
			v[0] = ( GetPointB( tR )+GetMatrix(tR).Trans(Vec3.Set(w.x1,w.y1,0)) ) - OfsVec;
			// Combining tt with the track frame gives a world-space normal perpendicular to the
			// strip at each corner.
			m = Matrix3.Multi( tt, GetMatrix( tR ) );
			vy[0] = m.ColumnY;
			tR = TrackPoint.Set( i, s1, w.dir2, 0 );
			v[1] = ( GetPointB( tR )+GetMatrix(tR).Trans(Vec3.Set(w.x2,w.y2,0)) ) - OfsVec;
			m = Matrix3.Multi( tt, GetMatrix( tR ) );
			vy[1] = m.ColumnY;
			x = GetWide(i,s2)*(w.dir2)+w.x2-(GetWide(i,s2)*(w.dir1)+w.x1);
			y = w.y2-w.y1;
			z = Mathf.Sqrt( x*x+y*y );
			tt.ColumnX = Vec3.Set( x/z, y/z, 0 );
			tt.ColumnY = Vec3.Set( -y/z, x/z, 0 );
			tt.ColumnZ = Vec3.Set( 0, 0, 1 );
			tR = TrackPoint.Set( i, s2, w.dir1, 0 );
			v[2] = ( GetPointB( tR )+GetMatrix(tR).Trans(Vec3.Set(w.x1,w.y1,0)) ) - OfsVec;
			m = Matrix3.Multi( tt, GetMatrix( tR ) );
			vy[2] = m.ColumnY;
			tR = TrackPoint.Set( i, s2, w.dir2, 0 );
			v[3] = ( GetPointB( tR )+GetMatrix(tR).Trans(Vec3.Set(w.x2,w.y2,0)) ) - OfsVec;
			m = Matrix3.Multi( tt, GetMatrix( tR ) );
			vy[3] = m.ColumnY;
			// U runs from tx1 to tx2 across the strip. V starts at 0 for every strip, unlike the
			// road, which carries rm between segments.
			vtx[0] = w.tx1;
			vty[0] = em;
			vtx[1] = w.tx2;
			vty[1] = em;
			vtx[2] = w.tx1;
			vty[2] = em+fw/divs[i];
			vtx[3] = w.tx2;
			vty[3] = em+fw/divs[i];
			p.AddVertex( v[2], vy[2], vtx[2], vty[2] );
			p.AddVertex( v[1], vy[1], vtx[1], vty[1] );
			p.AddVertex( v[0], vy[0], vtx[0], vty[0] );
			p.AddVertex( v[1], vy[1], vtx[1], vty[1] );
			p.AddVertex( v[2], vy[2], vtx[2], vty[2] );
			p.AddVertex( v[3], vy[3], vtx[3], vty[3] );
			em += fw/divs[i];
			if( em > 1 )
				em -= Mathf.Floor( em );
		}
		p.Optimize();
	}

	//---------------------------------------------
	// 側面データ作成
	private void modelCap()
	{
		# region 側面
		// End caps for each non-gap segment, all placed in a single Primitive with MaterialCap.
		for( int s=0; s<PointCount; s++ )
		{
			if( type[s] == RoadType.R_NONE )
				continue;
			Primitive p = Instantiate( Prim, Vector3.zero, Quaternion.identity);
			p.Clear();
			Vec3 OfsVec = GetPoint( TrackPoint.Set( s, 0.5f, 0f, 0f ) );
			p.transform.position = new Vector3( OfsVec.x, OfsVec.y, OfsVec.z );
			p.transform.rotation = Quaternion.identity;
			p.GetComponent<Renderer>().material = MaterialCap;
			Cdat[] c = new Cdat[4];
			// The floor cap spans the road from lateral -1 to 1 down to bottom minus GetHole. The
			// true pass samples the hole at the segment start (0), and the false pass samples it
			// at the end (1).
			if( type[s] != RoadType.R_RAIL )
			{
				// 床
				float dt = 2f / divt[s];
				for( float t=-1f; t<0.999f; t+=dt )
				{
					float tx = t + dt;
					if( tx > 0.999f )
						tx = 1;
					c[0] = Cdat.Set( 0, 0, t );
					c[1] = Cdat.Set( 0, 0, tx );
					c[2] = Cdat.Set( 0, bottom[s]-GetHole(TrackPoint.Set(s,0f,t,0)), t );
					c[3] = Cdat.Set( 0, bottom[s]-GetHole(TrackPoint.Set(s,0f,tx,0)), tx );
					modelCapSub( p, s, c, true );
					c[0] = Cdat.Set( 0, 0, t );
					c[1] = Cdat.Set( 0, 0, tx );
					c[2] = Cdat.Set( 0, bottom[s]-GetHole(TrackPoint.Set(s,1f,t,0)), t );
					c[3] = Cdat.Set( 0, bottom[s]-GetHole(TrackPoint.Set(s,1f,tx,0)), tx );
					modelCapSub( p, s, c, false );
				}
			}
			// Then side profiles per type, each given as four (x, y, side) corners.
			switch( type[s] )
			{
			case RoadType.R_SIDE:
				// ブロック
				c[0] = Cdat.Set( 0, 0, 1 );
				c[1] = Cdat.Set( SurfaceWidths[s], 0, 1 );
				c[2] = Cdat.Set( 0, bottom[s], 1 );
				c[3] = Cdat.Set( SurfaceWidths[s], bottom[s], 1 );
				modelCapSubBat( p, s, c );
				break;
			case RoadType.R_WALL:
				// 壁
				c[0] = Cdat.Set( 0, 0, 1 );
				c[1] = Cdat.Set( SurfaceWidths[s], SurfaceHeights[s], 1 );
				c[2] = Cdat.Set( 0, bottom[s], 1 );
				c[3] = Cdat.Set( SurfaceWidths[s], bottom[s], 1 );
				modelCapSubBat( p, s, c );
				break;
			case RoadType.R_TUNN:
				// トンネル
				c[0] = Cdat.Set( 0, 0, 1 );
				c[1] = Cdat.Set( SurfaceWidths[s], 0, 1 );
				c[2] = Cdat.Set( 0, bottom[s], 1 );
				c[3] = Cdat.Set( SurfaceWidths[s], bottom[s], 1 );
				modelCapSubBat( p, s, c );
				c[0] = Cdat.Set( -SurfaceThickness[s]*MODEL_TUNNEL_ROOF_SCALE, SurfaceThickness[s], 1 );
				c[1] = Cdat.Set( SurfaceWidths[s], SurfaceThickness[s], 1 );
				c[2] = Cdat.Set( 0, 0, 1 );
				c[3] = Cdat.Set( SurfaceWidths[s], 0, 1 );
				modelCapSubBat( p, s, c );
				c[1] = Cdat.Set( SurfaceWidths[s], SurfaceHeights[s], 1 );
				// The tunnel ceiling cap spans both sides (-1 and 1). It is built for both ends
				// but is not made double-sided.
				c[0] = Cdat.Set( -SurfaceWidths[s], SurfaceHeights[s], -1 );
				c[3] = Cdat.Set( SurfaceWidths[s], SurfaceThickness[s], 1 );
				c[2] = Cdat.Set( -SurfaceWidths[s], SurfaceThickness[s], -1 );
				modelCapSub( p, s, c, true );
				modelCapSub( p, s, c, false );
				break;
			case RoadType.R_RAIL:
				// 柵
				c[0] = Cdat.Set( 0, 0, 1 );
				c[1] = Cdat.Set( SurfaceWidths[s], SurfaceHeights[s], 1 );
				c[2] = Cdat.Set( SurfaceWidths[s], bottom[s], 1 );
				// A rail profile is a triangle, so the fourth corner is null. modelCapSubBat skips
				// null entries.
				c[3] = null;
				modelCapSubBat( p, s, c );
				break;
			default:
				break;
			}
			p.Optimize();
		}
		#endregion
	}

	//---------------------------------------------
	// 側面データ作成ノーマルと、内側のためのバッグ面を重ねて作成
	private void modelCapSubBat( Primitive prim, int i, Cdat[] c )
	{
		// 上下面
		modelCapSub( prim, i, c, true );
		modelCapSub( prim, i, c, false );
		// バックで作る
		c[0] = c[0].Reverse();
		c[1] = c[1].Reverse();
		c[2] = c[2].Reverse();
		if( c[3] != null )
		{
			c[3] = c[3].Reverse();
		}
		Cdat p = c[0];
		c[0] = c[1];
		c[1] = p;
		if( c[3] != null )
		{
			p = c[2];
			c[2] = c[3];
			c[3] = p;
		}
		// Builds the back faces at both segment ends, matching the front faces built above.
		modelCapSub( prim, i, c, true );
		modelCapSub( prim, i, c, false );
	}
}
