/*
 * Builds the in-game panel set and drives the end-of-round flow. Awake registers the game's prefab
 * panels by name, keeps direct handles to the gold shop, diamond shop and time-up panels, and
 * starts the game music. When time runs out, ShowTimesUp and the two Invoke steps after it show
 * and hide the time-up panel, then switch the level to either the end-of-game buy state or the
 * bonus state. ShowBonusStateUI uses the same show-then-hide timing before it starts bonus time.
 * StageClear sends the round's results to the server, and its callback links the result panels
 * into one chain of dictionaries that a single RunPanel call opens. The Button methods open or
 * close panels and change game state.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/**
 * PClassName:PPanelContainerGame
 * PClassType:Class
 * PClassScript:Monster
 * This class is panels of game management class
 */
public class PPanelContainerGame : PPanelContainerBase
{
	/// <summary>
	/// Awake hides this during the first game, as told by PGuideManager.IsFirstGame.
	/// </summary>
	public GameObject pauseButton;
	/// <summary>
	/// Seconds that the time-up or bonus view stays shown before its Invoke step hides it.
	/// </summary>
	public float timeUpTipTime = 2.0f;
	
	/// each round panels handle
	private GameObject timesUpPanel;
	/// <summary>
	/// Set by Awake from the registration overload that takes no panel name, and deactivated at
	/// once.
	/// </summary>
	[HideInInspector]
	public GameObject panelDiamond;
	[HideInInspector]
	public GameObject panelGold;
	
	/// <summary>
	/// Cleared on each stage-clear response that carries data.
	/// </summary>
	private List<com.bravarex.pmg.proto.client.PlayerAnimal> animalList = new List<com.bravarex.pmg.proto.client.PlayerAnimal> ();
	/// <summary>
	/// The last parsed stage-clear response. ButtonRefreshScoreShare reads its Score and
	/// LevelBonus, so NetStageClearCallback must have set it before sharing.
	/// </summary>
	private com.bravarex.pmg.proto.client.StageClearResponse stageClear;
	
	/// <summary>
	/// ShowFriendPowerPanel passes this to PanelFriendPower under the key "FriendPower".
	/// </summary>
	[NonSerialized]
	public com.bravarex.pmg.proto.client.FriendHero friendhero;
	[NonSerialized]
	public bool firstGame = false;
	/// <summary>
	/// When true, both time-up Invoke steps return early, so the level state does not change, and
	/// the stage-clear callback queues PanelLastMonster.
	/// </summary>
	[NonSerialized]
	public bool winTheGame;
	
	/// <summary>
	/// Casts the base class's shared _instance. The as cast yields null if the active container is
	/// a different subclass.
	/// </summary>
	public static PPanelContainerGame Instance {
		get { return _instance as PPanelContainerGame; }
	}
	
	void Awake ()
	{
		base.Awake ();
		/// custom panels
		RegisterPanelBaseByPerfabPath ("PanelFriendPower", "Prefabs/UI/InGame/PanelFriendPower", Vector3.zero);
		RegisterPanelBaseByPerfabPath ("PanelPushProp", "Prefabs/UI/InGame/PanelPushProp", Vector3.zero);
		RegisterPanelBaseByPerfabPath ("PanelTimeOutProp", "Prefabs/UI/InGame/PanelTimeOutProp", Vector3.zero);
		RegisterPanelBaseByPerfabPath ("PanelTakeCard", "Prefabs/UI/InGame/PanelTakeCard", Vector3.zero);
		RegisterPanelBaseByPerfabPath ("PanelIntroduce", "Prefabs/UI/InGame/PanelIntroduce", Vector3.zero);
		RegisterPanelBaseByPerfabPath ("PanelRefreshScore", "Prefabs/UI/InGame/PanelRefreshScore", Vector3.zero);
		RegisterPanelBaseByPerfabPath ("PanelPause", "Prefabs/UI/InGame/PanelPause", Vector3.zero);
		RegisterPanelBaseByPerfabPath ("PanelLastMonster", "Prefabs/UI/InGame/PanelLastMonster", Vector3.zero);
		RegisterPanelBaseByPerfabPath ("PanelMonsterInfo", "Prefabs/UI/Lobby/PanelMonsterInfo", Vector3.zero);
		RegisterPanelBaseByPerfabPath ("PanelInfo", "Prefabs/UI/Lobby/PanelInfo", Vector3.zero);
		RegisterPanelBaseByPerfabPath ("PanelBattleResult", "Prefabs/UI/InGame/PanelBattleResult", Vector3.zero);
		RegisterPanelBaseByPerfabPath ("PanelWait", "Prefabs/UI/Lobby/PanelWait", Vector3.zero);
		// These calls return the created object instead of registering a name. The two shops start
		// hidden, while the time-up panel is later shown and hidden through its PTimesPanel
		// component.
		panelGold = RegisterPanelBaseByPerfabPath ("Prefabs/UI/Lobby/PanelGoldShop", Vector3.zero);
		panelGold.SetActive (false);
		panelDiamond = RegisterPanelBaseByPerfabPath ("Prefabs/UI/Lobby/PanelDemandShop", Vector3.zero);
		panelDiamond.SetActive (false);
		timesUpPanel = RegisterPanelBaseByPerfabPath ("Prefabs/UI/InGame/PanelTimes", Vector3.zero);
		
		// change music
		PAudioManager.Instance.PlayBackGroundMusic ("game");
		
		pauseButton.SetActive (!PGuideManager.IsFirstGame);
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
	
	public void ShowFriendPowerPanel ()
	{
		Dictionary<string, object> panelData = new Dictionary<string, object> ();
		panelData.Add ("FriendPower", friendhero);
		RunPanel (EPanelRunMode.EPRM_OverLayer, "PanelFriendPower", panelData);
	}
	
	// show push message panel
	public void ShowPushMessage ()
	{
		RunPanel (EPanelRunMode.EPRM_OverLayer, "PanelPushProp", null);
	}
	
	// show timesup panel
	public void ShowTimesUp ()
	{
		PAudioManager.EasyPlay ("ig_gge01");
		// SetState(false) picks the time-up view. ShowBonusStateUI passes true on the same panel.
		PTimesPanel panel = timesUpPanel.GetComponent<PTimesPanel> ();
		panel.SetState (false);
		panel.SetActive (true);
		// With the default of 2 seconds, the panel hides at 2 s and InvokeTimesUp runs 1 s later,
		// 3 s after the call.
		Invoke ("InvokeEndTimesUp", timeUpTipTime);
	}
	
	private void InvokeEndTimesUp ()
	{
		// A win during the tip delay stops the chain here, and the panel is left as it is.
		if (this.winTheGame) {
			return;
		}
		timesUpPanel.GetComponent<PTimesPanel> ().SetActive (false);
		Invoke ("InvokeTimesUp", 1.0f);
	}
	
	private void InvokeTimesUp ()
	{
		if (this.winTheGame) {
			return;
		}
		PAudioManager.EasyPlay ("ig_gbp02");
		// The buy state is offered only outside the guide game, when no end-of-game buy has
		// happened yet, and when the boosted score lies between 70% and 90% of WeekScore. Example:
		// WeekScore 1000, GameScore 700, powerofscore 100 gives 700 × 1.1 = 770, which lies within
		// 700..900, so the buy state is chosen. A boosted score of 950 would go to the bonus state
		// instead.
		if (!PGameLevel.Instance.isingameendbuy && !PGuideManager.IsFirstGame &&
		    (0.7f * PRoleManager.Instance.UserInfo.WeekScore) <= (PGameListener.Instance.GameScore * (1f + PGameLevel.Instance.powerofscore / 1000f)) &&
		    (PGameListener.Instance.GameScore * (1f + PGameLevel.Instance.powerofscore / 1000f)) <= (0.9f * PRoleManager.Instance.UserInfo.WeekScore)) {
			// Clears the hurry-up flag before the state change, so it can be set again in the buy
			// state.
			PGameListener.Instance._has_show_hurry_up = false;
			PGameLevel.Instance.ChangeState (GameStateType.GST_GAMEENDBUY);
		} else {
			PGameLevel.Instance.ChangeState (GameStateType.GST_BONUSSTATE);
		}
	}
	
	public void ShowBonusStateUI ()
	{
		PTimesPanel panel = timesUpPanel.GetComponent<PTimesPanel> ();
		panel.SetState (true);
		panel.SetActive (true);
		Invoke ("InvokeEndBonusStateUI", timeUpTipTime);
	}
	
	private void InvokeEndBonusStateUI ()
	{
		timesUpPanel.GetComponent<PTimesPanel> ().SetActive (false);
		// A 0.4 s gap separates hiding the panel from starting bonus time. Unlike the time-up
		// chain, this path does not check winTheGame.
		Invoke ("InvokeBonusStateUI", 0.4f);
	}
	
	private void InvokeBonusStateUI ()
	{
		PGameLevel.Instance.StartBonusTime ();
	}
	// show statistics info
	public void StageClear ()
	{
		// The wait panel stays open until NetStageClearCallback closes it.
		PPanelContainerBase.Instance.RunPanelWait ();
		// Stores a count rather than an index: index 4 is recorded as 5.
		PGameListener.Instance.luckytrack.currentmonstercount = PGameLevel.Instance.NowMonsterIndex + 1;
		List<GameObject> monsters = PGameLevel.Instance.GetCurrentRoundMonsterList ();
		// Only the first monster's HP is recorded. If the list is null or empty, the previous HP
		// value stays.
		if (monsters != null && monsters.Count > 0) {
			PMonsterActorBehaviour monsteractor = monsters [0].GetComponent<PMonsterActorBehaviour> ();
			PGameListener.Instance.luckytrack.currentmonsterhp = monsteractor.HP;
		}
		Log.Info ("lucky track luckylv:{0}  currentmonter:{1} hp:{2}",
		          PGameListener.Instance.luckytrack.luckyindex,
		          PGameListener.Instance.luckytrack.currentmonstercount,
		          PGameListener.Instance.luckytrack.currentmonsterhp);
		com.bravarex.pmg.proto.client.StageClearRequest.Builder builder = com.bravarex.pmg.proto.client.StageClearRequest.CreateBuilder ();
		builder.UserId = PRoleManager.Instance.UserInfo.Id;
		builder.Score = PGameListener.Instance.GameScore;
		builder.Gold = PGameListener.Instance.Gold;
		builder.LastMonsterSeq = PGameListener.Instance.LastAnimalPosition;
		// The reply is handled in NetStageClearCallback.
		PNetManager.Instance.SendMessage ("StageClear", NetStageClearCallback, builder.Build ());
	}
	
	private void NetStageClearCallback (RpcArguments results)
	{
		// The wait panel is closed before the result is checked, so it closes on error as well.
		PPanelContainerBase.Instance.ClosePanelWait ();
	
		com.bravarex.pmg.proto.client.UserInfo userinfo = PRoleManager.Instance.UserInfo;
	
		// An empty result goes to the else branch, which shows a network error and returns to
		// Login.
		if (results.Count > 0) {
			animalList.Clear ();
	
			////////////////////////////////////////////////////
			/// show battle result panel
			stageClear = com.bravarex.pmg.proto.client.StageClearResponse.ParseFrom (results [0]);
	
			// timeofwinorfailed is a signed streak: positive for rising scores, negative for
			// falling ones. A streak of +2 followed by a lower score is reset to 0 and then
			// becomes -1. An equal score resets it to 0.
			if (PGameListener.Instance.LastGameScore > stageClear.Score) {
				if (PGameListener.Instance.timeofwinorfailed > 0) {
					PGameListener.Instance.timeofwinorfailed = 0;
				}
				PGameListener.Instance.timeofwinorfailed--;
			} else if (PGameListener.Instance.LastGameScore < stageClear.Score) {
				if (PGameListener.Instance.timeofwinorfailed < 0) {
					PGameListener.Instance.timeofwinorfailed = 0;
				}
				PGameListener.Instance.timeofwinorfailed++;
			} else {
				PGameListener.Instance.timeofwinorfailed = 0;
			}
			PGameListener.Instance.LastGameScore = stageClear.Score;
			// The mission comes from the response, and isMissionFinish mirrors IsAchieve > 0.
			PRoleManager.Instance.Mission = stageClear.Mission.ToBuilder ();
			PRoleManager.Instance.isMissionFinish = PRoleManager.Instance.Mission.IsAchieve > 0 ? true : false;
	
			// The result panels are chained through the "nextPanelData" key in this order: mission
			// info, new best score, card draw, last monster, battle result. panelData holds the
			// head and stays null until the first panel is added.
			Dictionary<string, object> panelData = null;
	
			// add mission
			if (PRoleManager.Instance.Mission.IsAchieve > 0) {
				panelData = new Dictionary<string, object> ();
				panelData.Add ("panelName", "PanelInfo");
				panelData.Add ("panelMode", EPanelRunMode.EPRM_OverLayer);
				panelData.Add ("TitleName", PPanelInfo.TitleName (PPanelInfo.ETitleMode.ETM_Mission));
				panelData.Add ("InfoContent", PLanguageManager.TextByKeyAndValue (27));
				string missionSpriteName = PPanelInfo.SpriteName (PPanelInfo.ESpriteMode.ESM_MissionClear);
				panelData.Add ("IconActorSpriteName", string.Empty);
				panelData.Add ("IconSpriteName", missionSpriteName);
				string buttonNormalSpriteName = string.Empty;
				string buttonPressSpriteName = string.Empty;
				PPanelInfo.ButtonName (PPanelInfo.EButtonMode.EBM_Ok, out buttonNormalSpriteName, out buttonPressSpriteName);
				panelData.Add ("OkButtonNormalSpriteName", buttonNormalSpriteName);
				panelData.Add ("OkButtonPressSpriteName", buttonPressSpriteName);
			}
	
			/////////////////////////////////////////////////
			// add bestScore
			if (userinfo.HighScore < stageClear.UserInfo.HighScore) {
				Dictionary<string, object> panel3 = new Dictionary<string, object> ();
				panel3 = new Dictionary<string, object> ();
				panel3.Add ("panelName", "PanelRefreshScore");
				panel3.Add ("RefreshScore", stageClear.UserInfo.HighScore);
				panel3.Add ("panelMode", EPanelRunMode.EPRM_OverLayer);
				if (panelData == null) {
					panelData = panel3;
				} else {
					Dictionary<string, object> panel = panelData;
					// The empty-bodied loop follows "nextPanelData" links to the last dictionary,
					// which is where the new panel is appended.
					for (object panelObj = string.Empty; panel.TryGetValue ("nextPanelData", out panelObj); panel = panel ["nextPanelData"] as Dictionary<string, object>) {
					}
					panel.Add ("nextPanelData", panel3);
				}
			}
	
			///////////////////////////////////////////////// 
			// add new animal card
			if (stageClear.PlayerAnimalCount > 0) {
				// The cards are added to PanelTakeCard now, so they are in place when the chained
				// panel runs later.
				PPanelTakeCard panelTakeCard = PanelByName ("PanelTakeCard") as PPanelTakeCard;
				for (int i = 0; i < stageClear.PlayerAnimalCount; i++) {
					panelTakeCard.AddNewCard (stageClear.PlayerAnimalList [i].Quality, stageClear.PlayerAnimalList [i].ResouceName);
				}
				// run take card panel
				Dictionary<string, object> panel3 = new Dictionary<string, object> ();
				panel3.Add ("PanelInvokeTime", 0.8f);
				panel3.Add ("panelName", "PanelTakeCard");
				panel3.Add ("panelMode", EPanelRunMode.EPRM_OverLayer);
				if (panelData == null) {
					panelData = panel3;
				} else {
					Dictionary<string, object> panel = panelData;
					for (object panelObj = string.Empty; panel.TryGetValue ("nextPanelData", out panelObj); panel = panel ["nextPanelData"] as Dictionary<string, object>) {
					}
					panel.Add ("nextPanelData", panel3);
				}
			}
			//////////////////////////////////////////////////
			// show winning panel
			if (this.winTheGame) {
				Dictionary<string, object> panel3 = new Dictionary<string, object> ();
				panel3 = new Dictionary<string, object> ();
				panel3.Add ("PanelInvokeTime", 0.8f);
				panel3.Add ("panelName", "PanelLastMonster");
				panel3.Add ("panelMode", EPanelRunMode.EPRM_OverLayer);
				if (panelData == null) {
					panelData = panel3;
				} else {
					Dictionary<string, object> panel = panelData;
					for (object panelObj = string.Empty; panel.TryGetValue ("nextPanelData", out panelObj); panel = panel ["nextPanelData"] as Dictionary<string, object>) {
					}
					panel.Add ("nextPanelData", panel3);
				}
			}
			// open battle result panel
			Dictionary<string, object> panel1 = new Dictionary<string, object> ();
			panel1.Add ("PanelInvokeTime", 0.8f);
			panel1.Add ("panelName", "PanelBattleResult");
			panel1.Add ("panelMode", EPanelRunMode.EPRM_OverLayer);
			panel1.Add ("BattleResultExpGet", stageClear.ExpGet);
			panel1.Add ("BattleResultGoldGet", stageClear.GoldGet);
			panel1.Add ("BattleLevelBonous", stageClear.LevelBonus);
			panel1.Add ("BattleResultScore", stageClear.Score);
			panel1.Add ("BattleResultShowLike", stageClear.IsShowLike);
			panel1.Add ("BattleResultShowFiveStart", stageClear.IsFiveStar);
			panel1.Add ("BattleResultUserInfo", stageClear.UserInfo);
			panel1.Add ("BattleResultHeart", stageClear.Heart);
	
			int lastMonster = PRoleManager.Instance.UserInfo.LastMonsterSeq;
			// A negative sequence is clamped to 0 so the scan below starts from the first
			// position.
			if (lastMonster < 0) {
				lastMonster = 0;
			}
			Log.Info ("------------------------------lastMonster: {0}, LasteAnimalPosition : {1}", lastMonster, PGameListener.Instance.LastAnimalPosition);
			// Positions ending in 3, 6, 9 or 0 are collected between the stored sequence and the
			// new one. Example: lastMonster 2 and LastAnimalPosition 11 give positions 3..11,
			// which yields [3, 6, 9, 10]. The key is added only if at least one position matched.
			if (PGameListener.Instance.LastAnimalPosition > lastMonster) {
				List<int> monsterList = new List<int> ();
				for (int i = lastMonster; i < PGameListener.Instance.LastAnimalPosition; i++) {
					int position = (i + 1);
					if ((new List<int> () { 3, 6, 9, 0 }).Contains (position % 10)) {
						monsterList.Add (position);
						Log.Info ("__addMonsterList ++");
					}
				}
				if (monsterList.Count > 0) {
					panel1.Add ("BattleResultMonsterList", monsterList);
				}
			}
			// If no optional panel was queued, the battle result alone is the head of the chain.
			if (panelData == null) {
				panelData = panel1;
			} else {
				Dictionary<string, object> panel = panelData;
				for (object panelObj = string.Empty; panel.TryGetValue ("nextPanelData", out panelObj); panel = panel ["nextPanelData"] as Dictionary<string, object>) {
				}
				panel.Add ("nextPanelData", panel1);
			}
			// run panel
			RunPanel (panelData);
		} else {
			Log.Error ("stageClear response Error!");
			// Sets the global error flag and then reopens the Login scene once the error info is
			// dismissed.
			PPanelInfo.CreateNetErrorInfo (6000003, () => {
				Globals.instanse.errorMessage = true;
				PSceneManager.Instance.OpenScene ("Login");
			});
		}
	}
	
	public void ShowPausePanel (bool isshow)
	{
		RunPanel (EPanelRunMode.EPRM_OverLayer, "PanelPause", null);
	}
	
	//////////////////////////////////////////////////////
	// 道具界面
	public void ButtonCancelUseProp ()
	{
		// Closes the prop panel and returns the level to the start state.
		RunPanel (EPanelRunMode.EPRM_Back, "PanelPushProp", null);
		PGameLevel.Instance.ChangeState (GameStateType.GST_START);
	}
	
	// my event panel
	// refresh
	private void ButtonRefreshScoreOK ()
	{
		RunPanel (EPanelRunMode.EPRM_Back, "PanelRefreshScore", null);
	}
	
	private void ButtonRefreshScoreShare ()
	{
		PConfig.ShareMessage refreshShareMessage = PResourceManager.Instance.ShareMessageByType (PConfig.EShareMessageType.ESMT_NewBestRecord);
		// A null result counts as a failed feed. On success, the share button on PanelRefreshScore
		// is disabled so the same feed is not posted twice.
		PSocialFB.Instance.RequestFeed (results => {
			if (results != null) {
				Log.Info ("Feed send Ok!");
				PPanelInfo.CreateShareInfo (true);
				PPanelRefreshScore panel = PanelByName ("PanelRefreshScore") as PPanelRefreshScore;
				panel.DisableButtonShare ();
			} else {
				PPanelInfo.CreateShareInfo (false);
				Log.Error ("feed error!");
			}
		}, string.Empty,
								refreshShareMessage.LinkUrl,
								PResourceManager.ShareMessageLinkName (refreshShareMessage,
		                         PRoleManager.Instance.UserInfo.NickName,// name
		                         (stageClear.Score + stageClear.LevelBonus).ToString ()),// score
								refreshShareMessage.Caption,
								refreshShareMessage.Description,
								refreshShareMessage.PictureUrl);
	}
	
	////////////////////////////////////////////////////////
	// 暂停界面
	private void ButtonPause ()
	{
		PGameLevel.Instance.OnPause ();
	}
	
	/// <summary>
	/// The game state is restored before the pause panel is closed.
	/// </summary>
	private void ButtonCancelPause ()
	{
		PGameLevel.Instance.ChangeState (GameStateType.GST_GAME);
		RunPanel (EPanelRunMode.EPRM_Back, "PanelPause", null);
	}
	
	private void ButtonBackToLobby ()
	{
		PGameLevel.Instance.OnBackToLobby ();
	}
	
	private void EndTakeCards ()
	{
	}
}
