/*
 * Shows a two-button confirmation dialog. The static CreateInfo overloads resolve the text, title,
 * button sprites and icon into a string-keyed dictionary, then run PanelYesOrNo as an overlay with
 * it. OpenPanel reads the same keys back from the container's current panel data. ButtonYes and
 * ButtonNo go back from the panel, then call the matching stored delegate if one was given. The
 * key strings written in CreateInfo must match those read in OpenPanel and the button handlers.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// PPanelYesOrNo is created by PPanelContainerBase
/// the current panel data
/// </summary>
public class PPanelYesOrNo : PPanelBase
{
    public UISprite _titleSprite;
    public UILabel _contentLabel;
    public UIImageButton _yesButton;
    public UISprite _yesBackground;
    public UIImageButton _noButton;
    public UISprite _noBackground;
    public UISprite _iconSprite;
    public PUIActorSprite _actorSprite;


    /// <summary>
    /// Kept from OpenPanel so the button handlers can look up the delegates.
    /// </summary>
    Dictionary<string, object> _panelData;

    public override void OpenPanel()
    {
        base.OpenPanel();
        gameObject.transform.localPosition = new Vector3(0f, 0f, -70f);
        _panelData = PPanelContainerBase.Instance.CurrentPanelData();
        // The indexer throws if any of these keys is absent. CreateInfo always adds them, so panel
        // data built any other way must include them as well.
        _contentLabel.text = _panelData["InfoYesOrNoContent"] as string;
        _titleSprite.spriteName = _panelData["TitleName"] as string;
        _yesButton.normalSprite = _panelData["YesButtonNormalSpriteName"] as string;
        _yesButton.pressedSprite = _panelData["YesButtonPressSpriteName"] as string;
        _yesButton.target.MakePixelPerfect();
        _yesBackground.spriteName = _panelData["YesButtonNormalSpriteName"] as string;
        _yesBackground.GetComponent<UISprite>().MarkAsChanged();
        _noButton.normalSprite = _panelData["NoButtonNormalSpriteName"] as string;
        _noButton.pressedSprite = _panelData["NoButtonPressSpriteName"] as string;
        _noButton.target.MakePixelPerfect();
        _noBackground.spriteName = _panelData["NoButtonNormalSpriteName"] as string;
        _noBackground.GetComponent<UISprite>().MarkAsChanged();

        //  Icon
        if (PPanelContainerBase.Instance.TryCurrentPanelDataKey("IconSpriteName"))
        {
            _iconSprite.enabled = true;
            _iconSprite.spriteName = PPanelContainerBase.Instance.CurrentPanelData("IconSpriteName") as string;
        }
        else
        {
            _iconSprite.enabled = false;
        }
        _iconSprite.MakePixelPerfect();
        _iconSprite.MarkAsChanged();

        //  Actor
        string actorHeadName = PPanelContainerBase.Instance.CurrentPanelData("IconActorSpriteName") as string;
        // CreateInfo always stores an empty name under this key, so dialogs built by it keep the
        // actor head hidden.
        if (actorHeadName != string.Empty)
        {
            _actorSprite.SetActorHeadByName(actorHeadName);
            _actorSprite.gameObject.SetActive(true);
            _actorSprite.gameObject.GetComponent<UISprite>().MakePixelPerfect();
            _actorSprite.gameObject.GetComponent<UISprite>().MarkAsChanged();
        }
        else
        {
            _actorSprite.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// The dialog is popped before the delegate runs; without a stored delegate, the button only
    /// goes back.
    /// </summary>
    void ButtonNo()
    {
        object noDelegate = null;

        if (_panelData.TryGetValue("kInfoNoDelegate", out noDelegate))
        {
            PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back);
            InfoNoDelegate infono = _panelData["kInfoNoDelegate"] as InfoNoDelegate;
            infono();
        }
        else
        {
            PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back);
        }
    }

    /// <summary>
    /// Same order as ButtonNo: go back first, then call InfoYesDelegate if one was stored.
    /// </summary>
    void ButtonYes()
    {
        object yesDelegate = null;
        if (_panelData.TryGetValue("InfoYesDelegate", out yesDelegate))
        {
            PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back);
            InfoYesDelegate infoyes = _panelData["InfoYesDelegate"] as InfoYesDelegate;
            infoyes();
        }
        else
        {
            PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back);
        }
    }

    public enum ETitleMode
    {
        ETM_Info = 0,
        ETM_Shop = 1,
        /// <summary>
        /// Takes the value 2 implicitly.
        /// </summary>
        ETM_Mission,
    }

    /// <summary>
    /// Title text of the YesOrNo Panel
    /// </summary>
    /// <param name="mode"></param>
    /// <returns></returns>
    public static string TitleName(ETitleMode mode)
    {
        // Maps each mode to a language key and resolves its text. A mode with no entry logs an
        // error and yields an empty title.
        Dictionary<ETitleMode, int> modeLanguageMap = new Dictionary<ETitleMode, int>(){
            {ETitleMode.ETM_Info, 1015},
            {ETitleMode.ETM_Shop, 1004},
            {ETitleMode.ETM_Mission, 1009},
        };
        string stringTitleName = string.Empty;
        int keyTitleName = -1;
        if (modeLanguageMap.TryGetValue(mode, out keyTitleName))
        {
            stringTitleName = PLanguageManager.TextByKeyAndValue(keyTitleName);
        }
        else
        {
            Log.Error("TitleName not find Mode : {0}", new object[] { mode });
        }
        return stringTitleName;
    }

    public enum EButtonMode
    {
        EBM_YESORNO = 0,
    }

    /// <summary>
    /// Yes Or No Button use sprite
    /// Yes ButtonNormal, Yes ButtonDown, No ButtonNormal, No ButtonDrop
    /// </summary>
    /// <param name="mode"></param>
    /// <param name="yesnormalName"></param>
    /// <param name="yespressName"></param>
    /// <param name="nonormalName"></param>
    /// <param name="nopressName"></param>
    public static void ButtonName(EButtonMode mode, out string yesnormalName, out string yespressName, out string nonormalName, out string nopressName)
    {
        yesnormalName = string.Empty;
        yespressName = string.Empty;
        nonormalName = string.Empty;
        nopressName = string.Empty;
        // Only EBM_YESORNO is handled. Yes and no share the same two base sprite names, each
        // passed through SpriteNameByLanguage. Any other value logs an error and leaves all four
        // outputs empty.
        switch (mode)
        {
            case EButtonMode.EBM_YESORNO:
                yesnormalName = "iteminfo_button_normal";
                yespressName = "iteminfo_button_down";
                nonormalName = "iteminfo_button_normal";
                nopressName = "iteminfo_button_down";
                yesnormalName = PResourceManager.SpriteNameByLanguage(yesnormalName);
                yespressName = PResourceManager.SpriteNameByLanguage(yespressName);
                nonormalName = PResourceManager.SpriteNameByLanguage(nonormalName);
                nopressName = PResourceManager.SpriteNameByLanguage(nopressName);
                break;
            default:
                Log.Error("ButtonName not find Mode : {0}", new object[] { mode });
                break;
        }
    }

    public enum ESpriteMode
    {
        ESM_None = 0,
        ESM_Strength = 1,
        ESM_Gold = 2,
        ESM_Ok = 3,
        ESM_FriendPoint = 4,
        ESM_Diamond = 5,
        ESM_MissionClear = 6,
    }

    /// <summary>
    /// yes or no panel icon type
    /// </summary>
    /// <param name="mode"></param>
    /// <returns></returns>
    public static string SpriteName(ESpriteMode mode)
    {
        // ESM_None returns empty without logging, and CreateInfo then leaves out IconSpriteName.
        if (mode == ESpriteMode.ESM_None)
        {
            return string.Empty;
        }
        // ESM_Ok and ESM_MissionClear share one sprite. A mode missing from this map logs an error
        // and returns empty.
        Dictionary<ESpriteMode, string> dic = new Dictionary<ESpriteMode, string>(){
        {ESpriteMode.ESM_Diamond,"shopwindow_icon02"},
        {ESpriteMode.ESM_FriendPoint,"infowindow_icon04"},
        {ESpriteMode.ESM_Gold,"infowindow_icon02"},
        {ESpriteMode.ESM_Ok,"infowindow_icon03"},
        {ESpriteMode.ESM_Strength,"infowindow_icon01"},
		{ESpriteMode.ESM_MissionClear,"infowindow_icon03"},
        };
        string spriteName = string.Empty;
        if (dic.TryGetValue(mode, out spriteName))
        {
            spriteName = dic[mode];
        }
        else
        {
            Log.Error("SpriteName not find Mode : {0}", new object[] { mode });
        }
        return spriteName;

    }

    /// <summary>
    /// Create PanelYesOrNo
    /// </summary>
    /// <param name="textIndex">key of the text from language manager</param>
    /// <param name="spriteMode">yes or no panel icon type</param>
    /// <param name="titleMode">title of the YesOrNo Panel</param>
    /// <param name="buttonMode">Yes Or No Button use sprite</param>
    /// <param name="yesDelegate">Yes Button Event Handler</param>
    /// <param name="noDelegate">No Button Event Handler</param>
    public static void CreateInfo(int textIndex,
        ESpriteMode spriteMode = ESpriteMode.ESM_None,
        ETitleMode titleMode = ETitleMode.ETM_Info,
        EButtonMode buttonMode = EButtonMode.EBM_YESORNO,
        InfoYesDelegate yesDelegate = null,
        InfoNoDelegate noDelegate = null)
    {
        // Resolves the language text for textIndex, then builds the dialog through the string
        // overload.
        string content = PLanguageManager.TextByKeyAndValue(textIndex);
        CreateInfo(content, spriteMode, titleMode, buttonMode, yesDelegate, noDelegate);
    }

    public static void CreateInfo(
       string content,
       ESpriteMode spriteMode = ESpriteMode.ESM_None,
       ETitleMode titleMode = ETitleMode.ETM_Info,
       EButtonMode buttonMode = EButtonMode.EBM_YESORNO,
       InfoYesDelegate yesDelegate = null,
       InfoNoDelegate noDelegate = null,
       Dictionary<string, object> panelData = null)
    {
        // A caller-supplied panelData may carry extra keys. It must not already hold any key added
        // below, because Dictionary.Add throws on a duplicate.
        if (null == panelData)
        {
            panelData = new Dictionary<string, object>();
        }

        panelData.Add("InfoYesOrNoContent", content);
        // Delegates are stored only when given, and that presence is what ButtonYes and ButtonNo
        // test for.
        if (yesDelegate != null)
        {
            panelData.Add("InfoYesDelegate", new InfoYesDelegate(yesDelegate));
        }
        if (noDelegate != null)
        {
            panelData.Add("kInfoNoDelegate", new InfoNoDelegate(noDelegate));
        }
        panelData.Add("TitleName", TitleName(titleMode));
        string yesnormalName = string.Empty;
        string yespressName = string.Empty;
        string nonormalName = string.Empty;
        string nopressName = string.Empty;
        ButtonName(buttonMode, out yesnormalName, out yespressName, out nonormalName, out nopressName);
        panelData.Add("YesButtonNormalSpriteName", yesnormalName);
        panelData.Add("YesButtonPressSpriteName", yespressName);
        panelData.Add("NoButtonNormalSpriteName", nonormalName);
        panelData.Add("NoButtonPressSpriteName", nopressName);
        panelData.Add("IconActorSpriteName", string.Empty);
        string icontName = SpriteName(spriteMode);
        // An empty name from SpriteName means no icon key is added, so OpenPanel disables the icon
        // sprite.
        if (icontName.Length != 0)
        {
            panelData.Add("IconSpriteName", icontName);
        }
        PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelYesOrNo", panelData);
    }
}
