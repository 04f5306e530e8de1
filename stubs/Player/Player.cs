// Stand-in for the engine's player: runs a scene's frames (Start, Update, OnGUI), hands on a
// player's clicks and prints what the engine would show or play as text.
using System.Reflection;
using UnityEngine;

public class Player
{
    readonly TextWriter output;
    readonly HashSet<Component> started = new HashSet<Component>();
    List<Host.Item> screen = new List<Host.Item>();
    int frame;

    public bool Quit { get; private set; }

    public Player(TextWriter output, string dataPath)
    {
        this.output = output;
        Host.Reset();
        Host.Report = output.WriteLine;
        Application.persistentDataPath = dataPath;
    }

    public void Start(string scene)
    {
        // The logo reads the desktop's size for the later scenes; started past it, they get it here.
        if (scene != "Logo")
        {
            State.ScreenWidth = Screen.currentResolution.width;
            State.ScreenHeight = Screen.currentResolution.height;
        }
        Load(scene);
    }

    public void Command(string line)
    {
        string[] words = line.Trim().Split(' ', 2);
        string rest = words.Length > 1 ? words[1] : "";
        switch (words[0])
        {
            case "wait":
                for (int n = rest == "" ? 1 : int.Parse(rest); n > 0 && !Quit; n--) Frame();
                break;
            case "click":
                Host.Item button = screen.Find(item => item.Button && item.Text == rest);
                if (button == null)
                {
                    output.WriteLine("no button " + rest);
                    break;
                }
                Host.Click = new Vector2(button.Rect.x + button.Rect.width / 2, button.Rect.y + button.Rect.height / 2);
                Frame();
                break;
            case "dump":
                foreach (GameObject go in Host.Scene)
                    if (go.activeInHierarchy && go.name.StartsWith(rest)) output.WriteLine(Describe(go));
                break;
        }
    }

    public void Frame()
    {
        frame++;
        foreach (MonoBehaviour b in Behaviours())
            if (started.Add(b)) Call(b, "Start");
        foreach (MonoBehaviour b in Behaviours())
            if (started.Contains(b)) Call(b, "Update");
        Host.Drawn.Clear();
        // OnGUI runs once a frame here, unlike Unity, which calls it at least twice a frame, for
        // the layout and repaint events.
        foreach (MonoBehaviour b in Behaviours())
            if (started.Contains(b)) Call(b, "OnGUI");
        Host.Click = null;
        if (!Host.Drawn.Select(item => (item.Button, item.Text)).SequenceEqual(screen.Select(item => (item.Button, item.Text))))
        {
            output.WriteLine($"frame {frame}:");
            foreach (Host.Item item in Host.Drawn)
                output.WriteLine(item.Button ? $"  button [{item.Text}]" : $"  text \"{item.Text}\"");
        }
        screen = new List<Host.Item>(Host.Drawn);
        if (Host.QuitRequested)
        {
            output.WriteLine("quit");
            Quit = true;
        }
        else if (Host.NextScene != null)
        {
            Load(Host.NextScene);
        }
    }

    void Load(string scene)
    {
        // Every scene object is dropped at once, with no OnDisable or OnDestroy call as Unity
        // would make on unloading a scene.
        Host.Scene.Clear();
        Host.NextScene = null;
        started.Clear();
        Scenes.Build(scene);
    }

    static List<MonoBehaviour> Behaviours() =>
        Host.Scene.Where(go => go.activeInHierarchy).SelectMany(go => go.Components.OfType<MonoBehaviour>()).ToList();

    // The engine finds a script's Start, Update and OnGUI by name, private or not.
    static void Call(MonoBehaviour b, string name)
    {
        for (Type t = b.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
        {
            MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes);
            if (m != null)
            {
                m.Invoke(b, null);
                return;
            }
        }
    }

    static string Describe(GameObject go)
    {
        Transform t = go.transform;
        string line = $"{go.name} pos {t.position} rot {t.rotation}";
        if (t.localScale.x != 1 || t.localScale.y != 1 || t.localScale.z != 1) line += $" scale {t.localScale}";
        MeshFilter filter = go.GetComponent<MeshFilter>();
        if (filter != null && filter.mesh != null) line += $" mesh {filter.mesh.vertices.Length}";
        Renderer renderer = go.GetComponent<Renderer>();
        if (renderer != null && renderer.material != null) line += $" material {renderer.material.name} offset {renderer.material.mainTextureOffset}";
        return line;
    }
}
