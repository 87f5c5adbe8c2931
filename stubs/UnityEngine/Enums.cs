// Stand-in for the Unity engine (UnityEngine): enumerations of the math, animation, input and platform stand-ins.
namespace UnityEngine
{
    public enum WrapMode { Default = 0, Once = 1, Clamp = 1, Loop = 2, PingPong = 4, ClampForever = 8 }
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
    public enum KeyCode { None = 0, Escape = 27, A = 97 }
    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1 }
}
