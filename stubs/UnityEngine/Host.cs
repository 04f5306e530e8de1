// Not an engine API: the state the stand-in keeps for the player (stubs/Player) that runs it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Host
    {
        public record Item(bool Button, Rect Rect, string Text);

        public static readonly List<GameObject> Scene = new List<GameObject>();
        public static readonly List<Item> Drawn = new List<Item>();
        public static Vector2? Click;
        public static string NextScene;
        public static bool QuitRequested;
        public static Action<string> Report = _ => { };

        // A new run: an empty scene and the desktop's screen size.
        public static void Reset()
        {
            Scene.Clear();
            Drawn.Clear();
            Click = null;
            NextScene = null;
            QuitRequested = false;
            Screen.width = Screen.currentResolution.width;
            Screen.height = Screen.currentResolution.height;
        }
    }
}
