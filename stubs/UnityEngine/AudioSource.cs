// Stand-in for the Unity engine (UnityEngine): audio sources (play for their clip's length in real time; nothing is heard).
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public int priority { get; set; } = 128;
        public bool loop { get; set; }
        [System.NonSerialized] float start, paused = -1;
        [System.NonSerialized] bool playing;

        public bool isPlaying => playing && (loop || clip != null && Time.realtimeSinceStartup - start < clip.length);
        public void Play()
        {
            start = Time.realtimeSinceStartup - (paused >= 0 ? paused : 0);
            paused = -1;
            playing = true;
        }
        public void Pause() { if (isPlaying) paused = Time.realtimeSinceStartup - start; playing = false; }
        public void Stop() { playing = false; paused = -1; }
        public void PlayOneShot(AudioClip clip) { }
    }
}
