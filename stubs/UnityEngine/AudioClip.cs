// Stand-in for the Unity engine (UnityEngine): sound clips (a length; nothing is heard).
namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length = 1f;
    }
}
