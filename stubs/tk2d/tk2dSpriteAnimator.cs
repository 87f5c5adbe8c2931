// Stand-in for 2D Toolkit (tk2d): sprite animation clips, libraries and the animator playing them with Time.
using System;
using UnityEngine;

[Serializable]
public class tk2dSpriteAnimationClip
{
    /// <summary>
    /// Only Loop and Once exist here; tk2d also has other wrap modes, such as PingPong.
    /// </summary>
    public enum WrapMode { Loop, Once }

    public string name;
    public float fps = 30f;
    // The sprite name shown by each frame.
    public string[] frames = new string[0];
    public WrapMode wrapMode = WrapMode.Loop;
}

public class tk2dSpriteAnimation : MonoBehaviour
{
    public tk2dSpriteAnimationClip[] clips = new tk2dSpriteAnimationClip[0];

    public tk2dSpriteAnimationClip GetClipByName(string name)
    {
        foreach (tk2dSpriteAnimationClip c in clips) if (c != null && c.name == name) return c;
        return null;
    }
}

public class tk2dSpriteAnimator : MonoBehaviour
{
    public Action<tk2dSpriteAnimator, tk2dSpriteAnimationClip> AnimationCompleted;

    [NonSerialized] tk2dSpriteAnimationClip clip;
    [NonSerialized] float time;
    [NonSerialized] bool playing;

    public void Play(tk2dSpriteAnimationClip c)
    {
        clip = c;
        time = 0f;
        playing = c != null;
        ShowFrame(0);
    }

    public void Stop() { playing = false; }

    void Update()
    {
        if (!playing) return;
        time += Time.deltaTime;
        int n = clip.frames.Length, frame = (int)(time * clip.fps);
        if (clip.wrapMode == tk2dSpriteAnimationClip.WrapMode.Loop) { ShowFrame(n > 0 ? frame % n : 0); return; }
        if (clip.wrapMode == tk2dSpriteAnimationClip.WrapMode.Once && frame < n) { ShowFrame(frame); return; }
        ShowFrame(n - 1);
        playing = false;
        if (AnimationCompleted != null) AnimationCompleted(this, clip);
    }

    void ShowFrame(int i)
    {
        tk2dBaseSprite s = GetComponent<tk2dBaseSprite>();
        if (s != null && clip != null && i >= 0 && i < clip.frames.Length) s.SetSprite(clip.frames[i]);
    }
}
