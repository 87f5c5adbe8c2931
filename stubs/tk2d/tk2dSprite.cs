// Stand-in for 2D Toolkit (tk2d): sprites, text meshes, the progress bar, the camera and sprites made from a texture.
using System;
using UnityEngine;

public class tk2dBaseSprite : MonoBehaviour
{
    public enum Anchor { MiddleCenter }

    [SerializeField] Color _color = Color.white;
    public string spriteName;
    // The sprite's local box (from its definition in tk2d; set from the data here).
    public Vector3 boundsCenter;
    public Vector3 boundsSize = Vector3.one;

    public Color color { get { return _color; } set { _color = value; } }

    public bool SetSprite(string name)
    {
        spriteName = name;
        return !string.IsNullOrEmpty(name);
    }

    public Bounds GetBounds() => new Bounds(boundsCenter, boundsSize);
}

public class tk2dSprite : tk2dBaseSprite { }

public class tk2dClippedSprite : tk2dBaseSprite { }

public class tk2dTextMesh : MonoBehaviour
{
    [SerializeField] string _text = "";

    public string text { get { return _text; } set { _text = value ?? ""; } }
}

public class tk2dUIProgressBar : MonoBehaviour
{
    public tk2dClippedSprite clippedSpriteBar;

    float percent;

    // A fraction 0..1; the bar's clip follows it.
    public float Value
    {
        get { return percent; }
        set
        {
            percent = Mathf.Clamp01(value);
        }
    }
}

public class tk2dCamera : MonoBehaviour
{
    public Camera ScreenCamera => GetComponent<Camera>();
}

public class tk2dSpriteCollectionData : MonoBehaviour { }

[Serializable]
public class tk2dSpriteCollectionSize
{
    // World units span 2*orthoSize over height pixels.
    public float orthoSize = 1f;
    public float height = 640f;
}

public class tk2dSpriteFromTexture : MonoBehaviour
{
    public Texture texture;
    public tk2dSpriteCollectionSize spriteCollectionSize = new tk2dSpriteCollectionSize();
    public tk2dBaseSprite.Anchor anchor = tk2dBaseSprite.Anchor.MiddleCenter;

    // Makes (or reuses) the object's sprite showing the whole texture, sized and anchored as asked.
    public void Create(tk2dSpriteCollectionSize size, Texture texture, tk2dBaseSprite.Anchor anchor, Shader shader)
    {
        this.texture = texture;
        spriteCollectionSize = size ?? new tk2dSpriteCollectionSize();
        this.anchor = anchor;
        if (texture == null) return;
        tk2dBaseSprite sprite = GetComponent<tk2dBaseSprite>();
        if (sprite == null) sprite = gameObject.AddComponent<tk2dSprite>();
        float unit = 2f * spriteCollectionSize.orthoSize / spriteCollectionSize.height;
        float w = texture.width * unit, h = texture.height * unit;
        int col = (int)anchor % 3, row = (int)anchor / 3;
        sprite.boundsSize = new Vector3(w, h, 0f);
        sprite.boundsCenter = new Vector3((1 - col) * w / 2f, (1 - row) * h / 2f, 0f);
        sprite.SetSprite(texture.name);
    }
}
