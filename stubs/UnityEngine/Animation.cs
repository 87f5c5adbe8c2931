// Stand-in for the Unity engine (UnityEngine): the legacy Animation component (named states timed with Time.time; nothing drawn).
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class AnimationState
    {
        internal float start;
        internal bool playing;
        public string name { get; internal set; }
        public AnimationClip clip { get; internal set; }
        public float speed = 1f;
        public int layer;
        public WrapMode wrapMode;
        public float length => clip != null ? clip.length : 0f;
        public float time
        {
            get => playing ? (Time.time - start) * speed : 0f;
            set => start = Time.time - (speed != 0 ? value / speed : 0f);
        }

        internal bool Running()
        {
            if (playing && (wrapMode == WrapMode.Default || wrapMode == WrapMode.Once) && System.Math.Abs(time) >= length) playing = false;
            return playing;
        }
    }

    public class Animation : Behaviour
    {
        public AnimationClip clip;
        public AnimationClip[] clips;
        WrapMode mode;
        List<AnimationState> states;

        List<AnimationState> States
        {
            get
            {
                if (states == null)
                {
                    states = new List<AnimationState>();
                    foreach (AnimationClip c in (clips ?? new AnimationClip[0]).Append(clip))
                        if (c != null && Find(c.name) == null) states.Add(NewState(c, c.name));
                }
                return states;
            }
        }
        AnimationState Find(string name) => states?.FirstOrDefault(s => s.name == name);
        AnimationState NewState(AnimationClip c, string name) =>
            new AnimationState { name = name, clip = c, wrapMode = c.wrapMode != WrapMode.Default ? c.wrapMode : mode };

        public AnimationState this[string name] => States.FirstOrDefault(s => s.name == name);
        public WrapMode wrapMode { get => mode; set { mode = value; if (states != null) foreach (AnimationState s in states) s.wrapMode = value; } }
        public bool isPlaying => States.Any(s => s.Running());
        public bool IsPlaying(string name) => this[name]?.Running() ?? false;
        public AnimationClip GetClip(string name) => this[name]?.clip;

        public void AddClip(AnimationClip clip, string newName)
        {
            States.RemoveAll(s => s.name == newName);
            states.Add(NewState(clip, newName));
        }

        public bool Play() => Play(PlayMode.StopSameLayer);
        public bool Play(PlayMode mode) => clip != null && Play(clip.name, mode);
        public bool Play(string name) => Play(name, PlayMode.StopSameLayer);
        public bool Play(string name, PlayMode mode)
        {
            AnimationState st = this[name];
            if (st == null)
            {
                Debug.Log("The animation state " + name + " could not be played because it couldn't be found!");
                return false;
            }
            foreach (AnimationState s in States)
                if (s != st && (mode == PlayMode.StopAll || s.layer == st.layer)) s.playing = false;
            // Playing a state that is already playing starts it over here, since its start is
            // always reset; Unity leaves an already playing animation where it is, without
            // rewinding.
            st.playing = true;
            st.start = Time.time;
            foreach (AnimationEvent e in st.clip != null ? st.clip.events : new AnimationEvent[0]) pending.Add((this, st, st.start, e));
            return true;
        }
        // The events of the clips being played, sent when the clip's time passes them (after Update, as Unity does).
        static readonly List<(Animation anim, AnimationState state, float start, AnimationEvent ev)> pending = new List<(Animation, AnimationState, float, AnimationEvent)>();
        /// <summary>
        /// Each event is queued once per Play, so a looping clip does not send its events again on
        /// later loops as it does in Unity.
        /// </summary>
        internal static void SendEvents()
        {
            foreach (var p in pending.ToArray())
            {
                if (p.anim && p.state.playing && p.state.start == p.start && p.state.time < p.ev.time) continue;
                pending.Remove(p);
                if (p.anim && p.state.playing && p.state.start == p.start && p.anim.gameObject.activeInHierarchy) p.anim.gameObject.SendMessage(p.ev.functionName, p.ev.intParameter);
            }
        }
        /// <summary>
        /// There is no blending: the other states of the layer stop at once, where Unity fades them
        /// out over 0.3 seconds by default.
        /// </summary>
        public void CrossFade(string name) => Play(name, PlayMode.StopSameLayer);
        public void Stop() { foreach (AnimationState s in States) s.playing = false; }
    }
}
