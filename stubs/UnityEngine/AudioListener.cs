// Stand-in for the Unity engine (UnityEngine): the audio listener (nothing is heard).
namespace UnityEngine
{
    public class AudioListener : Behaviour { }
}
