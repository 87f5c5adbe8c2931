// Stand-in for NGUI: the widgets (UIWidget, UILabel, UISprite, UITexture), keeping their state.
using UnityEngine;

public abstract class UIWidget : MonoBehaviour
{
    [SerializeField] protected Color mColor = Color.white;

    public Color color { get { return mColor; } set { mColor = value; } }

    // Shares its storage with color.a, unclamped.
    public float alpha { get { return mColor.a; } set { mColor.a = value; } }

    public virtual Texture mainTexture { get; set; }

    public void MarkAsChanged() { }

    public virtual void MakePixelPerfect() { }
}

public class UILabel : UIWidget
{
    public enum Effect { None, Outline }

    [SerializeField] string mText = "";
    public Effect effectStyle;
    public Vector2 effectDistance = new Vector2(1f, 1f);
    public string textKey;
    public bool UseBritish;

    public string text { get { return mText; } set { mText = value ?? ""; } }

    // Printed size in font units; y is the number of lines (a literal "\n" counts as a break).
    public Vector2 relativeSize
    {
        get
        {
            string[] lines = mText.Replace("\\n", "\n").Split('\n');
            int w = 1;
            foreach (string l in lines) w = Mathf.Max(w, l.Length);
            return new Vector2(w, Mathf.Max(1, lines.Length));
        }
    }
}

public class UISprite : UIWidget
{
    public enum Type { Simple }

    [SerializeField] string mSpriteName;
    public UIAtlas atlas;
    public Type type;

    public string spriteName { get { return mSpriteName; } set { mSpriteName = value; } }
}

public class UITexture : UIWidget
{
    [SerializeField] Texture mTexture;

    public override Texture mainTexture { get { return mTexture; } set { mTexture = value; } }

    // Sizes the widget (through its scale) to the texture's pixels.
    public override void MakePixelPerfect()
    {
        if (mTexture != null) transform.localScale = new Vector3(mTexture.width, mTexture.height, 1f);
    }
}
