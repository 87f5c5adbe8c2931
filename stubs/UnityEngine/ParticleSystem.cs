// Stand-in for the Unity engine (UnityEngine): particle systems (played for their duration; nothing drawn).
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public float duration = 1f;
        public bool loop;
        [System.NonSerialized] float start;
        [System.NonSerialized] bool playing;

        public bool isPlaying => playing && (loop || Time.time - start < duration);
        public void Play() { foreach (ParticleSystem p in GetComponentsInChildren<ParticleSystem>()) p.Begin(); }
        public void Stop() { foreach (ParticleSystem p in GetComponentsInChildren<ParticleSystem>()) p.playing = false; }
        void Begin() { playing = true; start = Time.time; }
    }
}
