/*
 * Builds and derives per-segment course data: it fills type and land tables, centres and measures
 * the control points, and derives subdivisions, fall limits and texture numbers from those
 * measurements. Lengths from DefineLength feed DefineDiv, CalcStartPos and CalcRivalPos, so
 * DefineLength has to run after the points are set and before those three. The file also places
 * the start board with its four corner meshes and emits cap triangles at segment ends into a
 * Primitive. CalcBasisTim turns slow and fast lap times into three target totals.
 */
using System;
using UnityEngine;

public partial class Course : MonoBehaviour
{
    /// <summary>
    /// Emits one or two triangles that close the front (fraction 0) or back (fraction 1) end of
    /// segment n. c holds up to four cross-section corners, each offset by its x and y from the
    /// surface width and height, with dir passed as the track point's lateral value. Entries 0 to 2
    /// form the first triangle, and a fourth corner adds a second one that shares corners 1 and 2.
    /// </summary>
    private void modelCapSub(Primitive prim, int n, Cdat[] c, bool front)
    {
        // Vertices are stored relative to the primitive's own position, so the mesh is placed by
        // its transform.
        Vec3 OfsVec = Vec3.Set(prim.transform.position.x, prim.transform.position.y, prim.transform.position.z);
        Vec3[] v = new Vec3[4];
        Vec3[] vy = new Vec3[4];
        float[] vtx = new float[4];
        float[] vty = new float[4];
        for (int i = 0; i < 4; i++)
        {
            if (c[i] != null)
            {
                TrackPoint rv = TrackPoint.Set(n, front ? 0f : 1f, c[i].dir, 0f);
                Vec3 pos = this.GetPoint(rv);
                Matrix3 matrix = this.GetMatrix(rv);
                Vec3 vec = Vec3.Set(this.GetWidth(rv) + c[i].x, this.GetHeight(rv) + c[i].y, 0f);
                pos += matrix.Trans(vec);
                v[i] = pos - OfsVec;
                // The normal is the segment's forward axis, flipped on the front cap so that each
                // cap faces away from the segment.
                vy[i] = matrix.ColumnZ * (front ? -1f : 1f);
                // Texture coordinates come from the offset in the cap plane and are mirrored on
                // the back cap, so the pattern reads the same way from outside.
                vty[i] = vec.y * MODEL_CAP_TEXTURE_SCALE * (front ? 1f : -1f);
                vtx[i] = vec.x * MODEL_CAP_TEXTURE_SCALE * (front ? 1f : -1f);
            }
        }
        // Front and back caps list the corners in opposite order, which flips the winding to match
        // the flipped normals.
        if (front)
        {
            prim.AddVertex(v[0], vy[0], vtx[0], vty[0]);
            prim.AddVertex(v[1], vy[1], vtx[1], vty[1]);
            prim.AddVertex(v[2], vy[2], vtx[2], vty[2]);
        }
        else
        {
            prim.AddVertex(v[2], vy[2], vtx[2], vty[2]);
            prim.AddVertex(v[1], vy[1], vtx[1], vty[1]);
            prim.AddVertex(v[0], vy[0], vtx[0], vty[0]);
        }
        // A null fourth corner means a triangular cross-section, so only the first triangle is
        // emitted.
        if (c[3] == null)
        {
            return;
        }
        if (front)
        {
            prim.AddVertex(v[3], vy[3], vtx[3], vty[3]);
            prim.AddVertex(v[2], vy[2], vtx[2], vty[2]);
            prim.AddVertex(v[1], vy[1], vtx[1], vty[1]);
        }
        else
        {
            prim.AddVertex(v[1], vy[1], vtx[1], vty[1]);
            prim.AddVertex(v[2], vy[2], vtx[2], vty[2]);
            prim.AddVertex(v[3], vy[3], vtx[3], vty[3]);
        }
    }

    /// <summary>
    /// Places the start board on the track and puts one corner mesh at each of its corners, all
    /// tilted by the same RotateX applied to the track frame at that point.
    /// </summary>
    private void CreateStart()
    {
        TrackPoint rv = TrackPoint.Set(0f, 0f, 23f);
        // Each corner piece sits 5 units inside the board's half-width and half-height, at
        // (+-55, +-15) in board space.
        float halfWidth = 60f;
        float halfHeight = 20f;
        Vec3 pointB = this.GetPointB(rv);
        // mat is the track frame tilted about X. Its negated Y and Z columns become the forward
        // and up directions passed to LookRotation below.
        Matrix3 mat = Matrix3.Multi(Matrix3.RotateX(-0.75f), this.GetMatrixB(rv));
        this.startBoard = Instantiate(this.BoardStart);
        this.startBoard.transform.localScale = new Vector3(0.2f * halfWidth, 1f, 0.2f * halfHeight);
        this.startBoard.transform.position = new Vector3(pointB.x, pointB.y, pointB.z);
        this.startBoard.transform.rotation = Quaternion.LookRotation(new Vector3(-mat.ColumnY.x, -mat.ColumnY.y, -mat.ColumnY.z), new Vector3(-mat.ColumnZ.x, -mat.ColumnZ.y, -mat.ColumnZ.z));
        // Only a quarter of the texture height shows at a time, and setStartBoard picks which
        // quarter.
        this.startBoard.GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 0.25f);
        this.startBoard.GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
        Vec3 vec = Vec3.Set(-1f * (halfWidth - 5f), halfHeight - 5f, 0f);
        vec = mat.Trans(vec) + pointB;
        // Each corner mesh takes the board frame plus a roughly quarter-turn step about Z (0,
        // 1.57, 3.14, 4.71) as the corners are visited in order, so one mesh shape serves all four
        // corners.
        Matrix3 mat2 = Matrix3.Multi(Matrix3.RotateZ(0f), mat);
        GameObject obj = Instantiate(this.MeshStart);
        obj.transform.position = new Vector3(vec.x, vec.y, vec.z);
        obj.transform.rotation = Quaternion.LookRotation(new Vector3(-mat2.ColumnY.x, -mat2.ColumnY.y, -mat2.ColumnY.z), new Vector3(-mat2.ColumnZ.x, -mat2.ColumnZ.y, -mat2.ColumnZ.z));
        vec = Vec3.Set(halfWidth - 5f, halfHeight - 5f, 0f);
        vec = mat.Trans(vec) + pointB;
        mat2 = Matrix3.Multi(Matrix3.RotateZ(1.57f), mat);
        obj = Instantiate(this.MeshStart);
        obj.transform.position = new Vector3(vec.x, vec.y, vec.z);
        obj.transform.rotation = Quaternion.LookRotation(new Vector3(-mat2.ColumnY.x, -mat2.ColumnY.y, -mat2.ColumnY.z), new Vector3(-mat2.ColumnZ.x, -mat2.ColumnZ.y, -mat2.ColumnZ.z));
        vec = Vec3.Set(halfWidth - 5f, -(halfHeight - 5f), 0f);
        vec = mat.Trans(vec) + pointB;
        mat2 = Matrix3.Multi(Matrix3.RotateZ(3.14f), mat);
        obj = Instantiate(this.MeshStart);
        obj.transform.position = new Vector3(vec.x, vec.y, vec.z);
        obj.transform.rotation = Quaternion.LookRotation(new Vector3(-mat2.ColumnY.x, -mat2.ColumnY.y, -mat2.ColumnY.z), new Vector3(-mat2.ColumnZ.x, -mat2.ColumnZ.y, -mat2.ColumnZ.z));
        vec = Vec3.Set(-(halfWidth - 5f), -(halfHeight - 5f), 0f);
        vec = mat.Trans(vec) + pointB;
        mat2 = Matrix3.Multi(Matrix3.RotateZ(4.71f), mat);
        obj = Instantiate(this.MeshStart);
        obj.transform.position = new Vector3(vec.x, vec.y, vec.z);
        obj.transform.rotation = Quaternion.LookRotation(new Vector3(-mat2.ColumnY.x, -mat2.ColumnY.y, -mat2.ColumnY.z), new Vector3(-mat2.ColumnZ.x, -mat2.ColumnZ.y, -mat2.ColumnZ.z));
    }

    /// <summary>
    /// Selects one of four stacked quarter-height bands of the board texture: type 0 gives offset
    /// 0.75 and type 3 gives 0. CreateStart has to have run first, because startBoard is set there.
    /// </summary>
    public void setStartBoard(int type)
    {
        this.startBoard.GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 1f - 0.25f * (type + 1));
    }

    /// <summary>
    /// Writes the midpoint of each neighbouring pair into svec. Only number-1 entries are set, the
    /// last slot keeps its old value, and the last point is not paired with the first.
    /// </summary>
    private void DefineSvec(Vec3[] pvec, Vec3[] svec, int number)
    {
        for (int i = 0; i < number - 1; i++)
        {
            svec[i] = 0.5f * (pvec[i] + pvec[i + 1]);
        }
    }

    /// <summary>
    /// Applies the same midpoint rule to angles, averaging them as plain numbers.
    /// </summary>
    private void DefineSang(float[] pang, float[] sang, int number)
    {
        for (int i = 0; i < number - 1; i++)
        {
            sang[i] = 0.5f * (pang[i] + pang[i + 1]);
        }
    }

    /// <summary>
    /// Averages the first PointCount points, then shifts all NUM_POINT entries by that average in x
    /// and z only. The course ends up centred horizontally and keeps its heights.
    /// </summary>
    private void CalcCenter()
    {
        Vec3 sum = Vec3.Zero();
        for (int i = 0; i < this.PointCount; i++)
        {
            sum += this.point[i];
        }
        Vec3 center = sum / this.PointCount;
        for (int j = 0; j < Course.NUM_POINT; j++)
        {
            this.point[j].x -= center.x;
            this.point[j].z -= center.z;
        }
    }

    /// <summary>
    /// Approximates each segment's length by summing 100 straight chords along its centre line,
    /// with lateral and height both 0. lengthtotal sums only the first PointCount segments.
    /// </summary>
    private void DefineLength()
    {
        for (int i = 0; i < Course.NUM_POINT; i++)
        {
            this.length[i] = 0f;
            for (int j = 0; j < 100; j++)
            {
                Vec3 chord = this.GetPoint(TrackPoint.Set(i, j / 100f, 0f, 0f)) - this.GetPoint(TrackPoint.Set(i, (j + 1) / 100f, 0f, 0f));
                this.length[i] += chord.Length();
            }
        }
        this.lengthtotal = 0f;
        for (int k = 0; k < this.PointCount; k++)
        {
            this.lengthtotal += this.length[k];
        }
    }

    /// <summary>
    /// divs is the number of whole 12-unit slices in a segment: a length of 100 gives 8, and
    /// anything under 12 gives 0. divt is fixed at 6. DefineLength has to run first.
    /// </summary>
    private void DefineDiv()
    {
        for (int i = 0; i < Course.NUM_POINT; i++)
        {
            this.divs[i] = Mathf.Floor(this.length[i] / 12f);
            this.divt[i] = 6f;
        }
    }

    private void DefineFallLimit()
    {
        for (int i = 0; i < Course.NUM_POINT; i++)
        {
            this.fall_limit[i] = 0f;
            // Step from this segment's end height to the next segment's start height; it is
            // negative when the next segment starts lower.
            float stepNext = this.height1[(i + 1) % this.PointCount] - this.height2[i];
            // Step from the previous segment's end to this segment's start; the index wraps, so
            // segment 0 looks back at the last segment.
            float stepPrev = this.height2[(i - 1 + this.PointCount) % this.PointCount] - this.height1[i];
            // Keeps the lowest of 0, stepNext and stepPrev, then lowers it by 20. For example,
            // height2[i] 30 and height1[i+1] 10 give a stepNext of -20, and with a stepPrev of 0
            // the limit is -40.
            if (this.fall_limit[i] > stepNext)
            {
                this.fall_limit[i] = stepNext;
            }
            if (this.fall_limit[i] > stepPrev)
            {
                this.fall_limit[i] = stepPrev;
            }
            this.fall_limit[i] -= 20f;
        }
    }

    /// <summary>
    /// Forces texture 2 on tunnel, rail and empty segments. Other types keep whatever texnum
    /// already holds.
    /// </summary>
    private void DefineTexture()
    {
        for (int i = 0; i < Course.NUM_POINT; i++)
        {
            if (this.type[i] == Course.RoadType.R_TUNN)
            {
                this.texnum[i] = 2;
            }
            if (this.type[i] == Course.RoadType.R_RAIL)
            {
                this.texnum[i] = 2;
            }
            if (this.type[i] == Course.RoadType.R_NONE)
            {
                this.texnum[i] = 2;
            }
        }
    }

    /// <summary>
    /// Fills texnum with alternating runs of 0 and 1, each run 1, 2 or 3 segments long with chances
    /// of 20%, 60% and 20%. tex toggles before the first run, so the sequence starts on 1: runs of
    /// 2, 1 and 3 give 1,1,0,1,1,1.
    /// </summary>
    private void AutoCourseTexture(int pnum, int[] texnum)
    {
        Rand.Reset();
        int tex = 0;
        int run = 0;
        for (int i = 0; i < pnum; i++)
        {
            if (run == 0)
            {
                float r = Rand.NextFloat();
                if (r < 0.2f)
                {
                    run = 1;
                }
                else if (r < 0.8f)
                {
                    run = 2;
                }
                else
                {
                    run = 3;
                }
                tex = (tex + 1) % 2;
            }
            texnum[i] = tex;
            run--;
        }
    }

    /// <summary>
    /// This helper and the ones below change the target array in place over its first number
    /// entries.
    /// </summary>
    private void ScaleVector(Vec3[] vec, Vec3 scale, int number)
    {
        for (int i = 0; i < number; i++)
        {
            vec[i] *= scale;
        }
    }

    private void AddVector(Vec3[] vec, Vec3 advec, int number)
    {
        for (int i = 0; i < number; i++)
        {
            vec[i] += advec;
        }
    }

    private void ScaleAngle(float[] ang, float scale, int number)
    {
        for (int i = 0; i < number; i++)
        {
            ang[i] *= scale;
        }
    }

    private void AddAngle(float[] ang, float adang, int number)
    {
        for (int i = 0; i < number; i++)
        {
            ang[i] += adang;
        }
    }

    private void ScaleWidth(float[] wid, float scale, int number)
    {
        for (int i = 0; i < number; i++)
        {
            wid[i] *= scale;
        }
    }

    private void CopyList(int[] list0, int[] list1, int number)
    {
        for (int i = 0; i < number; i++)
        {
            list1[i] = list0[i];
        }
    }

    private void CopyList(float[] list0, float[] list1, int number)
    {
        for (int i = 0; i < number; i++)
        {
            list1[i] = list0[i];
        }
    }

    /// <summary>
    /// Any non-zero input becomes true.
    /// </summary>
    private void CopyBool(int[] list0, bool[] list1, int number)
    {
        for (int i = 0; i < number; i++)
        {
            list1[i] = (list0[i] != 0);
        }
    }

    private void CopyBool(bool flagw, bool[] list, int number)
    {
        for (int i = 0; i < number; i++)
        {
            list[i] = flagw;
        }
    }

    /// <summary>
    /// Stores a segment's type and surface size. Only tunnels get a thickness, which is 10. Rails
    /// set bottom to minus their height (-3 for the preset rail), and every other type uses -7.
    /// </summary>
    private void InputType(int pn, Course.RoadType tp, float w, float h)
    {
        this.type[pn] = tp;
        this.SurfaceWidths[pn] = w;
        this.SurfaceHeights[pn] = h;
        if (tp != Course.RoadType.R_TUNN)
        {
            this.SurfaceThickness[pn] = 0f;
        }
        else
        {
            this.SurfaceThickness[pn] = 10f;
        }
        if (tp != Course.RoadType.R_RAIL)
        {
            this.bottom[pn] = -7f;
        }
        else
        {
            this.bottom[pn] = -this.SurfaceHeights[pn];
        }
    }

    /// <summary>
    /// Maps a type to a preset width and height. The three wall variants are all stored as R_WALL
    /// and differ only in size; WallVariant1 matches the plain wall. Any unlisted value leaves the
    /// segment unchanged.
    /// </summary>
    private void InputType(int pn, Course.RoadType tp)
    {
        switch (tp)
        {
            case Course.RoadType.R_NONE:
                this.InputType(pn, Course.RoadType.R_NONE, 0f, 0f);
                return;
            case Course.RoadType.R_FLAT:
                this.InputType(pn, Course.RoadType.R_FLAT, 0f, 0f);
                return;
            case Course.RoadType.R_SIDE:
                this.InputType(pn, Course.RoadType.R_SIDE, 10f, 0f);
                return;
            case Course.RoadType.R_WALL:
                this.InputType(pn, Course.RoadType.R_WALL, 1.5f, 1.5f);
                return;
            case Course.RoadType.R_TUNN:
                this.InputType(pn, Course.RoadType.R_TUNN, 14f, 14f);
                return;
            case Course.RoadType.R_RAIL:
                this.InputType(pn, Course.RoadType.R_RAIL, 1.5f, 3f);
                return;
            case Course.RoadType.WallVariant1:
                this.InputType(pn, Course.RoadType.R_WALL, 1.5f, 1.5f);
                return;
            case Course.RoadType.WallVariant2:
                this.InputType(pn, Course.RoadType.R_WALL, 1.5f, 4f);
                return;
            case Course.RoadType.WallVariant3:
                this.InputType(pn, Course.RoadType.R_WALL, 9f, 4f);
                return;
            default:
                return;
        }
    }

    /// <summary>
    /// Stores the start and end width and height scaled by LAND_SCALE. holl is the height lowered
    /// by width times r: w 10, h 5 and r 0.2 give 3 * LAND_SCALE. The shorter overload passes r as
    /// 0, which makes holl equal to the height.
    /// </summary>
    private void InputLand(int pn, float w1, float w2, float h1, float h2, float r1, float r2)
    {
        this.width1[pn] = w1 * LAND_SCALE;
        this.width2[pn] = w2 * LAND_SCALE;
        this.height1[pn] = h1 * LAND_SCALE;
        this.height2[pn] = h2 * LAND_SCALE;
        this.holl1[pn] = (h1 + w1 * -r1) * LAND_SCALE;
        this.holl2[pn] = (h2 + w2 * -r2) * LAND_SCALE;
    }

    private void InputLand(int pn, float w1, float w2, float h1, float h2)
    {
        this.InputLand(pn, w1, w2, h1, h2, 0f, 0f);
    }

    /// <summary>
    /// Converts the distance DEFAULT_POS + adjust, measured back from the end of the last segment,
    /// into a segment index plus fraction. For example, 150 with a last length of 100 and 80 before
    /// it steps back once with 50 left, returning (PointCount-2) + 0.375.
    /// </summary>
    private float CalcStartPos(float adjust = 0f)
    {
        int seg = this.PointCount - 1;
        float dist = DEFAULT_POS + adjust;
        while (dist > this.length[seg])
        {
            dist -= this.length[seg];
            seg--;
        }
        return seg + (1f - dist / this.length[seg]);
    }

    /// <summary>
    /// Moves forward from startpos by a lead of (lengthtotal * Rule.rivalAdvance() + adjust) times
    /// LapCount. Segment indices wrap, but each whole segment is added to the result, so the result
    /// can exceed PointCount.
    /// </summary>
    private float CalcRivalPos(float startpos, float adjust = 0f)
    {
        float lead = (this.lengthtotal * Rule.rivalAdvance() + adjust) * this.LapCount;
        int seg = Mathf.FloorToInt(startpos);
        float frac = startpos - Mathf.Floor(startpos);
        float advance = 0f;
        // The lead first uses up what remains of the start segment. For example, start 3.5 with
        // length[3] 40 leaves 20, so a lead of 30 adds 0.5 and carries 10 into segment 4; with
        // length[4] 50 the result is 4.2.
        if (lead < this.length[seg] * (1f - frac))
        {
            advance += lead / this.length[seg];
        }
        else
        {
            advance += 1f - frac;
            lead -= this.length[seg] * (1f - frac);
            seg = (seg + 1) % this.PointCount;
            while (lead >= this.length[seg])
            {
                advance += 1f;
                lead -= this.length[seg];
                seg = (seg + 1) % this.PointCount;
            }
            advance += lead / this.length[seg];
        }
        return startpos + advance;
    }

    /// <summary>
    /// Blends the slow and fast lap times by Rule.machineBasis() (1 gives lapfast, 0 gives lapslow)
    /// and multiplies by LapCount. It returns totals 1%, 2.5% and 4% above that, each cut down to a
    /// multiple of 10. For example, 6000 and 5000 at basis 0.5 over 3 laps give 16500, so the first
    /// two results are 16660 and 16910.
    /// </summary>
    private int[] CalcBasisTim(int lapslow = 0, int lapfast = 0)
    {
        int[] tim = new int[3];
        float total = ((lapslow - lapfast) * (1f - Rule.machineBasis()) + lapfast) * this.LapCount;
        tim[0] = 10 * (int)(total * 1.01f / 10f);
        tim[1] = 10 * (int)(total * 1.025f / 10f);
        tim[2] = 10 * (int)(total * 1.04f / 10f);
        return tim;
    }

    /// <summary>
    /// The last three values are wall presets, which InputType stores as R_WALL.
    /// </summary>
    public enum RoadType
    {
        R_NONE,
        R_FLAT,
        R_SIDE,
        R_WALL,
        R_TUNN,
        R_RAIL,
        WallVariant1,
        WallVariant2,
        WallVariant3
    }
}
