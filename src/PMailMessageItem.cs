/*
 * Displays one user mail message with its sender icon, localized text and an accept button chosen
 * by message type. Setting userMessage drives all of it: icon, system-mail visibility, per-type
 * buttons, then text. Each accept handler sends the message id to the server; on reply it sets the
 * shared parent's isrefresh and requests the message list again. While parent.isrefresh is true,
 * the accept handlers do nothing.
 */
using UnityEngine;
using com.bravarex.pmg.proto.client;
using pb = global::Google.ProtocolBuffers;
using System.Collections.Generic;

public class PMailMessageItem : MonoBehaviour {

	public PAutoGetPlayerIcon playerIconTexture;
	public GameObject playerIconBg;
	public UILabel info;


	public UIImageButton buttonS;
	public UIImageButton buttonSF;
	public UIImageButton buttonG;
	public UIImageButton buttonD;
	public UIImageButton buttonC;
	public UIImageButton buttonP;

	private UserMessage _message;
	public UserMessage userMessage{
		get{
			return _message;
		}
		set{
			_message = value;
			playerIconTexture.SetIconByID(_message.FacebookID);
			// SetSysMail reads _message, so the field must be assigned first; SetButtonByType runs
			// after it and overrides the five buttons it set, leaving only the icon and background
			// from SetSysMail.
			SetSysMail(_message.Type == 0);
			SetButtonByType(_message.Type);
			info.text = PLanguageManager.Instance.TextByKeyAndValue(_message.Content,_message.NickName);
		}

	}
	public PPanelMailMessage parent;
	
	void Start(){
	}
	
	void Update () {
	
	}

	public void SetSysMail(bool issys){
		// The icon texture shows only for types 1 and 2, whatever issys is.
		playerIconTexture.gameObject.SetActive(_message.Type == 1 || _message.Type ==2);
		playerIconBg.gameObject.SetActive(!issys);
		buttonS.gameObject.SetActive(!issys);
		buttonSF.gameObject.SetActive(!issys);
		buttonG.gameObject.SetActive(!issys);
		buttonD.gameObject.SetActive(!issys);
		buttonC.gameObject.SetActive(!issys);
	}

	/// <summary>
	/// Exactly one button stays visible for types 1, 2, 3, 4, 5, 7 and 9; for example, type 4 shows
	/// only buttonC, and any other type hides all six.
	/// </summary>
	public void SetButtonByType(int type){
		buttonS.gameObject.SetActive(type == 1);
		buttonSF.gameObject.SetActive(type == 2);
		buttonG.gameObject.SetActive(type == 5);
		buttonD.gameObject.SetActive(type == 7);
		buttonC.gameObject.SetActive(type == 3 || type == 4);
		buttonP.gameObject.SetActive(type == 9);
	}

	void AcceptHeart(){
		AcceptOneMessage(18,PPanelInfo.ESpriteMode.ESM_Strength);
	}

	void AcceptHAndF(){
		AcceptOneMessage(21,PPanelInfo.ESpriteMode.ESM_Strength);
	}

	void AcceptCard(){
		if(this.parent.isrefresh == false){
			Dictionary<string, object> dict = new Dictionary<string, object>();
			dict.Add("InfoContent",PLanguageManager.TextByKeyAndValue(3000009));
			dict.Add("TitleName",PPanelInfo.TitleName(PPanelInfo.ETitleMode.ETM_Info));
			string okNormal,okPress;
			PPanelInfo.ButtonName(PPanelInfo.EButtonMode.EBM_Ok,out okNormal,out okPress);
			dict.Add("OkButtonNormalSpriteName",okNormal);
			dict.Add("OkButtonPressSpriteName",okPress);
			dict.Add("IconActorSpriteName", _message.AnimalResourceName);
			// The share action fires as the dialog opens, before the player presses OK.
			PGameManager.ShareGameAction(PConfig.EGameActionType.EGAT_GetCard,_message.AnimalResourceName);
			dict.Add("InfoOkDelegate", new InfoDelegate( ()=>{
				List<int> messages = new List<int>();
				messages.Add(this._message.Id);
				PRequestManager.Instance.AcceptUserMessage(PRoleManager.Instance.UserInfo.Id, messages,(int status)=>{
					this.parent.isrefresh = true;
					PRequestManager.Instance.UpdateUserMessage();
				});
			}));
			PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer,"PanelInfo",dict);
		}
	}

	void AcceptGold(){
		AcceptOneMessage(3000010, PPanelInfo.ESpriteMode.ESM_Gold);
	}

	void AcceptDiamond(){
		AcceptOneMessage(3000011, PPanelInfo.ESpriteMode.ESM_Diamond);
	}

	void AcceptProp(){
		AcceptOneMessage(3000008);
	}

	/// <summary>
	/// The simple accept handlers differ only in text key and sprite mode; the request always
	/// carries a one-element id list.
	/// </summary>
	void AcceptOneMessage(int key,PPanelInfo.ESpriteMode mode = PPanelInfo.ESpriteMode.ESM_None){
		if(this.parent.isrefresh == false){
			PPanelInfo.CreateInfo(key,mode,PPanelInfo.ETitleMode.ETM_Info,PPanelInfo.EButtonMode.EBM_Ok,()=>{
				List<int> messages = new List<int>();
				messages.Add(this._message.Id);
				PRequestManager.Instance.AcceptUserMessage(PRoleManager.Instance.UserInfo.Id, messages,(int status)=>{
					this.parent.isrefresh = true;
					PRequestManager.Instance.UpdateUserMessage();
				});
			});
		}
	}

}
