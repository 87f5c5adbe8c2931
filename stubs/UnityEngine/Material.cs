// Stand-in for the Unity engine (UnityEngine): materials (property values kept).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        readonly Dictionary<string, object> props = new Dictionary<string, object>();
        public Shader shader;

        public Material(Shader shader) { this.shader = shader; }
        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            props = new Dictionary<string, object>(source.props);
        }

        T Get<T>(string n) => props.TryGetValue(n, out object v) && v is T t ? t : default;
        public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
        /// <summary>
        /// Kept here as a bare Vector2 under this name, while Unity keeps the offset in the zw part
        /// of a Vector4.
        /// </summary>
        public Vector2 mainTextureOffset { get => Get<Vector2>("_MainTex_ST"); set => props["_MainTex_ST"] = value; }
        public Color GetColor(string n) => Get<Color>(n);
        public void SetColor(string n, Color c) => props[n] = c;
        public void SetFloat(string n, float f) => props[n] = f;
        public void SetVector(string n, Vector4 v) => props[n] = v;
        public void SetTexture(string n, Texture t) => props[n] = t;
    }
}
