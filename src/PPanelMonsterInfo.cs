/*
 * Shows a monster's reward, sprite, name and skill text for the position read from the panel data
 * "MonsterInfoMonsterPosition", and lets the player share it. isLobby, set before opening,
 * switches between a result view with rewards, sound, share and close buttons, and a lobby view
 * with only the middle close button. The close button adds the position's gold and diamond reward
 * to the user info before going back, while the middle close goes back without it. Sharing posts a
 * feed first and calls ShareBoss only after a non-null feed result.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

using com.bravarex.pmg.proto.client;

public class PPanelMonsterInfo : PPanelBase {
	
	#region variable

	public PNumber _numberDiamond = null;

	public PNumber _numberGold = null;

	public GameObject newObj;

	public UILabel _labelSkill = null;

	public UILabel _labelName = null;

	public PUIActorSprite _actorSprite = null;

	public UIImageButton _buttonclose = null;

	public UIImageButton _buttonmiddleclose = null;

	public UIImageButton _buttonShare = null;

	public GameObject _icon;

	/// <summary>
	/// Set on each OpenPanel and reused by the close and share buttons.
	/// </summary>
	private int _monsterPosition;

	[NonSerialized]
	public bool isLobby=false;

	#endregion

	void Start() {
	
	}

	void Update() {

	}


	#region override method

	public override void OpenPanel () {
		base.OpenPanel ();
		_buttonShare.Enable = true;

		// In lobby mode no sound plays, and every reward and share control is hidden.
		if(!isLobby)
		{
			PAudioManager.EasyPlay("lb_t");
		}
		newObj.SetActive(!isLobby);

		_numberDiamond.gameObject.SetActive(!isLobby);
		_numberGold.gameObject.SetActive(!isLobby);
		_buttonclose.gameObject.SetActive(!isLobby);
		_buttonShare.gameObject.SetActive(!isLobby);
		_buttonmiddleclose.gameObject.SetActive(isLobby);

		_icon.gameObject.SetActive(!isLobby);


		// The position must be read before InitReward and InitMonster, which both take it.
		_monsterPosition = MonsterPosition ();
		InitReward (_monsterPosition);
		InitMonster (_monsterPosition);

		Monsterdata data = PResourceManager.Instance.MonsterDataByPosition (_monsterPosition);
		if(data != null) {
			string monsterName = data.mostermaininfo.ResourceName;
			PGameManager.ShareGameAction(PConfig.EGameActionType.EGAT_BeatBoss,monsterName);
		} else {
			Log.Error("Monster Data by monsterPosition not Find!");
		}
	}
	#endregion
	#region monster method
	
	int MonsterPosition() {
		object position = PPanelContainerBase.Instance.CurrentPanelData("MonsterInfoMonsterPosition");
		// Convert.ToInt32 turns a null entry into 0 and throws on text that is not a number.
		int positionV = Convert.ToInt32(position);
		return positionV;
	}
	
	void InitReward(int monsterPosition) {
		if (isLobby==true) {
			return ;
		}
		int diamond = 0;
		int rewardCoins;
		PGameManager.MonsterReward (monsterPosition, out rewardCoins, out diamond);

		// Example: 120 coins and 0 diamonds show "+120" on the gold number and hide the diamond
		// number.
		if(rewardCoins > 0) {
			_numberGold.Visible = true;
			_numberGold.Number = "+" + rewardCoins.ToString();
		} else {
			_numberGold.Visible = false;
		}

		if(diamond > 0) {
			_numberDiamond.Visible = true;
			_numberDiamond.Number = "+" + diamond.ToString();
		} else {
			_numberDiamond.Visible = false;
		}
	}
	
	void InitMonster(int monsterPosition) {
		Monsterdata data = PResourceManager.Instance .MonsterDataByPosition (monsterPosition);
		_actorSprite.SetActorByName (data.mostermaininfo.ResourceName);
		_labelSkill.text = PGameManager.MonsterSkillDesction (data.mostermaininfo);
		_labelName.text = PGameManager.PlayerAnimalName(data.mostermaininfo.ResourceName);
	}

	#endregion

	#region Update

	void ButtonClose() {
		int pos=_monsterPosition;
		int gold = 0;
		int diamond = 0;
		// The reward is recomputed here from the stored position, not read back from the labels.
		PGameManager.MonsterReward (pos , out gold, out diamond);

		PRoleManager.ModifyUserInfo ((com.bravarex.pmg.proto.client.UserInfo.Builder userInfo) => {
			userInfo.Gold+= gold;
			// Diamonds are added to the Rmb field.
			userInfo.Rmb+= diamond;
		});
		PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back,string.Empty,null);
	}

	void MiddleButtonClose()
	{
		PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back,string.Empty,null);
	}
	#endregion

	#region Net
	
	void ButtonShare()
	{
		// The wait indicator stays up until the feed callback closes it.
		PPanelContainerBase.Instance.RunPanelWait ();
		PConfig.ShareMessage shareMessage = PResourceManager.Instance.ShareMessageByType (PConfig.EShareMessageType.ESMT_HitNewMonster);
		Monsterdata data = PResourceManager.Instance.MonsterDataByPosition (_monsterPosition);
		string monsterName = string.Empty;
		if (data != null) {
			monsterName = data.mostermaininfo.ResourceName;
		} else {
			Log.Error("Monster Data is Null By Position : {0}", _monsterPosition);
		}
		// After the callback come an empty string, the share message link, a link name built from
		// the nickname and the displayed monster name, the caption, the description, and a picture
		// URL built from monsterName, which is empty when no data exists for the position.
		PSocialFB.Instance.RequestFeed ((Dictionary<string, object> result) => {
			PPanelContainerBase.Instance.ClosePanelWait();
			// A null feed result counts as a failed share, and the button stays enabled as
			// OpenPanel left it.
			if(result != null) {
				// Disabled while ShareBoss runs, so a second share cannot start; only a failed
				// answer enables it again.
				_buttonShare.Enable = false;
				PPanelContainerBase.Instance.RunPanelWait();
				PRequestManager.ShareBoss(_monsterPosition,new Callback<bool>((bool ans)=>{
					    PPanelContainerBase.Instance.ClosePanelWait();
						if (ans)
				        {
					        PPanelInfo.CreateShareInfo(true,null);
							// On success _icon is hidden and the button stays disabled for the
							// rest of this opening.
							_icon.SetActive(false);
				        }
				        else
					    {
						  PPanelInfo.CreateShareInfo(false,null);
						  _buttonShare.Enable=true;
					    }
				}));
			} else {
				PPanelInfo.CreateShareInfo(false,null);
			}
		}
		                             , string.Empty
		                             ,shareMessage.LinkUrl
		                             ,PResourceManager.ShareMessageLinkName(shareMessage ,PRoleManager.Instance.UserInfo.NickName , _labelName.text)
		                             , shareMessage.Caption
		                             , shareMessage.Description
		                             , PResourceManager.ShareMessagePictureLinkUrl(shareMessage , monsterName));
	}
	#endregion
}
