// Stand-in for the Unity engine (UnityEngine): animation clips (a length and the events the clip sends; nothing is animated).
namespace UnityEngine
{
    public class AnimationClip : Object
    {
        public float length = 1f;
        public WrapMode wrapMode;
        public AnimationEvent[] events = new AnimationEvent[0];
    }

    // A clip's event: the method sent to the animated object by name (with its parameter) when the clip's time reaches it.
    public class AnimationEvent
    {
        public float time;
        public string functionName;
        public int intParameter;
    }
}
