/*
 * Shows a modal message box and supplies static helpers that open it. Each CreateInfo overload,
 * CreateNetErrorInfo, CreateShareInfo and CreateMissionInfo fills a string-keyed dictionary with
 * content, title, button sprites, icon, actor head, an optional callback and a no-close flag. It
 * then asks PPanelContainerBase to run "PanelInfo" with that dictionary. When the container opens
 * this panel, OpenPanel reads the same dictionary back through CurrentPanelData and applies it to
 * labels, buttons and sprites. The key strings must match on both sides, and ButtonOk later reads
 * the stored callback from the cached dictionary.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class PPanelInfo : PPanelBase
{
	/// <summary>
	/// Icon choices for the box; SpriteName maps each to a sprite, and ESM_None means no icon key
	/// is stored at all.
	/// </summary>
	public enum ESpriteMode
    {
		ESM_None = 0,
		ESM_Strength,
		ESM_Gold,
		ESM_Ok,
		ESM_FriendPoint,
 		ESM_Diamond, 
		ESM_MissionClear
	}
	
	/// <summary>
	/// Title choices; TitleName turns each into localized text.
	/// </summary>
	public enum ETitleMode
	{
		ETM_Info = 0,
		ETM_Shop,
		ETM_Mission
	}
	
	/// <summary>
	/// Confirm button styles; ButtonName gives their sprite names, and EBM_OkNoClose also makes
	/// OpenPanel hide the close button.
	/// </summary>
	public enum EButtonMode
	{
		EBM_Ok = 0,
		EBM_Yes,
 		EBM_No, 
		EBM_Diamond,
		EBM_OkNoClose
	}
	
	public UILabel _titleLabel;
	public UILabel _contentLabel;
	public UILabel _buttonLabel;
	
	public UIImageButton _okButton;
	public UIImageButton _closeButton;
	public UISprite _iconSprite;
	public PUIActorSprite _actorSprite;
	public UISprite _okBackground;
	
	/// <summary>
	/// Cached in OpenPanel so ButtonOk can look up the stored callback when the button is pressed.
	/// </summary>
	private Dictionary<string,object> _panelData = null;
	
	public override void OpenPanel ()
	{
		base.OpenPanel();
		
		gameObject.transform.localPosition = new Vector3(0f, 0f, -70f);
		
		_panelData = PPanelContainerBase.Instance.CurrentPanelData();
		
		_contentLabel.text = _panelData["InfoContent"] as string;
		_titleLabel.text = _panelData["TitleName"] as string;
		
	
		// Hover reuses the normal sprite and the disabled state reuses the pressed one, so only
		// two names travel in the panel data.
		_okButton.normalSprite = _panelData["OkButtonNormalSpriteName"] as string;
		
		_okButton.hoverSprite = _panelData["OkButtonNormalSpriteName"] as string;
		
		
		_okButton.pressedSprite = _panelData["OkButtonPressSpriteName"] as string;

		_okButton.disableSprite = _panelData["OkButtonPressSpriteName"] as string;

		_okButton.target.MakePixelPerfect();
		
		_okBackground.spriteName = _panelData["OkButtonNormalSpriteName"] as string;
		
		_okBackground.GetComponent<UISprite>().MarkAsChanged();
		
		
		// A price entry turns the OK button into a price display: the price goes on the button's
		// own label and the separate label is hidden; without it the button's label is cleared.
		if(PPanelContainerBase.Instance.TryCurrentPanelDataKey("OpenSlotPrice"))
		{
			_buttonLabel.gameObject.SetActive(false);
			_okButton.label.text = _panelData["OpenSlotPrice"].ToString();
		}
		else
		{
			_buttonLabel.gameObject.SetActive(true);
			_okButton.label.text = string.Empty;
		}
		
		// IconSpriteName is only stored for a non-None icon, so ESM_None ends up on this fixed
		// default sprite.
		if(PPanelContainerBase.Instance.TryCurrentPanelDataKey("IconSpriteName"))
		{
			_iconSprite.spriteName = PPanelContainerBase.Instance.CurrentPanelData("IconSpriteName") as string;
		}
		else
		{
			_iconSprite.spriteName = "infowindow_icon05";
			
		}
		
		_iconSprite.MakePixelPerfect();
		_iconSprite.MarkAsChanged();
		
		// Only the key's presence matters; CreateInfo adds it for EBM_OkNoClose, leaving the OK
		// button as the only way out.
		if(PPanelContainerBase.Instance.TryCurrentPanelDataKey("OkNoCloseMode"))
		{
			_closeButton.gameObject.SetActive(false);
		}
		else
		{
			_closeButton.gameObject.SetActive(true);
		}
		
		// CreateInfo always stores an empty string here, so its boxes hide the actor head;
		// CreateMissionInfo stores the mission resource, which shows it.
		string actorHead = PPanelContainerBase.Instance.CurrentPanelData("IconActorSpriteName") as string;
		
		if(actorHead != string.Empty)
		{
			
			_actorSprite.SetActorHeadByName(actorHead);
		
			_actorSprite.gameObject.SetActive(true);
			
			_actorSprite.gameObject.GetComponent<UISprite>().MakePixelPerfect();
			
			_actorSprite.gameObject.GetComponent<UISprite>().MarkAsChanged();
		}
		else
		{
			_actorSprite.gameObject.SetActive(false);
		}
	}
	
	private void ButtonClose()
	{
		PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back);
	}
	
	/// <summary>
	/// Both branches request the back navigation first and only then run the callback, so the box
	/// closes whether or not a callback was given.
	/// </summary>
	private void ButtonOk()
	{
		object obj = null;
		
		if(_panelData.TryGetValue("InfoOkDelegate",out obj))
		{
			PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back);
			
			InfoDelegate okDelegate = _panelData["InfoOkDelegate"] as InfoDelegate;
			
			okDelegate();
		}
		else
		{
			PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back);
		}
	}
	
	/// <summary>
	/// Builds the lookup table on every call. ESM_None returns empty before the lookup, which
	/// CreateInfo reads as "store no icon key". ESM_Ok and ESM_MissionClear share one sprite. A
	/// value outside the table is logged, and result is then left null by TryGetValue.
	/// </summary>
	public static string SpriteName(ESpriteMode mode)
	{
		if(mode == ESpriteMode.ESM_None) return string.Empty;
		
		Dictionary<ESpriteMode,string> dict = new Dictionary<ESpriteMode, string>();
		
		dict.Add(ESpriteMode.ESM_Diamond, "shopwindow_icon02");
		dict.Add(ESpriteMode.ESM_FriendPoint, "infowindow_icon04");
		dict.Add(ESpriteMode.ESM_Gold, "infowindow_icon02");
		dict.Add(ESpriteMode.ESM_Ok, "infowindow_icon03");
		dict.Add(ESpriteMode.ESM_Strength, "infowindow_icon01");
		dict.Add(ESpriteMode.ESM_MissionClear, "infowindow_icon03");


		string result = string.Empty;
		
		if(dict.TryGetValue(mode,out result))
		{
		    result = dict[mode];
		}
		else
		{
			Log.Error("SpriteName not find Mode : {0}", mode);
		}
		
		return result;
	}
	
	/// <summary>
	/// Both outputs start empty, so an unmapped mode yields empty names after the error log. Mapped
	/// modes get the table entry plus "_normal" for both outputs; EBM_Diamond gives
	/// "common_button04_normal" twice.
	/// </summary>
	public static void ButtonName(EButtonMode mode,out string normalName,out string pressName)
	{
		normalName = string.Empty;
		pressName = string.Empty;
		
		Dictionary<EButtonMode,string> dict = new Dictionary<EButtonMode, string>();
		
		dict.Add(EButtonMode.EBM_Ok, "iteminfo_button");
		dict.Add(EButtonMode.EBM_OkNoClose, "iteminfo_button");
		dict.Add(EButtonMode.EBM_No, "iteminfo_button");
		dict.Add(EButtonMode.EBM_Diamond, "common_button04");
		dict.Add(EButtonMode.EBM_Yes, "iteminfo_button");
		string result = string.Empty;
		
		
		if(dict.TryGetValue(mode,out result))
		{
		    normalName = result + "_normal";
			
			pressName = result + "_normal";
		}
		else
		{
			Log.Error("ButtonName not find Mode : {0}", mode);
		}
	}
	
	
	/// <summary>
	/// Maps mode to a language text key and returns the localized title; an unmapped mode is logged
	/// and yields an empty string.
	/// </summary>
	public static string TitleName(ETitleMode mode)
	{
		Dictionary<ETitleMode,int> dict = new Dictionary<ETitleMode, int>();
		
		dict.Add(ETitleMode.ETM_Info, 1015);
		dict.Add(ETitleMode.ETM_Shop, 1004);
		dict.Add(ETitleMode.ETM_Mission, 1009);

		string result = string.Empty;
		
		int node = -1;
		
		if(dict.TryGetValue(mode,out node))
		{
		    result = PLanguageManager.TextByKeyAndValue(node);
		}
		else
		{
			Log.Error("TitleName not find Mode : {0}", mode);
		}
		
		return result;
	}
	
	/// <summary>
	/// Resolves textIndex through PLanguageManager and passes the text on to the string overload
	/// with the same options.
	/// </summary>
	public static void CreateInfo(int textIndex, 
		ESpriteMode spriteMode = ESpriteMode.ESM_None, 
		ETitleMode titleMode = ETitleMode.ETM_Info, 
		EButtonMode buttonMode = EButtonMode.EBM_Ok, 
		InfoDelegate okDelegate = null )
	{
		string tempContent = PLanguageManager.TextByKeyAndValue(textIndex);
		
		CreateInfo(tempContent, spriteMode, titleMode, buttonMode, okDelegate);
	}
	

	/// <summary>
	/// Entries go in with Dictionary.Add, so a caller-supplied dictionary must not already hold any
	/// of these keys, or Add throws ArgumentException. Callers can pass extra entries such as
	/// OpenSlotPrice, which OpenPanel checks for.
	/// </summary>
	public static void CreateInfo(string content, 
		ESpriteMode spriteMode = ESpriteMode.ESM_None, 
		ETitleMode titleMode = ETitleMode.ETM_Info, 
		EButtonMode buttonMode = EButtonMode.EBM_Ok, 
		InfoDelegate okDelegate = null ,
		Dictionary<string,object> panelData = null)
	{
		
		if(panelData == null)
		{
			panelData = new Dictionary<string, object>();
		}
		
		
		panelData.Add("InfoContent",content);
		
		// The callback key is only added when a callback was given; ButtonOk tells the two cases
		// apart by whether the key exists.
		if(okDelegate != null)
		{
			panelData.Add("InfoOkDelegate",(InfoDelegate)okDelegate);
		}
		
		panelData.Add("TitleName",TitleName(titleMode));
		
		string okButtonNormalSpriteName = string.Empty;
		string okButtonPressSpriteName = string.Empty;
		
		ButtonName(buttonMode,out okButtonNormalSpriteName,out okButtonPressSpriteName);
		
		panelData.Add("OkButtonNormalSpriteName", okButtonNormalSpriteName);
		panelData.Add("OkButtonPressSpriteName", okButtonPressSpriteName);
		panelData.Add("IconActorSpriteName", string.Empty);
		
		if(buttonMode == EButtonMode.EBM_OkNoClose)
		{
			panelData.Add("OkNoCloseMode",1);
		}
		
		string iconSpriteName = SpriteName(spriteMode);
		
		// An empty name means ESM_None, so OpenPanel falls back to its default icon.
		if(iconSpriteName.Length != 0)
		{
			panelData.Add("IconSpriteName", iconSpriteName);
		}
		
		// Hands the dictionary to the container, and OpenPanel reads it back as CurrentPanelData.
		PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer,"PanelInfo", panelData);
	}


	/// <summary>
	/// Shows one of two fixed texts chosen by success; the callback is kept only on success, so a
	/// failed-share box just closes.
	/// </summary>
	public static void CreateShareInfo(bool success, InfoDelegate infoDelegate = null)
	{	
		if(success)
		{
		    CreateInfo(PLanguageManager.TextByKeyAndValue(68), ESpriteMode.ESM_None, ETitleMode.ETM_Info, 
			EButtonMode.EBM_Ok, infoDelegate);
		}
		else
		{
		    CreateInfo(PLanguageManager.TextByKeyAndValue(67), ESpriteMode.ESM_None, ETitleMode.ETM_Info, 
			EButtonMode.EBM_Ok, null);
		}
	}


	/// <summary>
	/// Closes the wait panel if it is the current one, then shows the text for errorCode with the
	/// OK-only button, so the user must confirm. Any exception from the panel-name lookup is logged
	/// at info level and ignored, so the error box still appears.
	/// </summary>
	public static void CreateNetErrorInfo(int errorCode, InfoDelegate infoDelegate = null)
	{
		try
		{
			string panelName = PPanelContainerBase.Instance.CurrentPanelData("panelName") as string;

			if(panelName == "PanelWait")
			{
				PPanelContainerBase.Instance.ClosePanelWait();
			}
		}
		catch(Exception e)
		{
			Log.Info("CreateNetErrorInfo Error : {0}", e);
		}
		
		CreateInfo(errorCode, ESpriteMode.ESM_Ok, ETitleMode.ETM_Info, EButtonMode.EBM_OkNoClose, infoDelegate);
	}
	
	/// <summary>
	/// Builds the mission box directly instead of through CreateInfo. It stores no IconSpriteName
	/// or OkNoCloseMode, which gives the default icon and a visible close button, and it uses
	/// missionResource as the actor head.
	/// </summary>
	public static void CreateMissionInfo(int id, int target, string missionResource, Dictionary<string,object> panelData = null)
	{
		if(panelData == null)
		{
			panelData = new Dictionary<string, object>();
		}
		
		// Mission texts sit at key 5000000 plus id; id 12 reads key 5000012.
		int key = 5000000;
		key += id;
		
		// The text is formatted with target and with the animal name of the current mission's
		// resource, not with the missionResource argument.
		string content = PLanguageManager.TextByKeyAndValue(key, target, PGameManager.PlayerAnimalName(PRoleManager.Instance.Mission.ResourceName));
		
		panelData.Add("InfoContent", content);
		
		panelData.Add("TitleName",TitleName(ETitleMode.ETM_Mission));
		
		string okButtonNormalSpriteName = string.Empty;
		string okButtonPressSpriteName = string.Empty;
		
		ButtonName(EButtonMode.EBM_Ok, out okButtonNormalSpriteName, out okButtonPressSpriteName);
		
		panelData.Add("OkButtonNormalSpriteName", okButtonNormalSpriteName);
		panelData.Add("OkButtonPressSpriteName", okButtonPressSpriteName);
		panelData.Add("IconActorSpriteName", missionResource);
		
		PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelInfo", panelData);
	}
}
