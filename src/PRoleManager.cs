/*
 * Keeps the signed-in player's state (user info, hearts, mission, friend map and weekly rank
 * lists) and turns changes into Messenger broadcasts for the UI. Replacing UserInfo compares the
 * old and new records and broadcasts an event for each changed field, and ModifyUserInfo edits the
 * record through a builder. Setting Heart turns the recovery delay into an absolute time and
 * starts the helper's timer when the player has fewer than five hearts. The rank list setter sorts
 * by week score and places the player's own zero-score entry after the last scorer; RankIndex and
 * RankUp read that order, and the exp helpers read level thresholds from PResourceManager.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using com.bravarex.pmg.proto.client;

public class PRoleManager : PManagerBase
{
	/// <summary>
	/// The parameterless SendMessage loops over the values from EMT_Rmb up to but not including
	/// EMT_End, so each type before EMT_End needs an entry in the event-name map.
	/// </summary>
	public enum EMessageType
	{
		EMT_None = -1,
		EMT_Rmb,
		EMT_Gold,
		EMT_FriendPoint,
		EMT_Rank,
		EMT_Exp,
		EMT_End,
	}
	
	private static PRoleManager _instance = null;
	/// <summary>
	/// MissionProgress and MissionResource read this without a null check, so it has to be set
	/// first.
	/// </summary>
	private PlayerMission.Builder mission = null; 
	
	private UserInfo _userInfo = UserInfo.DefaultInstance;
	//facebook好友
	private Dictionary<string, object> _friendFBMap = new Dictionary<string, object>();
	public bool isMissionFinish = false;
	//与PFacebookManager一致
	public bool bCanInvite = false;
	//排行榜
	private List<RankListItem> _rankList = new List<RankListItem>();
	//本周排行榜
	private List<WeekRankListItem> _weekRankList = new List<WeekRankListItem>();
	//体力
	private HeartClass.Builder _heart = null;
	//heler
	private PRoleHelper _roleHeloper = null;
	
	private PRoleManager()
	{
	
	}
	
	public static PRoleManager Instance
	{
		get {
			if (_instance == null)
			{
				_instance = new PRoleManager();
				_instance.Init();
			}
			return _instance;
		}
	}
	
	public PlayerMission.Builder Mission
	{
		set { mission = value;}
		get { return mission;}
	}
	
	/// <summary>
	/// A zero target or an achieved mission counts as complete. Otherwise the result is Num over
	/// Target with no clamping, so 3 of 4 gives 0.75.
	/// </summary>
	public float MissionProgress
	{
		get {
			if (mission.Target == 0 || mission.IsAchieve > 0) {
				return 1.0f;
			}
			float temp = ((float)mission.Num / (float)mission.Target);
			return temp;
		}
	}
	
	/// <summary>
	/// Only mission id 0 exposes a resource name; any other id gives an empty string.
	/// </summary>
	public string MissionResource
	{
		get {
			if (mission.MissionId == 0) {
				return mission.ResourceName;	
			} 
			return string.Empty;
		}
	}
	
	public int NewMailNum {
		get;
		set;
	}
	
	public UserInfo UserInfo
	{
		get {
			if (_userInfo == null)
			{
				Log.Error("_userInfo not Init!, pls look it!");
			}
			return _userInfo;
		}
		set {
			// When both the old and the new record are non-null, a copy of the old one is compared
			// field by field with the new one, so only changed values are broadcast. Assigning to
			// or from null broadcasts nothing.
			if (_userInfo == null || value == null) 
			{
				_userInfo = value;
			}
			else
			{
				UserInfo temp = _userInfo.ToBuilder().Build();
				_userInfo = value;
				SendMessage(temp, _userInfo);
			}
		}
	}

	public HeartClass.Builder Heart
	{
		get {
			if (_heart == null)
			{
				Log.Error("_heart not Init, pls init it");
			}
			return _heart;
		}
		set {
			// RecoverSecond arrives as a delay and is stored as an absolute time by adding
			// PUtils.RealTime(). With fewer than five hearts the helper's timer starts, and the
			// power notification is sent in every case.
			_heart = value;
			_heart.RecoverSecond = _heart.RecoverSecond + PUtils.RealTime();
			if (_heart.Heart < 5)   
			{
				_roleHeloper.StartInvoke();
			}
			PGameManager.GameNotification(ENotificationType.kPower);
		}
	}
	
	public Dictionary<string, object> FriendFBMap
	{
		get {return _friendFBMap;}
		set {_friendFBMap = value;}
	}
	
	public List<RankListItem> RankList
	{
		get {return _rankList;}
		set {
			// The player's entry is found before sorting. After sorting, a zero-score player entry
			// moves to just after the last nonzero scorer, ahead of other zero scorers. For
			// example, scores 50, 0 (other), 0 (self), 30 become 50, 30, self, other. If every
			// score is zero, the player goes first.
			Log.Info("update RankList");
			_rankList = value;
			RankListItem temp = null;
			
			foreach (RankListItem item in _rankList)
			{
				if (item.UserId == PRoleManager.Instance.UserInfo.Id)
				{
					temp = item;
					break;
				}
			}
			//c#机制排序
			_rankList.Sort(ComparerRankListItem);
			
			if (temp != null && temp.WeekScore == 0)
			{
				_rankList.Remove(temp);
				int tempIndex = 0;
				
				for (int i = _rankList.Count - 1; i >= 0 ;i --)
				{
					if (_rankList[i].WeekScore != 0)
					{
						tempIndex = i + 1;
						break;
					}
				}
				_rankList.Insert(tempIndex, temp);
			}
		}
	}
	
	public List<WeekRankListItem> WeekRankList
	{
		get {return _weekRankList;}
		set {_weekRankList = value;}
	}
	
	public int RankIndex
	{
		get {
			// Gives the player's 1-based position in the rank list, or Count + 1 with a log
			// message when the player is not in it.
			int index = 1;
			Int32 selfId = PRoleManager.Instance.UserInfo.Id;
			foreach(RankListItem item in _rankList)
			{
				if (item.UserId == selfId)
				{
					break;	
				} 
				index ++;
			}
			if (index > _rankList.Count)
			{
				Log.Info("RankIndex Error, RankList.Count : {0}, selfId : {1}", _rankList.Count , selfId);
			}
			return index;
		}
	}
	
	private void Init()
	{

		GameObject helper = new GameObject("RoleHelper");
		_roleHeloper = helper.AddComponent<PRoleHelper>();
	}
	
	public string FacebookIdByUserId(Int32 userId)
	{
		foreach(RankListItem item in _rankList )
		{
			if(item.UserId == userId)
			{
				return item.FacebookId;
			}
		}
		Log.Error("facebookId by userId : {0} don't find!", userId);
		return string.Empty;
	}
	
	public RankListItem GetRanListItemByFaceBookID(string facebookid)
	{
		foreach(RankListItem item in _rankList )
		{
			if(item.FacebookId == facebookid)
			{
				return item;
			}
		}
		Log.Error("GetRanListItemByFaceBookID : {0} don't find!", facebookid);
		return null;
	}
	
	//PMainPanel多处广播
	public static void SendMessage(EMessageType messageType, Boolean isAnimal = false, Int32 modifyNumber = 0)
	{
		// The map is rebuilt on each call. EMT_None and EMT_End have no entry, so they are logged
		// instead of broadcast.
		Dictionary<EMessageType, string> temp = new Dictionary<EMessageType, string>();
		temp.Add(EMessageType.EMT_Exp, "EventTypeExp");
		temp.Add(EMessageType.EMT_FriendPoint, "EventTypeFriendPoint");
		temp.Add(EMessageType.EMT_Gold, "EventTypeGold");
		temp.Add(EMessageType.EMT_Rank, "EventTypeRank");
		temp.Add(EMessageType.EMT_Rmb, "EventTypeRmb");
		string response = string.Empty;
		if (temp.TryGetValue(messageType, out response))
		{
			Messenger.Broadcast<bool, int>(response, isAnimal, modifyNumber);
		}
		else
		{
			Log.Error("SendMessage {0} not find!", messageType);
		}
	}
	
	public static void SendMessage(Boolean isAnimal = false, Int32 modifyNumber = 0)
	{
		// Broadcasts every type from EMT_Rmb through EMT_Exp with the same arguments.
		for (int i = 0; i < (int)EMessageType.EMT_End; ++i)
		{
			SendMessage((EMessageType)i, isAnimal, modifyNumber);
		}
	}
	
	private void SendMessage(UserInfo oldInfo, UserInfo newInfo)
	{
		try
		{
			if (oldInfo != null && newInfo != null)
			{
				if (oldInfo.Gold != newInfo.Gold)
				{
					Messenger.Broadcast("EventTypeGold");
				}
				if (oldInfo.FriendPoint != newInfo.FriendPoint)
				{
					Messenger.Broadcast("EventTypeFriendPoint");
				}
				if (oldInfo.Rmb != newInfo.Rmb) 
				{
					Messenger.Broadcast("EventTypeRmb");
				}
				if (oldInfo.Exp != newInfo.Exp)
				{
					Messenger.Broadcast("EventTypeExp");
				}
				if (oldInfo.Level != newInfo.Level)
				{
					Messenger.Broadcast("EventTypeRank");
				}
			}
		}
		catch(Exception error)
		{
			Log.Info("BradCase Error: {0}", error.Message);
		}
	}
	
	/// <summary>
	/// Orders by descending week score, then by ascending user id: with scores 30 and 50, the 50
	/// comes first, and equal scores put the smaller id first.
	/// </summary>
	private static int ComparerRankListItem(RankListItem item1, RankListItem item2)
	{
		int value = item2.WeekScore - item1.WeekScore;
		
		if (value == 0)
		{
			value = item1.UserId - item2.UserId;
		}
		return value;
	}
	
	//UserInfo.Build 和 UserInfo 重复的问题
	public delegate void UserInfoDelegate(UserInfo.Builder builder);
	/// <summary>
	/// Edits a builder copied from the current record, and assigning the built result runs the
	/// UserInfo setter, so changed fields are broadcast.
	/// </summary>
	public static void ModifyUserInfo(UserInfoDelegate infoDelegate)
	{
		UserInfo.Builder builder = PRoleManager.Instance.UserInfo.ToBuilder();
		infoDelegate(builder); 
		PRoleManager.Instance.UserInfo = builder.Build();
	}
	
	/// <summary>
	/// Measures progress within the current level, from the previous level's exp (0 at level 1) to
	/// the current level's exp. With level 2 at 100, level 3 at 200 and exp 150 at level 3, the
	/// result is 0.5. A missing rank item throws inside, and 0 is returned.
	/// </summary>
	public static float ExpPercentageFloat()
	{
		try
		{
			int exp = PRoleManager.Instance.UserInfo.Exp;
			SysRankListItem item = PResourceManager.Instance.SysRankListItemByLevel(PRoleManager.Instance.UserInfo.Level);
			int beforeExp = 0;
			if (item.Level > 1)
			{
				beforeExp = PResourceManager.Instance.SysRankListItemByLevel(item.Level - 1).Exp;
			}
			
			float temp = ((PRoleManager.Instance.UserInfo.Exp - beforeExp) * 1.0f) / (item.Exp - beforeExp);
			return temp;
		}
		catch(Exception e)
		{
			Log.Error("ExpPercentageFloat Error : {0}", e.Message);
			return 0.0f;
		}
	}
	
	/// <summary>
	/// True once exp reaches the current level's threshold; false when the level has no rank item.
	/// </summary>
	public static bool ExpIsFull()
	{
		try
		{
			int exp = PRoleManager.Instance.UserInfo.Exp;
			SysRankListItem item = PResourceManager.Instance.SysRankListItemByLevel(PRoleManager.Instance.UserInfo.Level);
			
			if (exp >= item.Exp)
			{
				return true;
			}
			return false;
		}
		catch(Exception error)
		{
			Log.Error("ExpFull Error: {0}", error.Message);
			return false;
		}
	}
	
	/// <summary>
	/// Truncates rather than rounds, so 0.999 shows as 99%.
	/// </summary>
	public static string ExpPercentageString()
	{
		return ((int)(ExpPercentageFloat() * 100)).ToString() + "%";
	}

	/// <summary>
	/// Finds the players the user has overtaken. It compares the player's current week score with
	/// the list, which still holds the older score, and picks entries above the player's stored
	/// position that score lower but not zero, or equal with a larger user id. It returns an empty
	/// list when the list is empty, the player is missing or first, or the score is unchanged. The
	/// ids come out in list order, top first.
	/// </summary>
	public static List<int> RankUp()
	{
		List<int> position = new List<int>();
		if (PRoleManager.Instance.RankList.Count == 0)
		{
			return position;
		}
		
		int selfIndex = PRoleManager.Instance.RankIndex;
		if (selfIndex > PRoleManager.Instance.RankList.Count)
		{
			return position;
		}
		RankListItem currnetItem = PRoleManager.Instance.RankList[selfIndex - 1];
		if (selfIndex == 1 || currnetItem.WeekScore == PRoleManager.Instance.UserInfo.WeekScore)
		{
			return position;
		}

		List<RankListItem> allRankList = PRoleManager.Instance.RankList;
		int selfExp = PRoleManager.Instance.UserInfo.WeekScore;
		//LinKup
		for (int i = selfIndex - 2; i >= 0; i --)
		{
			RankListItem item = allRankList[i];
			if (item.WeekScore < selfExp && item.WeekScore != 0)
			{
				position.Add(item.UserId);
			}
			else if (item.WeekScore == selfExp && item.UserId > PRoleManager.Instance.UserInfo.Id)//经验时候id排序
			{
				position.Add(item.UserId);
			}
		}
		position.Reverse();
		return position;
	}
}
