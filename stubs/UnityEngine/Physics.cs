// Stand-in for the Unity engine (UnityEngine): ray casts against box colliders.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public struct Ray
    {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
        public float distance { get; internal set; }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        /// <summary>
        /// Only box colliders are hit here; this base misses every ray, unlike Unity's other
        /// collider shapes.
        /// </summary>
        internal virtual bool Hit(Ray ray, out float distance) { distance = 0; return false; }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;

        // Slab test in the collider's local space; the ray parameter is the same in both spaces.
        internal override bool Hit(Ray ray, out float distance)
        {
            distance = 0;
            Matrix4x4 inv = Matrix4x4.World(transform).inverse;
            Vector3 o = inv.MultiplyPoint3x4(ray.origin), d = inv.MultiplyVector(ray.direction);
            Vector3 min = center - size * 0.5f, max = center + size * 0.5f;
            float t0 = float.NegativeInfinity, t1 = float.PositiveInfinity;
            for (int i = 0; i < 3; i++)
            {
                float oi = i == 0 ? o.x : i == 1 ? o.y : o.z, di = i == 0 ? d.x : i == 1 ? d.y : d.z;
                float lo = i == 0 ? min.x : i == 1 ? min.y : min.z, hi = i == 0 ? max.x : i == 1 ? max.y : max.z;
                if (System.Math.Abs(di) < 1e-12f) { if (oi < lo || oi > hi) return false; continue; }
                float a = (lo - oi) / di, b = (hi - oi) / di;
                if (a > b) { float t = a; a = b; b = t; }
                t0 = System.Math.Max(t0, a); t1 = System.Math.Min(t1, b);
                if (t0 > t1) return false;
            }
            if (t1 < 0) return false;
            // A ray starting inside the box hits at distance 0; Unity does not detect a collider
            // holding the origin.
            distance = System.Math.Max(t0, 0);
            return true;
        }
    }

    public static class Physics
    {
        public static RaycastHit[] RaycastAll(Ray ray, float distance = float.PositiveInfinity)
        {
            List<RaycastHit> hits = new List<RaycastHit>();
            foreach (GameObject g in GameObject.All.ToArray())
            {
                if (g == null || !g.activeInHierarchy) continue;
                foreach (Collider c in g.GetComponents<Collider>())
                    if (c != null && c.enabled && c.Hit(ray, out float t) && t <= distance)
                        hits.Add(new RaycastHit { collider = c, distance = t });
            }
            // Sorted nearest first here; Unity leaves RaycastAll order unspecified.
            return hits.OrderBy(h => h.distance).ToArray();
        }
        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float distance) => RaycastAll(new Ray(origin, direction), distance);
    }
}
