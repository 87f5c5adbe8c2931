/*
 * Settings panel that toggles effect sound, background music and a push switch, and shows the game
 * version. Each OpenPanel rebuilds the flag-to-sprite maps and reads the current states. The
 * toggle buttons flip a state, redraw its sprite, and for the push switch send an UpdatePushSwitch
 * request.
 */
using UnityEngine;
using System.Collections.Generic;
using com.bravarex.pmg.proto.client;
using Google.ProtocolBuffers;


public class PPanelSet : PPanelBase 
{
	public UISprite sound;
	public UISprite bgm;
	public UISprite fb;
	public UILabel ver;
	
	/// <summary>
	/// These map a flag to an on or off sprite name and are filled in init.
	/// </summary>
	private Dictionary<bool,string> soundDic = new Dictionary<bool,string>();
	private Dictionary<bool,string> bgmDic = new Dictionary<bool,string> ();
	private Dictionary<int,string> facebookDic = new Dictionary<int,string> ();
	
	public string Version{
		set{
			ver.text = value;
		}
	}
	
	public override void OpenPanel()
	{
		base.OpenPanel();
		
		init();
	}
	
	void init()
	{
		// Dictionary.Add throws on a duplicate key, so the maps are cleared before refilling each
		// time the panel opens.
		soundDic.Clear ();
		bgmDic.Clear ();
		facebookDic.Clear ();
		soundDic.Add (true, "hk_option_bgm_on");
		soundDic.Add (false, "hk_option_bgm_off");
		bgmDic.Add (true, "hk_option_bgm_on");
		bgmDic.Add (false, "hk_option_bgm_off");
		
		facebookDic.Add (0, "hk_option_bgm_off");
		facebookDic.Add (1, "hk_option_bgm_on");
		
		sound.spriteName = soundDic [PAudioManager.Instance.IsPlayEffectSound];
		bgm.spriteName = bgmDic [PAudioManager.Instance.IsBgm];
		
		// facebookSwith must be 0 or 1; any other value has no entry in this map.
		fb.spriteName = facebookDic [Globals.instanse.facebookSwith];
		Version = PGameManager.GameVersion();
	}
	
	
	private void ButtonSound()
	{
		PAudioManager.Instance.IsPlayEffectSound =! PAudioManager.Instance.IsPlayEffectSound;
		
		sound.spriteName = soundDic [PAudioManager.Instance.IsPlayEffectSound];
	}

	private void ButtonBGM()
	{
		PAudioManager.Instance.IsBgm =! PAudioManager.Instance.IsBgm;
		
		bgm.spriteName = bgmDic [PAudioManager.Instance.IsBgm];
	}
	
	void ButtonFaceBookInfo()
	{
		// Flips between 0 and 1. Any other value is left unchanged.
		if (Globals.instanse.facebookSwith == 1) {

			Globals.instanse.facebookSwith = 0;

		} else if (Globals.instanse.facebookSwith == 0) {

			Globals.instanse.facebookSwith = 1;
		}
		
		fb.spriteName = facebookDic [Globals.instanse.facebookSwith];
		
		// The new value is sent after the sprite has already changed locally.
		UpdatePushSwitchRequest.Builder request = UpdatePushSwitchRequest.CreateBuilder();
		request.Switch = (int)Globals.instanse.facebookSwith;
		PNetManager.Instance.SendMessage("UpdatePushSwitch",NetUpdatePushSwitch,request.Build());
	}
	
	/// <summary>
	/// The reply is not read, so the setting stays as toggled whatever the server answers.
	/// </summary>
	void NetUpdatePushSwitch(RpcArguments results)
	{
	}
	
	private void ButtonClosePanel()
	{	
		PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back, "PanelSet", null);
	}
	
	private void ButtonUser()
	{
		Application.OpenURL("http://www.allenex.com/pp/");
	}
	
	private void ButtonLanguage()
	{
		//Showing the language panel.
		PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelLanguage", null);
	}
	
}
