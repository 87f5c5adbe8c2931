/*
 * Fills one row of a friend-invite list from the role manager's friend map. When its button is
 * pressed, it posts an invite feed through the social layer and, if that returns results, sends an
 * Invite request to the server. NetInvite handles the reply by showing a message. On the success
 * and gold paths it also marks the parent panel as refreshing and asks for a fresh invite list.
 */
using com.bravarex.pmg.proto.client;
using Google.ProtocolBuffers;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class PInviteItem : MonoBehaviour
{
	public PAutoGetPlayerIcon playericon;
	public UILabel playerName;
	public int addGold=100;
	private string fid=string.Empty;
	private PPanelInviteFriend parent;
	private void Start()
	{
	}
	private void Update()
	{
	}
	/// <summary>
	/// The stored id and parent are read later by ButtonInvite and by the reply handlers.
	/// </summary>
	public void SetItemData(string fbid, PPanelInviteFriend _parent)
	{
		string text=PRoleManager.Instance.FriendFBMap[fbid] as string;
		this.playerName.text=text;
		this.playericon.SetIconByID(fbid);
		this.fid=fbid;
		this.parent=_parent;
	}
	private void ButtonInvite()
	{
		// Ignored until SetItemData has set an id, and while the parent panel's isrefresh flag is
		// set.
		if (this.fid != string.Empty && !this.parent.isrefresh)
		{
			PConfig.ShareMessage shareMessage=PResourceManager.Instance.ShareMessageByType(PConfig.EShareMessageType.ESMT_InviteFriend);
			PSocialFB.Instance.RequestFeed(new SocialRequestDelegate((Dictionary<string, object> results) => {
				// A null result from the feed request counts as failure and shows message text 67
				// instead of contacting the server.
				if (results != null)
				{
					InviteRequest.Builder builder=InviteRequest.CreateBuilder();
					builder.SetUserId(PRoleManager.Instance.UserInfo.Id);
					builder.SetFriendsID(this.fid);
					// The wait panel opened here is closed at the start of NetInvite.
					PPanelContainerLoddy.Instance.RunPanelWait();
					PNetManager.Instance.SendMessage("Invite", new MessageCallback(this.NetInvite), new IMessageLite[]
					{
						builder.Build()
					});
				}
				else
				{
					PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(67, new object[0]), PPanelInfo.ESpriteMode.ESM_None, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_Ok, null, null);
				}
			}), this.fid.ToString(), shareMessage.LinkUrl, PResourceManager.ShareMessageLinkName(shareMessage, new object[]
			{
				PRoleManager.Instance.UserInfo.NickName
			}), shareMessage.Caption, shareMessage.Description, shareMessage.PictureUrl);
		}
	}
	private void NetInvite(RpcArguments results)
	{
		PPanelContainerLoddy.Instance.ClosePanelWait();
		InviteResponse inviteResponse=InviteResponse.ParseFrom(results[0]);
		if (inviteResponse.Status == Status.SUCCEED)
		{
			PPanelInfo.CreateInfo(107, PPanelInfo.ESpriteMode.ESM_None, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_OkNoClose, delegate
			{
				// Setting isrefresh blocks ButtonInvite on every row that shares this parent.
				this.parent.isrefresh=true;
				PPanelContainerLoddy.Instance.RunPanelWait();
				PRequestManager.Instance.RequestInviteListRefresh();
			});
		}
		else
		{
			if (inviteResponse.Status == Status.FAIL_WITH_GOLD)
			{
				PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(15, new object[0]), PPanelInfo.ESpriteMode.ESM_Gold, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_OkNoClose, delegate
				{
					this.parent.isrefresh=true;
					PPanelContainerLoddy.Instance.RunPanelWait();
					PRequestManager.Instance.RequestInviteListRefresh();
					PRoleManager.ModifyUserInfo(delegate(UserInfo.Builder userInfo)
					{
						// The local gold total grows by addGold, which is 100 by default, on this
						// path only.
						userInfo.Gold+=this.addGold;
					});
				}, null);
			}
			else
			{
				// Any other status shows nothing, and the wait panel has already been closed.
				if (inviteResponse.Status == Status.GIVE_ANIMAL)
				{
					PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(15, new object[0]), PPanelInfo.ESpriteMode.ESM_Gold, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_OkNoClose, delegate
					{
						Dictionary<string, object> dictionary=new Dictionary<string, object>();
						// The key string is used exactly as written, so the panel it opens must
						// read the same key.
						dictionary.Add("nviteAnimalData", inviteResponse.Animal);
						PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelGetAnimalInfo", dictionary);
					}, null);
				}
			}
		}
	}
}
