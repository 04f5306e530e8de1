// Stand-in for the game's scenes: each script with its slots filled by blank placeholders named
// after the slot (an AudioClip "soundDecide", a Material "MaterialRoad2 5", a prefab "MeshStage 3").
using UnityEngine;

public static class Scenes
{
    public static void Build(string scene)
    {
        switch (scene)
        {
            case "Logo": Logo(); break;
            case "Menu": Menu(); break;
            case "Game": Game(); break;
        }
    }

    static void Logo()
    {
        GameObject go = SceneObject("LogoController");
        LogoController logo = go.AddComponent<LogoController>();
        logo.mSoundPlayer = go.AddComponent<SoundPlayer>();
        // A clip here is only a name, reported when played, with no sound data, unlike a Unity
        // AudioClip.
        logo.soundLogo = new AudioClip("soundLogo");
        logo.font = new Font("font");
    }

    static void Menu()
    {
        GameObject go = SceneObject("MenuController");
        MenuController menu = go.AddComponent<MenuController>();
        menu.cameraInst = SceneObject("Camera").AddComponent<Camera>();
        menu.lightInst = SceneObject("Light").AddComponent<Light>();
        menu.grid = SceneObject("grid");
        menu.MeshMachine = Prefabs("MeshMachine", 10);
        menu.MeshMachineShadow = Prefabs("MeshMachineShadow", 10);
        menu.MeshStage = Prefabs("MeshStage", 7);
        menu.MeshStageShadow = new GameObject("MeshStageShadow");
        menu.mSoundPlayer = go.AddComponent<SoundPlayer>();
        menu.soundMusic = new AudioClip("soundMusic");
        menu.soundSelect = new AudioClip("soundSelect");
        menu.soundDecide = new AudioClip("soundDecide");
        menu.soundCancel = new AudioClip("soundCancel");
        menu.soundCannot = new AudioClip("soundCannot");
    }

    static void Game()
    {
        GameController game = SceneObject("GameController").AddComponent<GameController>();
        game.course = Course();
        GameObject camera = SceneObject("Camera");
        camera.AddComponent<Camera>();
        game.cameraInst = camera.AddComponent<CameraBehaviour>();
        game.MeshMachine = Prefabs("MeshMachine", 10);
        game.flare1 = new GameObject("Flare1").AddComponent<Flare1>();
        game.flare2 = new GameObject("Flare2").AddComponent<Flare2>();
    }

    // The Course with every slot it reads.
    public static Course Course()
    {
        Course course = SceneObject("Course").AddComponent<Course>();
        Fill(course.MeshBuild2, "MeshBuild2", i => new GameObject(i));
        course.MaterialEffectBoard = new Material("MaterialEffectBoard");
        course.BoardEffectBox = new GameObject("BoardEffectBox");
        Fill(course.MeshEffectInfo, "MeshEffectInfo", WithRenderer);
        Fill(course.MeshEffectBox, "MeshEffectBox", i => new GameObject(i));
        Fill(course.MeshSkySphere, "MeshSkySphere", i => new GameObject(i));
        Fill(course.MeshSkyBoard, "MeshSkyBoard", i => new GameObject(i));
        Fill(course.MeshGround, "MeshGround", i => new GameObject(i));
        Fill(course.MeshGate2, "MeshGate2", i => new GameObject(i).AddComponent<Gate>());
        course.BoardGuide = new GameObject("BoardGuide").AddComponent<Guide>();
        GameObject prim = new GameObject("Prim");
        prim.AddComponent<MeshFilter>();
        prim.AddComponent<Renderer>();
        course.Prim = prim.AddComponent<Primitive>();
        Fill(course.MaterialRoad2, "MaterialRoad2", i => new Material(i));
        course.MaterialRoad[2] = new Material("MaterialRoad 2");
        course.MaterialGuard[0] = new Material("MaterialGuard 0");
        for (int i = 3; i <= 8; i++) course.MaterialGuard[i] = new Material("MaterialGuard " + i);
        Fill(course.MaterialGuard2, "MaterialGuard2", i => new Material(i));
        course.MaterialCap = new Material("MaterialCap");
        course.BoardStart = WithRenderer("BoardStart");
        course.BoardStart.GetComponent<Renderer>().material = new Material("BoardStart");
        course.MeshStart = new GameObject("MeshStart");
        return course;
    }

    static GameObject SceneObject(string name)
    {
        GameObject go = new GameObject(name);
        // The player runs scripts only on objects in Host.Scene, and this method is the one that
        // adds them there.
        Host.Scene.Add(go);
        return go;
    }

    static GameObject WithRenderer(string name)
    {
        GameObject go = new GameObject(name);
        go.AddComponent<Renderer>();
        return go;
    }

    static GameObject[] Prefabs(string name, int count)
    {
        GameObject[] prefabs = new GameObject[count];
        Fill(prefabs, name, i => new GameObject(i));
        return prefabs;
    }

    static void Fill<T>(T[] slots, string name, Func<string, T> make)
    {
        for (int i = 0; i < slots.Length; i++) slots[i] = make(name + " " + i);
    }
}
