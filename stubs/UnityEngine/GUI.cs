// Stand-in for the Unity engine (UnityEngine): immediate-mode GUI (state kept, nothing drawn).
namespace UnityEngine
{
    public static class GUI
    {
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
        public static void Label(Rect position, string text, GUIStyle style) { }
    }

    public class GUIStyle
    {
        public int fontSize { get; set; }
        public GUIStyleState normal { get; set; } = new GUIStyleState();
    }

    public class GUIStyleState
    {
        public Color textColor { get; set; }
    }
}
