// Stand-in for the Unity engine (UnityEngine): shaders (a name only).
namespace UnityEngine
{
    public class Shader : Object { }
}
