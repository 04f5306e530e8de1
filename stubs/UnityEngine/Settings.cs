// Stand-in for the Unity engine's application, screen and render settings: what would change the
// window, open a page or load a scene is reported to the player.
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Application
    {
        public static int targetFrameRate;
        public static string persistentDataPath = ".";

        // The stand-in never passes the genuine check.
        public static bool genuineCheckAvailable => true;
        public static bool genuine => false;

        public static void LoadLevel(string name) => SceneManager.LoadScene(name);

        public static void Quit() => Host.QuitRequested = true;

        public static void OpenURL(string url) => Host.Report("url " + url);
    }

    public struct Resolution
    {
        public int width, height;
    }

    public static class Screen
    {
        public static Resolution currentResolution => new Resolution { width = 1920, height = 1080 };
        public static int width { get; internal set; } = 1920;
        public static int height { get; internal set; } = 1080;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            Host.Report($"resolution {width}x{height}");
        }
    }

    public static class QualitySettings
    {
        public static int vSyncCount;
        public static int antiAliasing;
    }

    public static class RenderSettings
    {
        public static bool fog;
        public static Color fogColor;
        public static float fogStartDistance;
        public static float fogEndDistance;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The player loads the scene after the frame.
        public static void LoadScene(string sceneName)
        {
            Host.NextScene = sceneName;
            Host.Report("load " + sceneName);
        }
    }
}
