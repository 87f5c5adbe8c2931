// Stand-in for the Unity engine (UnityEngine): touch input, fed from outside for the next frame.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Touch
    {
        public Vector2 position { get; internal set; }
        public TouchPhase phase { get; internal set; }
    }

    public static class Input
    {
        static readonly List<Touch> touches = new List<Touch>();
        internal static readonly List<System.Action> nextFrame = new List<System.Action>();
        static List<System.Action> thisFrame = new List<System.Action>();

        public static int touchCount => touches.Count;
        public static Touch GetTouch(int index) => touches[index];
        public static bool GetKeyDown(KeyCode key) => false;

        public static void Feed(Vector2 screenPosition, TouchPhase phase)
        {
            touches.Add(new Touch { position = screenPosition, phase = phase });
        }

        // Called by the engine at the end of every frame: drops this frame's touches and runs the work
        // queued (by the Java-side stand-in) during the previous frame.
        internal static void EndFrame()
        {
            touches.Clear();
            List<System.Action> due = thisFrame;
            thisFrame = new List<System.Action>(nextFrame);
            nextFrame.Clear();
            foreach (System.Action a in due) a();
        }
    }
}
