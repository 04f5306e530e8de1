// Stand-in for the Unity engine's assets and components: nothing is drawn or played; a played
// sound is reported to the player.
namespace UnityEngine
{
    public class Material : Object
    {
        public Vector2 mainTextureScale = new Vector2(1, 1);
        public Vector2 mainTextureOffset;

        public Material(string name) { this.name = name; }
    }

    public class Font : Object
    {
        public Font(string name) { this.name = name; }
    }

    public class AudioClip : Object
    {
        public AudioClip(string name) { this.name = name; }
    }

    public class Mesh : Object
    {
        public Vector3[] vertices = new Vector3[0];
        public Vector3[] normals = new Vector3[0];
        public Vector2[] uv = new Vector2[0];
        public int[] triangles = new int[0];
    }

    public class MeshFilter : Component
    {
        public Mesh mesh;
    }

    public class Renderer : Component
    {
        public Material material;
        public string sortingLayerName = "Default";
    }

    public class Camera : Behaviour
    {
        public Color backgroundColor;
        public float nearClipPlane = 0.3f;
        public float farClipPlane = 1000f;
    }

    public class Light : Behaviour
    {
        public Color color = new Color(1, 1, 1);
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;

        // With no audio output a sound plays until it is stopped.
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            Host.Report("sound " + clip.name);
        }

        public void Stop() => isPlaying = false;
    }
}
