/*
 * Builds one race course from three selectors: a title, a stage and a course. Build copies
 * stage-dependent materials, gate meshes and building meshes into the working slots, resets point
 * and slpot, and calls CourseDef. CourseDef goes through a title switch, then a stage switch, then
 * a course switch to reach one hard-coded definition. That definition fills the shared per-point
 * arrays with control points, angles, road types and land profiles, then derives the remaining
 * per-point data. It also fills effect, buildings, gates, start_pos, rival_top and basis_tim.
 * After CourseDef returns, Build runs the modelling and Create steps in a fixed order on that
 * state.
 */
using UnityEngine;

public partial class Course : MonoBehaviour
{
    /// <summary>
    /// Build writes this to LapCount before calling CourseDef, so any assignment a course
    /// definition made later would take precedence.
    /// </summary>
    private const int DEFAULT_LAP = 3;
    /// <summary>
    /// Passed as the first argument of Auto_Build by each shown course definition.
    /// </summary>
    private const int DEFAULT_BLD = 24;
    private const int DEFAULT_RVL = 9;
    private const float DEFAULT_POS = 1000f;
    private const float CLASSIC_SCALE = 0.075f;
    private const float CLASSIC_WIDTH = 0.07f;
    private const float CLASSIC_HEIGHT = 0.035f;
    private const int CLASSIC_EFFECT = 4;
    private const float spacer = 1f;
    private const float MODEL_TUNNEL_ROOF_SCALE = 0.2f;
    private const float MODEL_CAP_TEXTURE_SCALE = 0.15f;
    private const float LAND_SCALE = 0.8f;
    /// <summary>
    /// Applied as a second ScaleVector pass after each course's own per-axis scale. In CourseDef211
    /// the two passes multiply out to 120, 30 and 120 per axis (160×0.75, 40×0.75, 160×0.75).
    /// </summary>
    private const float COURSE_SCALE = 0.75f;
    /// <summary>
    /// Capacity of every per-point array; the static constructor assigns 32, and it completes
    /// before any instance constructor reads the value. Definitions write up to index PointCount+1
    /// (CourseDef213 writes index 19 for PointCount 18), so PointCount may reach at most 30. The
    /// scale, offset, angle and width passes run over all NUM_POINT slots, including the unwritten
    /// tail.
    /// </summary>
    private static int NUM_POINT;
    /// <summary>
    /// Build saves the three selectors here before calling CourseDef. CourseDef and the per-stage
    /// switches read these fields instead of taking parameters, so all three must be set first.
    /// </summary>
    private int title_num;
    private int stage_num;
    private int course_num;
    /// <summary>
    /// Number of distinct control points on the loop. Each definition sets it and hands it to
    /// TrackPoint.SetLimit before writing any point.
    /// </summary>
    public int PointCount;
    /// <summary>
    /// Control points. In every shown definition, entries PointCount and PointCount+1 repeat
    /// entries 0 and 1, so the loop can be read two entries past its end.
    /// </summary>
    public Vec3[] point;
    public Vec3[] slpot;
    /// <summary>
    /// Angles entered as whole numbers and then scaled by ScaleAngle. Like point, the two entries
    /// after PointCount repeat entries 0 and 1 in the shown definitions.
    /// </summary>
    protected float[] angk;
    protected float[] angs;
    public Course.RoadType[] type;
    protected float[] width1;
    protected float[] width2;
    protected float[] height1;
    protected float[] height2;
    protected float[] holl1;
    protected float[] holl2;
    public float[] bottom;
    public float[] SurfaceWidths;
    public float[] SurfaceHeights;
    public float[] SurfaceThickness;
    public float[] length;
    public float lengthtotal;
    public float[] fall_limit;
    private float[] divs;
    private float[] divt;
    private int[] texnum;
    public Effect effect;
    public int LapCount;
    public float start_pos;
    /// <summary>
    /// Computed from start_pos by CalcRivalPos, so each definition sets start_pos first.
    /// </summary>
    public float rival_top;
    public int[] basis_tim;
    /// <summary>
    /// Working set of four building meshes copied from one half of MeshBuild2. Even stages take
    /// slots 0–3 and odd stages take slots 4–7.
    /// </summary>
    private GameObject[] MeshBuild;
    public GameObject[] MeshBuild2;
    public Material MaterialEffectBoard;
    public GameObject BoardEffectBox;
    public GameObject[] MeshEffectInfo;
    public GameObject[] MeshEffectBox;
    public GameObject[] MeshSkySphere;
    public GameObject[] MeshSkyBoard;
    public GameObject[] MeshGround;
    private static bool[] envSkyType;
    private static int[] envSkyNum;
    private static int[] envGroundNum;
    /// <summary>
    /// Working set of three gates copied from MeshGate2. Even stages take slots 0–2 and odd stages
    /// take slots 3–5.
    /// </summary>
    private Gate[] MeshGate;
    public Gate[] MeshGate2;
    public Guide BoardGuide;
    public Primitive Prim;
    /// <summary>
    /// Build overwrites only slots 0 and 1 from MaterialRoad2, so slot 2 keeps whatever was
    /// assigned before.
    /// </summary>
    public Material[] MaterialRoad;
    public Material[] MaterialRoad2;
    /// <summary>
    /// Build overwrites only slots 1 and 2 from MaterialGuard2; slot 0 and slots 3–8 keep their
    /// earlier assignment.
    /// </summary>
    public Material[] MaterialGuard;
    public Material[] MaterialGuard2;
    public Material MaterialCap;
    public GameObject BoardStart;
    public GameObject MeshStart;
    private GameObject startBoard;

    /// <summary>
    /// Allocates every working and source array once per component. MaterialRoad2 and
    /// MaterialGuard2 get 14 entries, two per stage for stages 0–6. The per-point arrays are sized
    /// from NUM_POINT, which is already 32 here. Build later fills these arrays in place and never
    /// reallocates them.
    /// </summary>
    public Course()
    {
        MeshBuild = new GameObject[4];
        MeshBuild2 = new GameObject[8];
        MeshEffectInfo = new GameObject[3];
        MeshEffectBox = new GameObject[3];
        MeshSkySphere = new GameObject[4];
        MeshSkyBoard = new GameObject[3];
        MeshGround = new GameObject[7];
        MeshGate = new Gate[3];
        MeshGate2 = new Gate[6];
        MaterialRoad = new Material[3];
        MaterialRoad2 = new Material[14];
        MaterialGuard = new Material[9];
        MaterialGuard2 = new Material[14];
        point = new Vec3[NUM_POINT];
        slpot = new Vec3[NUM_POINT];
        angk = new float[NUM_POINT];
        angs = new float[NUM_POINT];
        type = new Course.RoadType[NUM_POINT];
        width1 = new float[NUM_POINT];
        width2 = new float[NUM_POINT];
        height1 = new float[NUM_POINT];
        height2 = new float[NUM_POINT];
        holl1 = new float[NUM_POINT];
        holl2 = new float[NUM_POINT];
        bottom = new float[NUM_POINT];
        SurfaceWidths = new float[NUM_POINT];
        SurfaceHeights = new float[NUM_POINT];
        SurfaceThickness = new float[NUM_POINT];
        length = new float[NUM_POINT];
        fall_limit = new float[NUM_POINT];
        divs = new float[NUM_POINT];
        divt = new float[NUM_POINT];
        texnum = new int[NUM_POINT];
    }

    static Course()
    {
        // The three env tables hold seven entries each, for indices 0–6. envSkyType alternates
        // true and false. envSkyNum maps index pairs onto 0–3, which stays within the four
        // MeshSkySphere slots. envGroundNum maps each index to itself, matching the seven
        // MeshGround slots.
        envSkyType = new bool[]
        {
            true,
            false,
            true,
            false,
            true,
            false,
            true
        };
        envSkyNum = new int[]
        {
            0,
            0,
            1,
            1,
            2,
            2,
            3
        };
        envGroundNum = new int[]
        {
            0,
            1,
            2,
            3,
            4,
            5,
            6
        };
        // Assigned here, not inline; the static constructor still finishes before the instance
        // constructor sizes its arrays with this value.
        NUM_POINT = 32;
    }

    /// <summary>
    /// Entry point for building a course: records the selectors, swaps stage-specific assets into
    /// the working slots, resets point and slpot, then runs CourseDef and the modelling and Create
    /// steps. Out-of-range title, stage or course values are not rejected by CourseDef. It simply
    /// returns without writing anything, and the later steps run on the reset arrays.
    /// </summary>
    public void Build(int iTitle, int iStage, int iCourse)
    {
        title_num = iTitle;
        stage_num = iStage;
        course_num = iCourse;
        // Road and guard materials take two consecutive entries per stage; for example, stage 3
        // takes entries 6 and 7 of 14. stage_num must stay in 0–6 to keep 2*stage_num+1 within
        // those 14 entries. Gates and buildings below depend only on stage parity, so stage 3 (3 %
        // 2 = 1) takes gates 3–5 and buildings 4–7.
        MaterialRoad[0] = MaterialRoad2[2 * stage_num];
        MaterialRoad[1] = MaterialRoad2[2 * stage_num + 1];
        MaterialGuard[1] = MaterialGuard2[2 * stage_num];
        MaterialGuard[2] = MaterialGuard2[2 * stage_num + 1];
        MeshGate[0] = MeshGate2[3 * (stage_num % 2)];
        MeshGate[1] = MeshGate2[3 * (stage_num % 2) + 1];
        MeshGate[2] = MeshGate2[3 * (stage_num % 2) + 2];
        MeshBuild[0] = MeshBuild2[4 * (stage_num % 2)];
        MeshBuild[1] = MeshBuild2[4 * (stage_num % 2) + 1];
        MeshBuild[2] = MeshBuild2[4 * (stage_num % 2) + 2];
        MeshBuild[3] = MeshBuild2[4 * (stage_num % 2) + 3];
        // Replaces every point and slpot entry with a fresh Vec3, so positions from an earlier
        // Build do not carry into unwritten slots. The other per-point arrays are not cleared
        // here; they keep earlier values wherever the new definition does not write.
        for (int i = 0; i < NUM_POINT; i++)
        {
            point[i] = new Vec3();
        }
        for (int i = 0; i < NUM_POINT; i++)
        {
            slpot[i] = new Vec3();
        }
        // A new Effect per Build; each shown definition also calls effect.Clear before adding
        // entries.
        effect = new Effect();
        LapCount = DEFAULT_LAP;
        // Every call after this line runs on the state that CourseDef has just written, in this
        // fixed order.
        CourseDef();
        modelCourse();
        modelGuard();
        modelCap();
        Effect_Modeling();
        CreateSky();
        CreateGround();
        CreateStart();
        CreateEffect();
        CreateGuide();
    }

    /// <summary>
    /// Dispatches on title_num and then stage_num to a per-stage switch, which then dispatches on
    /// course_num. Title 0 maps stages 0–6 to CourseDef21–27, title 1 maps stages 0–5 to
    /// CourseDef11–16, and title 2 maps stages 0–2 to CourseDefR1–R3. For example, title 1, stage
    /// 2, course 4 reaches CourseDef13 and then CourseDef135. Any unmatched value falls through to
    /// a default that returns silently.
    /// </summary>
    private void CourseDef()
    {
        switch (title_num)
        {
            case 0:
                {
                    switch (stage_num)
                    {
                        case 0:
                            CourseDef21();
                            return;
                        case 1:
                            CourseDef22();
                            return;
                        case 2:
                            CourseDef23();
                            return;
                        case 3:
                            CourseDef24();
                            return;
                        case 4:
                            CourseDef25();
                            return;
                        case 5:
                            CourseDef26();
                            return;
                        case 6:
                            CourseDef27();
                            return;
                        default:
                            return;
                    }
                }
            case 1:
                {
                    switch (stage_num)
                    {
                        case 0:
                            CourseDef11();
                            return;
                        case 1:
                            CourseDef12();
                            return;
                        case 2:
                            CourseDef13();
                            return;
                        case 3:
                            CourseDef14();
                            return;
                        case 4:
                            CourseDef15();
                            return;
                        case 5:
                            CourseDef16();
                            return;
                        default:
                            return;
                    }
                }
            case 2:
                {
                    switch (stage_num)
                    {
                        case 0:
                            CourseDefR1();
                            return;
                        case 1:
                            CourseDefR2();
                            return;
                        case 2:
                            CourseDefR3();
                            return;
                        default:
                            return;
                    }
                }
            default:
                return;
        }
    }

    /// <summary>
    /// Per-stage switches for title 0 accept courses 0–4; any other course_num leaves the arrays as
    /// Build reset them.
    /// </summary>
    private void CourseDef21()
    {
        switch (course_num)
        {
            case 0:
                CourseDef211();
                return;
            case 1:
                CourseDef212();
                return;
            case 2:
                CourseDef213();
                return;
            case 3:
                CourseDef214();
                return;
            case 4:
                CourseDef215();
                return;
            default:
                return;
        }
    }

    private void CourseDef22()
    {
        switch (course_num)
        {
            case 0:
                CourseDef221();
                return;
            case 1:
                CourseDef222();
                return;
            case 2:
                CourseDef223();
                return;
            case 3:
                CourseDef224();
                return;
            case 4:
                CourseDef225();
                return;
            default:
                return;
        }
    }

    private void CourseDef23()
    {
        switch (course_num)
        {
            case 0:
                CourseDef231();
                return;
            case 1:
                CourseDef232();
                return;
            case 2:
                CourseDef233();
                return;
            case 3:
                CourseDef234();
                return;
            case 4:
                CourseDef235();
                return;
            default:
                return;
        }
    }

    private void CourseDef24()
    {
        switch (course_num)
        {
            case 0:
                CourseDef241();
                return;
            case 1:
                CourseDef242();
                return;
            case 2:
                CourseDef243();
                return;
            case 3:
                CourseDef244();
                return;
            case 4:
                CourseDef245();
                return;
            default:
                return;
        }
    }

    private void CourseDef25()
    {
        switch (course_num)
        {
            case 0:
                CourseDef251();
                return;
            case 1:
                CourseDef252();
                return;
            case 2:
                CourseDef253();
                return;
            case 3:
                CourseDef254();
                return;
            case 4:
                CourseDef255();
                return;
            default:
                return;
        }
    }

    private void CourseDef26()
    {
        switch (course_num)
        {
            case 0:
                CourseDef261();
                return;
            case 1:
                CourseDef262();
                return;
            case 2:
                CourseDef263();
                return;
            case 3:
                CourseDef264();
                return;
            case 4:
                CourseDef265();
                return;
            default:
                return;
        }
    }

    private void CourseDef27()
    {
        switch (course_num)
        {
            case 0:
                CourseDef271();
                return;
            case 1:
                CourseDef272();
                return;
            case 2:
                CourseDef273();
                return;
            case 3:
                CourseDef274();
                return;
            case 4:
                CourseDef275();
                return;
            default:
                return;
        }
    }

    /// <summary>
    /// Per-stage switches for title 1 accept six courses, 0–5, one more than those for title 0.
    /// </summary>
    private void CourseDef11()
    {
        switch (course_num)
        {
            case 0:
                CourseDef111();
                return;
            case 1:
                CourseDef112();
                return;
            case 2:
                CourseDef113();
                return;
            case 3:
                CourseDef114();
                return;
            case 4:
                CourseDef115();
                return;
            case 5:
                CourseDef116();
                return;
            default:
                return;
        }
    }

    private void CourseDef12()
    {
        switch (course_num)
        {
            case 0:
                CourseDef121();
                return;
            case 1:
                CourseDef122();
                return;
            case 2:
                CourseDef123();
                return;
            case 3:
                CourseDef124();
                return;
            case 4:
                CourseDef125();
                return;
            case 5:
                CourseDef126();
                return;
            default:
                return;
        }
    }

    private void CourseDef13()
    {
        switch (course_num)
        {
            case 0:
                CourseDef131();
                return;
            case 1:
                CourseDef132();
                return;
            case 2:
                CourseDef133();
                return;
            case 3:
                CourseDef134();
                return;
            case 4:
                CourseDef135();
                return;
            case 5:
                CourseDef136();
                return;
            default:
                return;
        }
    }

    private void CourseDef14()
    {
        switch (course_num)
        {
            case 0:
                CourseDef141();
                return;
            case 1:
                CourseDef142();
                return;
            case 2:
                CourseDef143();
                return;
            case 3:
                CourseDef144();
                return;
            case 4:
                CourseDef145();
                return;
            case 5:
                CourseDef146();
                return;
            default:
                return;
        }
    }

    private void CourseDef15()
    {
        switch (course_num)
        {
            case 0:
                CourseDef151();
                return;
            case 1:
                CourseDef152();
                return;
            case 2:
                CourseDef153();
                return;
            case 3:
                CourseDef154();
                return;
            case 4:
                CourseDef155();
                return;
            case 5:
                CourseDef156();
                return;
            default:
                return;
        }
    }

    private void CourseDef16()
    {
        switch (course_num)
        {
            case 0:
                CourseDef161();
                return;
            case 1:
                CourseDef162();
                return;
            case 2:
                CourseDef163();
                return;
            case 3:
                CourseDef164();
                return;
            case 4:
                CourseDef165();
                return;
            case 5:
                CourseDef166();
                return;
            default:
                return;
        }
    }

    /// <summary>
    /// Per-stage switches for title 2 accept four courses, 0–3.
    /// </summary>
    private void CourseDefR1()
    {
        switch (course_num)
        {
            case 0:
                CourseDefR11();
                return;
            case 1:
                CourseDefR12();
                return;
            case 2:
                CourseDefR13();
                return;
            case 3:
                CourseDefR14();
                return;
            default:
                return;
        }
    }

    private void CourseDefR2()
    {
        switch (course_num)
        {
            case 0:
                CourseDefR21();
                return;
            case 1:
                CourseDefR22();
                return;
            case 2:
                CourseDefR23();
                return;
            case 3:
                CourseDefR24();
                return;
            default:
                return;
        }
    }

    private void CourseDefR3()
    {
        switch (course_num)
        {
            case 0:
                CourseDefR31();
                return;
            case 1:
                CourseDefR32();
                return;
            case 2:
                CourseDefR33();
                return;
            case 3:
                CourseDefR34();
                return;
            default:
                return;
        }
    }

    /// <summary>
    /// Defines a 12-point closed loop. Points are set, scaled and lifted before CalcCenter and
    /// DefineSvec. Angles are scaled before DefineSang derives angs from them. Types and land
    /// profiles are entered before widths are scaled, and the four Define passes follow. Effects,
    /// buildings and gates come next, then start_pos, which CalcRivalPos takes as input.
    /// </summary>
    private void CourseDef211()
    {
        PointCount = 12;
        // Receives the distinct point count, not the 14 entries written below.
        TrackPoint.SetLimit(PointCount);
        point[0] = Vec3.Set(0f, 2f, 0f);
        point[1] = Vec3.Set(3f, 3f, 0f);
        point[2] = Vec3.Set(6f, 0f, 0f);
        point[3] = Vec3.Set(8f, 2f, 1f);
        point[4] = Vec3.Set(7f, 3f, 4f);
        point[5] = Vec3.Set(4f, 8f, 6f);
        point[6] = Vec3.Set(2f, 0f, 8f);
        point[7] = Vec3.Set(0f, 1f, 6f);
        point[8] = Vec3.Set(-2f, 2f, 4f);
        point[9] = Vec3.Set(-4f, 4f, 5f);
        point[10] = Vec3.Set(-5f, 2f, 2f);
        point[11] = Vec3.Set(-3f, 3f, 0f);
        // Entries 12 and 13 repeat entries 0 and 1. Both copies go through the same scale and lift
        // passes, so they stay equal to their originals.
        point[12] = Vec3.Set(0f, 2f, 0f);
        point[13] = Vec3.Set(3f, 3f, 0f);
        // Both scale passes and the lift run over all NUM_POINT entries. Combined, the per-axis
        // factors are 120, 30 and 120, and then 5 is added on the second axis. If the passes act
        // per component, point[1] at (3, 3, 0) becomes (360, 95, 0).
        ScaleVector(point, Vec3.Set(160f, 40f, 160f), NUM_POINT);
        ScaleVector(point, Vec3.Set(COURSE_SCALE, COURSE_SCALE, COURSE_SCALE), NUM_POINT);
        AddVector(point, Vec3.Set(0f, 5f, 0f), NUM_POINT);
        CalcCenter();
        DefineSvec(point, slpot, NUM_POINT);
        angk[0] = 0f;
        angk[1] = 0f;
        angk[2] = 0f;
        angk[3] = -10f;
        angk[4] = 0f;
        angk[5] = 0f;
        angk[6] = -20f;
        angk[7] = 0f;
        angk[8] = 50f;
        angk[9] = -50f;
        angk[10] = -50f;
        angk[11] = -30f;
        angk[12] = 0f;
        angk[13] = 0f;
        // Every angle is multiplied by one shared factor: 50 becomes about 0.8722 and -10 becomes
        // about -0.1744.
        ScaleAngle(angk, 0.017444445f, NUM_POINT);
        AddAngle(angk, 0f, NUM_POINT);
        DefineSang(angk, angs, NUM_POINT);
        AutoCourseTexture(PointCount, texnum);
        // Each index from 0 to PointCount+1 gets a road type and a land profile; entries 12 and 13
        // repeat exactly the values given to entries 0 and 1.
        InputType(0, Course.RoadType.WallVariant2);
        InputLand(0, 18f, 18f, 0f, 0f, 0.1f, 0.1f);
        InputType(1, Course.RoadType.WallVariant2);
        InputLand(1, 18f, 15f, 0f, 0f, 0.1f, 0.1f);
        InputType(2, Course.RoadType.R_TUNN);
        InputLand(2, 15f, 15f, 0f, 5f, 0.1f, 0.1f);
        InputType(3, Course.RoadType.WallVariant2);
        InputLand(3, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(4, Course.RoadType.WallVariant2);
        InputLand(4, 18f, 12f, 0f, 0f, 0.3f, 0.3f);
        InputType(5, Course.RoadType.WallVariant1);
        InputLand(5, 12f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(6, Course.RoadType.WallVariant1);
        InputLand(6, 18f, 12f, 0f, 5f, 0.3f, 0.3f);
        InputType(7, Course.RoadType.WallVariant3);
        InputLand(7, 18f, 18f, 0f, 0f, 0.4f, 0.4f);
        InputType(8, Course.RoadType.WallVariant3);
        InputLand(8, 18f, 18f, 0f, 0f, 0.4f, 0.4f);
        InputType(9, Course.RoadType.WallVariant3);
        InputLand(9, 18f, 18f, 0f, 0f, 0.4f, 0.4f);
        InputType(10, Course.RoadType.R_TUNN);
        InputLand(10, 18f, 18f, 0f, 8f, 0.4f, 0.4f);
        InputType(11, Course.RoadType.WallVariant2);
        InputLand(11, 18f, 18f, 0f, 0f, 0.1f, 0.1f);
        InputType(12, Course.RoadType.WallVariant2);
        InputLand(12, 18f, 18f, 0f, 0f, 0.1f, 0.1f);
        InputType(13, Course.RoadType.WallVariant2);
        InputLand(13, 18f, 15f, 0f, 0f, 0.1f, 0.1f);
        // Runs after every InputLand call. With the factor 1.28, a stored 18 becomes 23.04, 15
        // becomes 19.2 and 12 becomes 15.36.
        ScaleWidth(width1, 1.28f, NUM_POINT);
        ScaleWidth(width2, 1.28f, NUM_POINT);
        // These four passes come after every point, angle, type, land and width write above.
        DefineLength();
        DefineFallLimit();
        DefineDiv();
        DefineTexture();
        // Clear comes first, then Build/Param pairs are added in ascending order of their first
        // argument. That argument stays below PointCount in all three shown courses. Level1
        // entries always pair with SpdVec and Level2 entries with JmpVec.
        effect.Clear();
        effect.Build(3.9f, 0.6f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build(6.4f, 0.6f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build(11.4f, 0.6f, Effect.Position.Center, Effect.State.Level2);
        effect.Param(18, 80, Effect.JmpVec);
        // Called once, after the last Build/Param pair, with this Course.
        effect.Optimize(this);
        int area_i = 0;
        float[] area_k = new float[2];
        // 24 buildings; area_i and the two-element zero array are passed unchanged.
        Auto_Build(DEFAULT_BLD, area_i, area_k);
        int gate_num = 9;
        float[] gate_sk = new float[]
        {
            0.7f,
            1.2f,
            3.7f,
            4.4f,
            4.9f,
            6.3f,
            8f,
            8.8f,
            9.4f
        };
        // Two gates of type 0, two of type 1 (the third and sixth) and five of type 2.
        int[] gate_ty = new int[]
        {
            0,
            0,
            1,
            2,
            2,
            1,
            2,
            2,
            2
        };
        // gate_num must equal the length of both gate_sk and gate_ty. The gate positions in gate_sk
        // are ascending and stay below PointCount, and gate_ty holds one value from 0 to 2 per gate.
        Auto_Gate(gate_num, gate_sk, gate_ty);
        // Each shown course passes a negative offset: -100 here and -50 in the next two.
        start_pos = CalcStartPos(-100f);
        rival_top = CalcRivalPos(start_pos, 0f);
        // Two integer constants per course; in every shown course the first is the larger, here
        // 3834 against 3267.
        basis_tim = CalcBasisTim(3834, 3267);
    }

    /// <summary>
    /// Defines a 16-point loop with the same step order as CourseDef211. Point, angle, type and
    /// land entries 16 and 17 repeat entries 0 and 1.
    /// </summary>
    private void CourseDef212()
    {
        PointCount = 16;
        TrackPoint.SetLimit(PointCount);
        point[0] = Vec3.Set(4.5f, 1f, 1f);
        point[1] = Vec3.Set(3f, 1.5f, 4f);
        point[2] = Vec3.Set(3f, 0.5f, 6.5f);
        point[3] = Vec3.Set(1f, 1f, 7.5f);
        point[4] = Vec3.Set(-2f, 3f, 5.5f);
        point[5] = Vec3.Set(-1f, 1f, 3f);
        point[6] = Vec3.Set(-3.5f, 3f, 2f);
        point[7] = Vec3.Set(-6f, 2f, 3f);
        point[8] = Vec3.Set(-7.5f, 2.5f, 1f);
        point[9] = Vec3.Set(-6.5f, 1.5f, -1f);
        point[10] = Vec3.Set(-5.5f, 1f, -3f);
        point[11] = Vec3.Set(-5f, 1f, -4f);
        point[12] = Vec3.Set(-3f, 0.5f, -6f);
        point[13] = Vec3.Set(0f, 1.5f, -3.5f);
        point[14] = Vec3.Set(5f, 4f, -4f);
        point[15] = Vec3.Set(6f, 0f, -1f);
        point[16] = Vec3.Set(4.5f, 1f, 1f);
        point[17] = Vec3.Set(3f, 1.5f, 4f);
        // Combined with COURSE_SCALE, the per-axis factors are 120, 45 and 112.5, and then 10 is
        // added on the second axis.
        ScaleVector(point, Vec3.Set(160f, 60f, 150f), NUM_POINT);
        ScaleVector(point, Vec3.Set(COURSE_SCALE, COURSE_SCALE, COURSE_SCALE), NUM_POINT);
        AddVector(point, Vec3.Set(0f, 10f, 0f), NUM_POINT);
        CalcCenter();
        DefineSvec(point, slpot, NUM_POINT);
        angk[0] = 0f;
        angk[1] = 0f;
        angk[2] = -50f;
        angk[3] = 0f;
        angk[4] = -60f;
        angk[5] = 60f;
        angk[6] = 0f;
        angk[7] = 0f;
        angk[8] = -40f;
        angk[9] = 0f;
        angk[10] = 0f;
        angk[11] = 0f;
        angk[12] = 10f;
        angk[13] = -20f;
        angk[14] = 0f;
        // After scaling, the -60 here becomes about -1.0467.
        angk[15] = -60f;
        angk[16] = 0f;
        angk[17] = 0f;
        ScaleAngle(angk, 0.017444445f, NUM_POINT);
        AddAngle(angk, 0f, NUM_POINT);
        DefineSang(angk, angs, NUM_POINT);
        AutoCourseTexture(PointCount, texnum);
        InputType(0, Course.RoadType.WallVariant2);
        InputLand(0, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(1, Course.RoadType.WallVariant1);
        InputLand(1, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(2, Course.RoadType.WallVariant2);
        InputLand(2, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(3, Course.RoadType.WallVariant2);
        InputLand(3, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(4, Course.RoadType.WallVariant2);
        InputLand(4, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(5, Course.RoadType.WallVariant2);
        InputLand(5, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(6, Course.RoadType.R_TUNN);
        InputLand(6, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(7, Course.RoadType.WallVariant2);
        InputLand(7, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        // Index 9 is written before index 8. Each call names its own index, so entries 8 and 9
        // still form an R_RAIL pair with matching land values.
        InputType(9, Course.RoadType.R_RAIL);
        InputLand(9, 16f, 16f, 5f, 5f, 0f, 0f);
        InputType(8, Course.RoadType.R_RAIL);
        InputLand(8, 16f, 16f, 5f, 5f, 0f, 0f);
        InputType(10, Course.RoadType.WallVariant2);
        InputLand(10, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(11, Course.RoadType.WallVariant2);
        InputLand(11, 18f, 10f, 0f, 0f, 0.3f, 0.3f);
        InputType(12, Course.RoadType.WallVariant2);
        InputLand(12, 18f, 12f, -3f, 0f, 0.4f, 0.4f);
        InputType(13, Course.RoadType.WallVariant2);
        InputLand(13, 12f, 18f, 0f, 5f, 0.4f, 0.4f);
        InputType(14, Course.RoadType.WallVariant2);
        InputLand(14, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(15, Course.RoadType.WallVariant2);
        InputLand(15, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(16, Course.RoadType.WallVariant2);
        InputLand(16, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(17, Course.RoadType.WallVariant1);
        InputLand(17, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        ScaleWidth(width1, 1.28f, NUM_POINT);
        ScaleWidth(width2, 1.28f, NUM_POINT);
        DefineLength();
        DefineFallLimit();
        DefineDiv();
        DefineTexture();
        effect.Clear();
        // Three Level1 entries at 2.7, 12.8 and 13, then one Level2 entry at 15.5, all below
        // PointCount 16.
        effect.Build(2.7f, 0.5f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build(12.8f, 0.8f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build(13f, 0.8f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build(15.5f, 0.7f, Effect.Position.Center, Effect.State.Level2);
        effect.Param(18, 80, Effect.JmpVec);
        effect.Optimize(this);
        int area_i = 0;
        float[] area_k = new float[2];
        Auto_Build(DEFAULT_BLD, area_i, area_k);
        // Seven gates. gate_sk and gate_ty must both keep seven entries, with ascending positions
        // from 2.1 to 13.8, all below PointCount 16.
        int gate_num = 7;
        float[] gate_sk = new float[]
        {
            2.1f,
            5.6f,
            11.2f,
            11.8f,
            12.8f,
            13.3f,
            13.8f
        };
        int[] gate_ty = new int[]
        {
            0,
            0,
            2,
            2,
            0,
            0,
            0
        };
        Auto_Gate(gate_num, gate_sk, gate_ty);
        // Same -50 offset as CourseDef213.
        start_pos = CalcStartPos(-50f);
        rival_top = CalcRivalPos(start_pos, 0f);
        // 4532 against 3870, again with the first value the larger.
        basis_tim = CalcBasisTim(4532, 3870);
    }

    /// <summary>
    /// Defines an 18-point loop. It is the only shown course with a negative factor on the third
    /// axis, and it also negates the angle scale factor.
    /// </summary>
    private void CourseDef213()
    {
        PointCount = 18;
        TrackPoint.SetLimit(PointCount);
        point[0] = Vec3.Set(0f, 3f, -3f);
        point[1] = Vec3.Set(3f, 3f, -5f);
        point[2] = Vec3.Set(5f, 1f, -3.5f);
        point[3] = Vec3.Set(3f, 1f, -2f);
        point[4] = Vec3.Set(5f, 1f, 0f);
        point[5] = Vec3.Set(3.5f, 2f, 2f);
        point[6] = Vec3.Set(4f, 2f, 5f);
        point[7] = Vec3.Set(7.5f, 3f, 3.5f);
        point[8] = Vec3.Set(8.5f, 3f, 6f);
        point[9] = Vec3.Set(6f, 3.5f, 7f);
        point[10] = Vec3.Set(5f, 0f, 8f);
        point[11] = Vec3.Set(2f, 0f, 7.5f);
        point[12] = Vec3.Set(-1f, 0f, 9f);
        point[13] = Vec3.Set(-2f, 0f, 6.5f);
        point[14] = Vec3.Set(0f, 2f, 4.5f);
        point[15] = Vec3.Set(-1f, 4f, 2.5f);
        point[16] = Vec3.Set(-1f, 6f, 0.5f);
        point[17] = Vec3.Set(-2f, 2f, -2f);
        point[18] = Vec3.Set(0f, 3f, -3f);
        point[19] = Vec3.Set(3f, 3f, -5f);
        // The -180 flips the sign of every third-axis coordinate. With COURSE_SCALE the factors
        // become 135, 52.5 and -135, and the lift on the second axis is 25.
        ScaleVector(point, Vec3.Set(180f, 70f, -180f), NUM_POINT);
        ScaleVector(point, Vec3.Set(COURSE_SCALE, COURSE_SCALE, COURSE_SCALE), NUM_POINT);
        AddVector(point, Vec3.Set(0f, 25f, 0f), NUM_POINT);
        CalcCenter();
        DefineSvec(point, slpot, NUM_POINT);
        angk[0] = 0f;
        angk[1] = -10f;
        angk[2] = -45f;
        angk[3] = 75f;
        angk[4] = -45f;
        angk[5] = 0f;
        angk[6] = 60f;
        angk[7] = -50f;
        angk[8] = 0f;
        angk[9] = 10f;
        angk[10] = -5f;
        angk[11] = 25f;
        angk[12] = -60f;
        angk[13] = -20f;
        angk[14] = 30f;
        angk[13] = -20f;
        angk[15] = -5f;
        angk[16] = 15f;
        angk[17] = 0f;
        angk[18] = 0f;
        angk[19] = -10f;
        // The factor is negated here, so angk[3] = 75 becomes about -1.3083 instead of +1.3083.
        ScaleAngle(angk, -0.017444445f, NUM_POINT);
        AddAngle(angk, 0f, NUM_POINT);
        DefineSang(angk, angs, NUM_POINT);
        AutoCourseTexture(PointCount, texnum);
        InputType(0, Course.RoadType.WallVariant2);
        InputLand(0, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(1, Course.RoadType.WallVariant2);
        InputLand(1, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(2, Course.RoadType.WallVariant1);
        InputLand(2, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(3, Course.RoadType.WallVariant1);
        InputLand(3, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(4, Course.RoadType.WallVariant2);
        InputLand(4, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(5, Course.RoadType.R_TUNN);
        InputLand(5, 18f, 12f, 0f, 5f, 0.3f, 0.3f);
        InputType(6, Course.RoadType.WallVariant2);
        // Entries 6 to 10 pass zero for the last two land values, while every other entry in this
        // course uses 0.3.
        InputLand(6, 18f, 18f, 0f, 0f, 0f, 0f);
        InputType(7, Course.RoadType.WallVariant2);
        InputLand(7, 18f, 18f, 0f, 0f, 0f, 0f);
        InputType(8, Course.RoadType.WallVariant2);
        InputLand(8, 18f, 18f, 0f, 0f, 0f, 0f);
        InputType(9, Course.RoadType.WallVariant1);
        InputLand(9, 18f, 18f, 0f, 0f, 0f, 0f);
        InputType(10, Course.RoadType.WallVariant2);
        InputLand(10, 18f, 18f, 0f, 5f, 0f, 0f);
        InputType(11, Course.RoadType.WallVariant1);
        InputLand(11, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(12, Course.RoadType.R_TUNN);
        InputLand(12, 18f, 12f, 0f, 5f, 0.3f, 0.3f);
        InputType(13, Course.RoadType.WallVariant1);
        InputLand(13, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(14, Course.RoadType.WallVariant2);
        InputLand(14, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(15, Course.RoadType.WallVariant2);
        InputLand(15, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(16, Course.RoadType.WallVariant2);
        InputLand(16, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(17, Course.RoadType.WallVariant2);
        InputLand(17, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(18, Course.RoadType.WallVariant2);
        InputLand(18, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        InputType(19, Course.RoadType.WallVariant2);
        InputLand(19, 18f, 18f, 0f, 0f, 0.3f, 0.3f);
        ScaleWidth(width1, 1.28f, NUM_POINT);
        ScaleWidth(width2, 1.28f, NUM_POINT);
        DefineLength();
        DefineFallLimit();
        DefineDiv();
        DefineTexture();
        effect.Clear();
        // Eight entries: Level2/JmpVec at 9.8 and 14.2 and Level1/SpdVec everywhere else. The last
        // one, at 17.5, stays below PointCount 18.
        effect.Build(3.8f, 0.7f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build(4.8f, 0.7f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build(9.8f, 0.9f, Effect.Position.Center, Effect.State.Level2);
        effect.Param(18, 80, Effect.JmpVec);
        effect.Build(10.4f, 0.7f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build(12.4f, 0.7f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build(14.2f, 0.9f, Effect.Position.Center, Effect.State.Level2);
        effect.Param(18, 80, Effect.JmpVec);
        effect.Build(17.3f, 0.5f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Build(17.5f, 0.5f, Effect.Position.Center, Effect.State.Level1);
        effect.Param(18, 80, Effect.SpdVec);
        effect.Optimize(this);
        int area_i = 0;
        float[] area_k = new float[2];
        Auto_Build(DEFAULT_BLD, area_i, area_k);
        // Ten gates; gate_sk and gate_ty must both keep exactly ten entries.
        int gate_num = 10;
        float[] gate_sk = new float[]
        {
            4.2f,
            6.4f,
            8f,
            8.4f,
            8.8f,
            10.5f,
            10.9f,
            15.2f,
            15.8f,
            17.4f
        };
        // Type 2 fills the five middle gates, at 8 to 10.9; type 0 covers the first two and the
        // last three.
        int[] gate_ty = new int[]
        {
            0,
            0,
            2,
            2,
            2,
            2,
            2,
            0,
            0,
            0
        };
        Auto_Gate(gate_num, gate_sk, gate_ty);
        start_pos = CalcStartPos(-50f);
        rival_top = CalcRivalPos(start_pos, 0f);
        // 5624 against 4748, the largest pair among the three shown courses.
        basis_tim = CalcBasisTim(5624, 4748);
    }
}
