// Stand-in for the Unity engine's immediate GUI: what a frame draws is kept for the player, and a
// button answers the player's click.
namespace UnityEngine
{
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleCenter }

    public class GUIStyle
    {
        public Font font;
        public int fontSize;
        public TextAnchor alignment;
    }

    public static class GUI
    {
        public static void Label(Rect position, string text, GUIStyle style) => Host.Drawn.Add(new Host.Item(false, position, text));

        public static bool Button(Rect position, string text, GUIStyle style)
        {
            Host.Drawn.Add(new Host.Item(true, position, text));
            return Host.Click.HasValue && position.Contains(Host.Click.Value);
        }
    }
}
