// Stand-in for the Unity engine (UnityEngine): enumerations of the math, animation, input and platform stand-ins.
namespace UnityEngine
{
    public enum WrapMode { Default = 0, Once = 1, Loop = 2 }
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
    public enum KeyCode { A = 97 }
    public enum RuntimePlatform { IPhonePlayer = 8, Android = 11 }
    public enum TouchPhase { Began, Moved, Stationary, Ended }
    public enum RenderTextureFormat { Depth = 1 }
}
