// Stand-in for the Unity engine (UnityEngine): renderers (state kept, nothing drawn).
using System.Linq;

namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material[] sharedMaterials = new Material[0];
        [System.NonSerialized] bool own;

        // As in Unity, the first access copies the shared materials for this renderer alone.
        public Material[] materials
        {
            get
            {
                if (!own) { sharedMaterials = sharedMaterials.Select(m => m != null ? new Material(m) : null).ToArray(); own = true; }
                return sharedMaterials;
            }
            set { sharedMaterials = value; own = true; }
        }
        public Material material
        {
            get
            {
                if (sharedMaterials.Length == 0) { sharedMaterials = new[] { new Material((Shader)null) }; own = true; }
                return materials[0];
            }
            set => materials = new[] { value };
        }
        public Matrix4x4 localToWorldMatrix => Matrix4x4.World(transform);
    }

    public class MeshRenderer : Renderer { }
}
