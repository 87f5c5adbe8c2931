/*
 * Plays the rank-up sequence after the player passes others on the ranking. init matches the
 * passed user ids against the cached rank list; Update then counts down four seconds per step,
 * lowers the shown rank and plays the paired animations until one opponent remains. The show-off
 * button posts a feed story naming the first passed friend and, once shared, asks the server for
 * friend points.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.bravarex.pmg.proto.client;
using Google.ProtocolBuffers;



/// <summary>
/// Display snapshot of one ranking row; rank defaults to 0 when not given.
/// </summary>
public class RankPlayerInfo
{
	public string name;
	public string facebookId;
	public int score;
	public int rank;
	
	public RankPlayerInfo(string _name, string _facebookId, int _score, int _rank = 0)
	{
		name = _name;
		facebookId = _facebookId;
		score = _score;
		rank = _rank;
	}
}

[System.Serializable]
public class PlayerItemInfo
{
	public GameObject name;
	public GameObject icon;
	public GameObject rank;
	public GameObject score;
	public GameObject gril;
}

public class PPanelRankUp : PPanelBase
{
	private List<RankListItem> rankList = new List<RankListItem>();
	private List<int> surpassList = new List<int>();
	public GameObject showoff_btn;
	public GameObject pushItem;
	public PlayerItemInfo selfInfo;
	public PlayerItemInfo otherInfo;
	public GameObject selfObj;
	public GameObject otherObj;
	
	private List<RankPlayerInfo> rankPlayerList = new List<RankPlayerInfo>();
	private RankPlayerInfo selfPlayerInfo;
	private int index;
	private int rankUpNum;
	private int aniPlayNum;
	private float animationTime = 4.0f;
	private bool is_start = false;
	private string fbID = string.Empty;
	
	public override void OpenPanel()
	{
		base.OpenPanel();

		init();

		PGameManager.ShareGameAction(PConfig.EGameActionType.EGAT_Rankup,"1");
	}
	
	private void init()
	{
		rankList = PRoleManager.Instance.RankList;

		surpassList = (List<int>)PPanelContainerBase.Instance.CurrentPanelData("RankUpList");
		
		for(int i = 0; i < surpassList.Count; i++)
		{
			for(int j = 0; j < rankList.Count; j++)
			{
				if(rankList[j].UserId == surpassList[i])
				{
					// Ranks come from list positions: a passed player at index 3 gets rank 5,
					// while the player's own row at index j gets rank j and then drops by one with
					// each animation step.
					RankPlayerInfo playerInfo = new RankPlayerInfo(rankList[j].NickName, rankList[j].FacebookId, rankList[j].WeekScore, j + 2);
					rankPlayerList.Add(playerInfo);

				}
			}
		}
		
		for(int j = 0; j < rankList.Count; j++)
		{
			if(rankList[j].UserId == PRoleManager.Instance.UserInfo.Id)
			{
				// The score comes from the current user info rather than from the list row.
				selfPlayerInfo = new RankPlayerInfo(rankList[j].NickName, rankList[j].FacebookId, PRoleManager.Instance.UserInfo.WeekScore, j);
			}
		}

		// index starts at the last matched player and walks backwards; aniPlayNum counts the steps
		// still to play.
		index = rankPlayerList.Count - 1;
		aniPlayNum = rankPlayerList.Count;
		
		// surpassList must hold at least one id; the first id picks the friend named in the share
		// feed.
		int userId = surpassList[0];
		fbID = PRoleManager.Instance.FacebookIdByUserId(userId);
		rankUpNum = rankPlayerList.Count;
		PRequestManager.RankUp(surpassList);
	}
	
	private void Update()
	{
		if(surpassList.Count > 0 && rankPlayerList.Count > 0)
		{
			animationTime -= Time.deltaTime;
			if(animationTime <= 0.0f)
			{
				// Each step removes surpassList[index], which relies on surpassList and
				// rankPlayerList lining up one-to-one. With 3 passed players, two steps play and
				// index ends at 0; after that the timer stays expired and the labels keep their
				// last values.
				if(aniPlayNum > 1)
				{
					surpassList.RemoveAt(index);
					selfPlayerInfo.rank -= 1;
					index--;
					animationTime = 4.0f;
					is_start = true;
					PlayAnimation();					
					aniPlayNum--;
				}

			}
			else
			{
				// While the timer runs, the labels are refreshed every frame from selfPlayerInfo
				// and rankPlayerList[index].
				selfInfo.name.GetComponent<UILabel>().text = selfPlayerInfo.name;

				if (selfPlayerInfo.facebookId != string.Empty)
				{
					selfInfo.icon.GetComponent<PAutoGetPlayerIcon>().SetIconByID(selfPlayerInfo.facebookId);
				}

				selfInfo.rank.GetComponent<UILabel>().text = selfPlayerInfo.rank.ToString();
				selfInfo.score.GetComponent<UILabel>().text  = selfPlayerInfo.score.ToString();

				otherInfo.name.GetComponent<UILabel>().text = rankPlayerList[index].name;

				if (rankPlayerList[index].facebookId != string.Empty)
				{
					otherInfo.icon.GetComponent<PAutoGetPlayerIcon>().SetIconByID(rankPlayerList[index].facebookId);
				}

				otherInfo.rank.GetComponent<UILabel>().text = rankPlayerList[index].rank.ToString();
				otherInfo.score.GetComponent<UILabel>().text  = rankPlayerList[index].score.ToString();
			}

		}
		selfInfo.gril.GetComponent<UISprite>().MarkAsChanged();
		otherInfo.gril.GetComponent<UISprite>().MarkAsChanged();
	}

	
	//用作播放动画
	private void PlayAnimation()
	{
		// is_start is set just before each call, so every step plays both clips once.
		if(is_start)
		{
			selfObj.animation.Play("RankUp_01");
			otherObj.animation.Play("RankUp_02");

			is_start = false;
		}
	}

	private void ButtonClose()
	{
		PSceneManager.OpenLobbyScene();
	}
	
	private void ButtonShowOff()
	{
		PConfig.ShareMessage shareMessage = PResourceManager.Instance.ShareMessageByType(PConfig.EShareMessageType.ESMT_Rankup);
		string friendName = PRoleManager.Instance.FriendFBMap[fbID] as string;

		PSocialFB.Instance.RequestFeed((Dictionary<string,object> results) =>{
			if(results != null)
			{
				Log.Info("Feed send Ok!");
				PPanelInfo.CreateShareInfo(true, () => {
					//从服务器获取好友点
					PPanelContainerBase.Instance.RunPanelWait();
					ShareRankUpRequest.Builder request = ShareRankUpRequest.CreateBuilder();
					request.Num = rankUpNum;
					PNetManager.Instance.SendMessage("ShareRankUp", (RpcArguments callResults) => {
						PPanelContainerBase.Instance.ClosePanelWait();
						ShareRankUpResponse response = ShareRankUpResponse.ParseFrom(callResults[0]);
						PRoleManager.ModifyUserInfo((UserInfo.Builder builder) => {
							builder.FriendPoint = response.FriendPoint;
						});
					},request.Build() );
					// The button is disabled and pushItem hidden when the share callback runs,
					// before the server reply arrives.
					showoff_btn.GetComponent<UIImageButton>().Enable = false;
					pushItem.SetActive(false);
				});
			}
			else
			{
				PPanelInfo.CreateShareInfo(false, null);
				Log.Error("feed error!");
			}
		},
		fbID, shareMessage.LinkUrl, PResourceManager.ShareMessageLinkName(shareMessage, PRoleManager.Instance.UserInfo.NickName, friendName),
		shareMessage.Caption, shareMessage.Description, shareMessage.PictureUrl);


	}
}
