/*
 * Shows an introduction message panel over the current screen. CreateIntroduce packs localized
 * text, a position mode, an OK-button flag and an optional callback into a dictionary, then asks
 * the panel container to open "PanelIntroduce" as an overlay. OpenPanel reads those same keys back
 * from the container's current panel data. Pressing OK pops the panel and then runs the stored
 * callback, if any.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PPanelIntroduce : PPanelBase
{
    public enum PosMode
    {
        POSMODE_BOTTOM,
        POSMODE_CENTER,
        POSMODE_TOP
    }

    public UILabel infoLabel;
    public GameObject okButton;
    public List<GameObject> listGuides = new List<GameObject>();

    private Dictionary<string, object> _panelData;

    private void Start()
    {
    }

    private void Update()
    {
    }

    public override void OpenPanel()
    {
        base.OpenPanel();
        _panelData = PPanelContainerBase.Instance.CurrentPanelData();
        // The casts and indexers assume the data came from CreateIntroduce; a missing key throws
        // KeyNotFoundException.
        infoLabel.text = (_panelData["InfoContent"] as string);
        PosMode mode = (PosMode)_panelData["InfoIntroducePos"];
        Vector3 posByMode = GetPosByMode(mode);
        panelAnimation.gameObject.transform.localPosition = posByMode;
        bool data = (bool)_panelData["InfoIntroduceNeedOk"];
        okButton.SetActive(data);
        // Every guide object is hidden first, so at most one stays visible afterwards.
        for (int i = 0; i < listGuides.Count; i++)
        {
            listGuides[i].SetActive(false);
        }
        object val = -1;
        // A value of -1 means no guide is shown.
        if (_panelData.TryGetValue("kInfoIntroduceGuideIndex", out val) && (int)val != -1 && (int)val < listGuides.Count)
        {
            listGuides[(int)val].SetActive(true);
        }
    }

    /// <summary>
    /// Only the y offset varies (for example, TOP gives y = 360); every mode uses z = -1.
    /// </summary>
    private Vector3 GetPosByMode(PosMode mode)
    {
        switch (mode)
        {
            case PosMode.POSMODE_BOTTOM:
                return new Vector3(0f, -360f, -1f);
            case PosMode.POSMODE_CENTER:
                return new Vector3(0f, 0f, -1f);
            case PosMode.POSMODE_TOP:
                return new Vector3(0f, 360f, -1f);
            default:
                return new Vector3(0f, 0f, -1f);
        }
    }

    private void ButtonOk()
    {
        object val = null;
        if (_panelData.TryGetValue("IntroduceDelegate", out val))
        {
            // The panel is popped before the callback runs, so the callback sees the previous
            // panel as current.
            PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back, string.Empty, null);
            IntroduceDelegate introduceDelegate = _panelData["IntroduceDelegate"] as IntroduceDelegate;
            introduceDelegate();
        }
        else
        {
            PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back, string.Empty, null);
        }
    }

    public static void Close()
    {
        PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back, string.Empty, null);
    }

    public static void CreateIntroduce(int textIndex, PosMode posMode = PosMode.POSMODE_CENTER, IntroduceDelegate inDelegate = null, bool needOk = false, Dictionary<string, object> panelData = null)
    {
        if (panelData == null)
        {
            panelData = new Dictionary<string, object>();
        }
        string text = PLanguageManager.TextByKeyAndValue(textIndex, new object[0]);
        // Dictionary.Add throws ArgumentException if a caller-supplied panelData already holds any
        // of these keys.
        panelData.Add("InfoContent", text);
        panelData.Add("InfoIntroducePos", posMode);
        panelData.Add("InfoIntroduceNeedOk", needOk);
        if (inDelegate != null)
        {
            panelData.Add("IntroduceDelegate", (IntroduceDelegate)inDelegate.Invoke);
        }
        PAudioManager.EasyPlay("lb_a1");
        PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelIntroduce", panelData);
    }

    public static void CreateIntroduceByGuideIndex(int textIndex, IntroduceDelegate inDelegate = null, PosMode posMode = PosMode.POSMODE_CENTER, bool needOk = false)
    {
        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        // The guide index is read once, at creation time, not when the panel opens.
        dictionary.Add("kInfoIntroduceGuideIndex", PGuideManager.GuideIndex);
        CreateIntroduce(textIndex, posMode, inDelegate, needOk, dictionary);
    }
}
