// Stand-in for NGUI: panels, the grid layout, atlases, fonts, the root, drag panels and NGUITools.
using System.Collections.Generic;
using UnityEngine;

public class UIPanel : MonoBehaviour
{
    public float alpha = 1f;
    // Centre x, centre y, width, height.
    public Vector4 clipRange;
}

public class UIGrid : MonoBehaviour
{
    public enum Arrangement { Horizontal, Vertical }

    public Arrangement arrangement;
    public int maxPerLine;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public bool repositionNow;
    public bool sorted;
    public bool hideInactive = true;

    [System.NonSerialized] bool mStarted;

    void Start()
    {
        mStarted = true;
        Reposition();
    }

    void Update()
    {
        if (repositionNow) { repositionNow = false; Reposition(); }
    }

    // Places the (active) children in sibling order, or by name when sorted, wrapping at maxPerLine.
    public void Reposition()
    {
        if (!mStarted) { repositionNow = true; return; }
        List<Transform> children = new List<Transform>();
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform t = transform.GetChild(i);
            if (t != null && (!hideInactive || t.gameObject.activeSelf)) children.Add(t);
        }
        if (sorted) children.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
        int x = 0, y = 0;
        foreach (Transform t in children)
        {
            float z = t.localPosition.z;
            t.localPosition = arrangement == Arrangement.Horizontal
                ? new Vector3(cellWidth * x, 0f - cellHeight * y, z)
                : new Vector3(cellWidth * y, 0f - cellHeight * x, z);
            if (++x >= maxPerLine && maxPerLine > 0) { x = 0; ++y; }
        }
    }
}

public class UIAtlas : MonoBehaviour { }

public class UIFont : MonoBehaviour { }

public class UIRoot : MonoBehaviour { }

public class UIDraggablePanel : MonoBehaviour { }

public class UIDragPanelContents : MonoBehaviour
{
    public UIDraggablePanel draggablePanel;
}

public static class NGUITools
{
    public static void SetLayer(GameObject go, int layer)
    {
        go.layer = layer;
        Transform t = go.transform;
        for (int i = 0; i < t.childCount; i++) SetLayer(t.GetChild(i).gameObject, layer);
    }

    public static T FindInParents<T>(GameObject go) where T : Component
    {
        if (go == null) return null;
        for (Transform t = go.transform; t != null; t = t.parent)
        {
            T c = t.GetComponent<T>();
            if (c != null) return c;
        }
        return null;
    }
}
