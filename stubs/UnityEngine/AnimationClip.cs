// Stand-in for the Unity engine (UnityEngine): animation clips (a length; nothing is animated).
namespace UnityEngine
{
    public class AnimationClip : Object
    {
        public float length = 1f;
        public WrapMode wrapMode;
    }
}
