// Stand-in for the Unity engine (UnityEngine): cameras (orthographic projection through the transform).
using System.Linq;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float orthographicSize = 5f;
        public float nearClipPlane = 0.3f, farClipPlane = 1000f;
        public RenderTexture targetTexture { get; set; }

        public static Camera main
        {
            get
            {
                Camera[] live = GameObject.All.Where(g => g != null && g.activeInHierarchy)
                    .SelectMany(g => g.GetComponents<Camera>()).Where(c => c != null && c.enabled).ToArray();
                // Falls back to the first live camera of any tag, where Unity gives null when no
                // enabled camera is tagged MainCamera.
                return live.FirstOrDefault(c => c.gameObject.tag == "MainCamera") ?? live.FirstOrDefault();
            }
        }
        public static Camera mainCamera => main;

        public int GetScreenWidth() => Screen.width;
        public int GetScreenHeight() => Screen.height;
        float aspect => Screen.width / (float)Screen.height;
        Matrix4x4 cameraToWorld => Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one);

        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            float h = orthographicSize, w = h * aspect;
            return cameraToWorld.MultiplyPoint3x4(new Vector3((p.x / Screen.width * 2 - 1) * w, (p.y / Screen.height * 2 - 1) * h, p.z));
        }
        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            Vector3 l = cameraToWorld.inverse.MultiplyPoint3x4(p);
            float h = orthographicSize, w = h * aspect;
            return new Vector3((l.x / w + 1) / 2 * Screen.width, (l.y / h + 1) / 2 * Screen.height, l.z);
        }
        public Ray ScreenPointToRay(Vector3 p) => new Ray(ScreenToWorldPoint(new Vector3(p.x, p.y, nearClipPlane)), transform.rotation * Vector3.forward);

        public Matrix4x4 worldToCameraMatrix => Matrix4x4.Scale(new Vector3(1, 1, -1)) * cameraToWorld.inverse;
        public Matrix4x4 projectionMatrix
        {
            get
            {
                float h = orthographicSize, w = h * aspect, n = nearClipPlane, f = farClipPlane;
                return new Matrix4x4 { m00 = 1 / w, m11 = 1 / h, m22 = -2 / (f - n), m23 = -(f + n) / (f - n), m33 = 1 };
            }
        }
        /// <summary>
        /// Nothing is rendered; the call returns at once.
        /// </summary>
        public void RenderWithShader(Shader shader, string replacementTag) { }
    }
}
