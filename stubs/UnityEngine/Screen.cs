// Stand-in for the Unity engine (UnityEngine): the phone's screen, a fixed landscape size.
namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get; internal set; } = 1280;
        public static int height { get; internal set; } = 720;
    }
}
