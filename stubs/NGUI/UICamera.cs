// Stand-in for NGUI: UICamera, turning touches into OnPress/OnDrag/OnClick messages on the collider under them.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
    static readonly List<UICamera> list = new List<UICamera>();
    static GameObject mSelected;
    static GameObject mHover;

    public static UICamera current;

    public bool useTouch = true;
    // Layers whose colliders receive events (NGUI's LayerMask, as bits).
    public int eventReceiverMask = -1;

    [System.NonSerialized] GameObject mPressed;
    [System.NonSerialized] Vector2 mLastPos;

    public static UICamera eventHandler
    {
        get
        {
            foreach (UICamera c in list) if (c != null && c.enabled && c.gameObject.activeInHierarchy) return c;
            return null;
        }
    }

    public static GameObject selectedObject
    {
        get { return mSelected; }
        set
        {
            if (mSelected == value) return;
            GameObject old = mSelected;
            mSelected = value;
            if (old != null) old.SendMessage("OnSelect", false, SendMessageOptions.DontRequireReceiver);
            if (value != null) value.SendMessage("OnSelect", true, SendMessageOptions.DontRequireReceiver);
        }
    }

    public static bool IsHighlighted(GameObject go) => go != null && mHover == go;

    void Awake() { list.Add(this); }

    void OnDestroy() { list.Remove(this); }

    // Only the first enabled UICamera reads the touches, as in NGUI; the first touch drives the events.
    void Update()
    {
        if (eventHandler != this || !useTouch || Input.touchCount == 0) return;
        Touch t = Input.GetTouch(0);
        GameObject under = Raycast(t.position);
        if (t.phase == TouchPhase.Began)
        {
            mPressed = under;
            mLastPos = t.position;
            mHover = under;
            Notify(mPressed, "OnPress", true);
            selectedObject = mPressed;
        }
        else if (t.phase == TouchPhase.Moved || t.phase == TouchPhase.Stationary)
        {
            if (mPressed != null && t.position != mLastPos) Notify(mPressed, "OnDrag", t.position - mLastPos);
            mLastPos = t.position;
        }
        else
        {
            GameObject pressed = mPressed;
            mPressed = null;
            mHover = null;
            Notify(pressed, "OnPress", false);
            if (t.phase == TouchPhase.Ended && pressed != null && pressed == under) Notify(pressed, "OnClick", null);
        }
    }

    // The nearest collider, on an accepted layer, of any enabled UICamera's view.
    static GameObject Raycast(Vector2 pos)
    {
        foreach (UICamera c in list)
        {
            if (c == null || !c.enabled || !c.gameObject.activeInHierarchy) continue;
            Camera cam = c.GetComponent<Camera>();
            if (cam == null) continue;
            foreach (RaycastHit h in Physics.RaycastAll(cam.ScreenPointToRay(pos), cam.farClipPlane))
                if ((c.eventReceiverMask & (1 << h.collider.gameObject.layer)) != 0) return h.collider.gameObject;
        }
        return null;
    }

    void Notify(GameObject go, string message, object arg)
    {
        if (go == null || !go.activeInHierarchy) return;
        current = this;
        if (arg == null) go.SendMessage(message, SendMessageOptions.DontRequireReceiver);
        else go.SendMessage(message, arg, SendMessageOptions.DontRequireReceiver);
        current = null;
    }
}
