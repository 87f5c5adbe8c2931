/*
 * Builds and drives the lobby's set of panels on top of PPanelContainerBase. Awake registers the
 * lobby panel prefabs and keeps handles to a few hidden ones. It then opens PanelLobbyMain and
 * starts the lobby music. After each RunPanel call, the always-active PanelRmbShop is restacked.
 * If the current panel is on a fixed list, the shop goes on the ignore-touch layer; otherwise it
 * gets _panelZorder minus 5 and the default layer. RunPanelWait and ClosePanelWait switch the same
 * layer on and off while the wait panel is up.
 */
using System.Collections.Generic;
using UnityEngine;
using com.bravarex.pmg.proto.client;

public class PPanelContainerLoddy : PPanelContainerBase{
	[HideInInspector]
	public GameObject panelDemondShop;
	[HideInInspector]
	public GameObject panelGoldShop;
	[HideInInspector]
	public GameObject panelMonsterLevelUp;
	[HideInInspector]
	public GameObject panelSet;
	[HideInInspector]
	public GameObject panelNotice;
	[HideInInspector]
	public GameObject panelWeekRanking;

	/// <summary>
	/// Reuses the base singleton field; the as-cast yields null when the instance held there is not
	/// a lobby container.
	/// </summary>
	public static new PPanelContainerLoddy Instance {
		get {
			return _instance as PPanelContainerLoddy;
		}
	}
	/// <summary>
	/// base.Awake runs before any registration. Panels registered by name can later be opened
	/// through RunPanel by that name, and some of them also pass an offset of (0,-25,0).
	/// </summary>
	private void Awake() {
		base.Awake();
		RegisterPanelBaseByPerfabPath("PanelLobbyMain", "Prefabs/UI/Lobby/PanelLobbyMain",new Vector3(0,-25,0));	// 大厅
		RegisterPanelBaseByPerfabPath("PanelWait","Prefabs/UI/Lobby/PanelWait");	// 协议等待界面
		RegisterPanelBaseByPerfabPath("PanelMailMessage", "Prefabs/UI/Lobby/PanelMailMessage",new Vector3(0,-25,0));	// 邮件界面
		RegisterPanelBaseByPerfabPath("PanelGetCard", "Prefabs/UI/Lobby/PanelGetCard");	// 激活卡片
		RegisterPanelBaseByPerfabPath("PanelDailyMisson", "Prefabs/UI/Lobby/PanelDailyMisson");	// 每日任务
		RegisterPanelBaseByPerfabPath("PanelInviteFriend", "Prefabs/UI/Lobby/PanelInviteFriend",new Vector3(0,-25,0));	// 邀请好友
		RegisterPanelBaseByPerfabPath("PanelMonsterList", "Prefabs/UI/Lobby/PanelMonsterList",new Vector3(0,-25,0));	// 怪物列表
		RegisterPanelBaseByPerfabPath("PanelMonsterStoreHouse", "Prefabs/UI/Lobby/PanelMonsterStoreHouse",new Vector3(0,-25,0));	// 怪物仓库
		RegisterPanelBaseByPerfabPath("PanelMonsterShop", "Prefabs/UI/Lobby/PanelMonsterShop",new Vector3(0,-25,0));	// 购买怪物界面
		RegisterPanelBaseByPerfabPath("PanelMonsterSell", "Prefabs/UI/Lobby/PanelMonsterSell",new Vector3(0,-25,0));	// 怪物出售界面
		RegisterPanelBaseByPerfabPath("PanelMonsterFusion", "Prefabs/UI/Lobby/PanelMonsterFusion",new Vector3(0,-25,0));	// 怪物强化界面

		RegisterPanelBaseByPerfabPath("PanelFunsionSelectMonster", "Prefabs/UI/Lobby/PanelFunsionSelectMonster",new Vector3(0,-25,0));
		RegisterPanelBaseByPerfabPath("PanelSelectMonster", "Prefabs/UI/Lobby/PanelSelectMonster",new Vector3(0,-25,0));
		RegisterPanelBaseByPerfabPath("PanelFusionMonsterAdd", "Prefabs/UI/Lobby/PanelFusionMonsterAdd",new Vector3(0,-25,0));
		RegisterPanelBaseByPerfabPath("PanelSkillDescribe", "Prefabs/UI/Lobby/PanelSkillDescribe",new Vector3(0,-25,0));
		RegisterPanelBaseByPerfabPath("PanelHeartShop", "Prefabs/UI/Lobby/PanelHeartShop");
		RegisterPanelBaseByPerfabPath("PanelGetAnimalInfo", "Prefabs/UI/Lobby/PanelGetAnimalInfo");
		RegisterPanelBaseByPerfabPath("PanelHeroInfo", "Prefabs/UI/Lobby/PanelHeroInfo");
		RegisterPanelBaseByPerfabPath("PanelInfo", "Prefabs/UI/Lobby/PanelInfo");
		RegisterPanelBaseByPerfabPath("PanelItemSpin", "Prefabs/UI/Lobby/PanelItemSpin");
		RegisterPanelBaseByPerfabPath("PanelLucky", "Prefabs/UI/Lobby/PanelLucky");
		RegisterPanelBaseByPerfabPath("PanelProfile", "Prefabs/UI/Lobby/PanelProfile");
		RegisterPanelBaseByPerfabPath("PanelIntroduce", "Prefabs/UI/InGame/PanelIntroduce");
		RegisterPanelBaseByPerfabPath("PanelLanguage","Prefabs/UI/Lobby/PanelLanguage");//语言选择界面
		RegisterPanelBaseByPerfabPath("PanelActivityMonster","Prefabs/UI/Lobby/PanelActivityMonster",new Vector3(0,-25,0));//活动专属怪界面
		
		// These overloads take only a prefab path and return the created GameObject. Each one is
		// deactivated at once so the panel starts hidden, and the public fields expose the
		// handles.
		panelDemondShop = RegisterPanelBaseByPerfabPath("Prefabs/UI/Lobby/PanelDemandShop");
		panelDemondShop.SetActive(false);
		panelGoldShop = RegisterPanelBaseByPerfabPath("Prefabs/UI/Lobby/PanelGoldShop");
		panelGoldShop.SetActive(false);
		GameObject panelGetHero = RegisterPanelBaseByPerfabPath("Prefabs/UI/Lobby/PanelSelectItem",new Vector3(0,-25,0));
		panelGetHero.SetActive(false);
		// PanelRmbShop is left active from the start; RmbLayer and RunPanel look it up by that
		// name to change its layer and z-order.
		RegisterPanelBaseByPerfabPath("Prefabs/UI/Lobby/PanelRmbShop",new Vector3(1,446,-15));
		panelMonsterLevelUp = RegisterPanelBaseByPerfabPath("Prefabs/UI/Lobby/PanelMonsterLevelUp");
		panelMonsterLevelUp.SetActive(false);
		panelSet = RegisterPanelBaseByPerfabPath("Prefabs/UI/Lobby/PanelSet");
		panelSet.SetActive(false);
		panelNotice = RegisterPanelBaseByPerfabPath("Prefabs/UI/Lobby/PanelNotice");
		panelNotice.SetActive(false);
		panelWeekRanking = RegisterPanelBaseByPerfabPath("Prefabs/UI/Lobby/PanelWeekRanking");
		panelWeekRanking.SetActive(false);
		
		GameObject panelMonsterInfo = RegisterPanelBaseByPerfabPath("Prefabs/UI/Lobby/PanelMonsterInfo");
		// Marks this monster-info instance as the lobby copy before it is hidden.
		panelMonsterInfo.GetComponent<PPanelMonsterInfo>().isLobby = true;
		panelMonsterInfo.SetActive(false);


		// The main lobby panel is opened only after every panel above has been registered.
		RunPanel(EPanelRunMode.EPRM_OverLayer,"PanelLobbyMain");	// 默认显示Lobby界面

		PAudioManager.Instance.PlayBackGroundMusic("lobby");
	}
	// Update is called once per frame
	private void Update () {
		// Pressing A reloads the language at index 0, which reopens the lobby scene if the
		// language manager accepts it.
		if (Input.GetKeyDown(KeyCode.A)) {
			ReLoadingLanguageByIndex(0);
		}
	}

	private void Start () {
		base.Start();
	}
	
	/// <summary>
	/// Passing true puts PanelRmbShop on the ignore-touch layer and false puts it back on the
	/// default layer; NGUITools.SetLayer applies the layer to the object and its children.
	/// </summary>
	public void RmbLayer(bool isIgnoreTouch){
		int layerMask = (int)EPanelLyaer.kDefault;
		if(isIgnoreTouch){
			layerMask = (int)EPanelLyaer.kIgnoreTouch;
		}
		
		NGUITools.SetLayer(GameObjectByName("PanelRmbShop"),layerMask);
	}

	public override void RunPanel(EPanelRunMode runMode, string newPanelName = "", Dictionary<string, object> panelData = null) {
		Log.Info ("PPanelContainerLoddy ... RunPanel");
		// A Back step is ignored while the run list holds two or fewer entries, so with entries
		// [lobby, mail] a Back call does nothing here.
		if (_runPanelDataList.Count <= 2 && runMode == EPanelRunMode.EPRM_Back) {
			return;
		}
		base.RunPanel (runMode, newPanelName, panelData);
		
		// While any panel listed here is current, PanelRmbShop is put on the ignore-touch layer
		// and its z-order is not touched. Any other panel resets the shop's z-order from the new
		// _panelZorder.
		List<string> notLayerMask = new List<string>();
		notLayerMask.Add("PanelWait");
		notLayerMask.Add("PanelInfo");
		notLayerMask.Add("PanelGetAnimalInfo");
		notLayerMask.Add("PanelNotice");
		notLayerMask.Add("PanelGetCard");
		notLayerMask.Add("PanelMonsterLevelUp");
		notLayerMask.Add("PanelMonsterFusion");
		notLayerMask.Add("PanelFusionMonsterAdd");
		notLayerMask.Add("PanelFunsionSelectMonster");
		notLayerMask.Add ("PanelWait");

		// This runs after base.RunPanel, so it reads the data of the panel that is now current.
		if (TryCurrentPanelDataKey ("panelName")) {
			string panelName = CurrentPanelData()["panelName"] as string;
			Log.Info("PanelName ...{0}", panelName);
			GameObject rmb = GameObjectByName("PanelRmbShop");
			float zOrder = _panelZorder;

			int layerMask = (int)EPanelLyaer.kDefault;
			if(notLayerMask.Contains(panelName)){
				layerMask = (int)EPanelLyaer.kIgnoreTouch;
			}else{
				// For example, with _panelZorder at 100 the shop gets a z-order of 95.
				GameObjectZorder(rmb ,zOrder-5);
				layerMask = (int)EPanelLyaer.kDefault;
			}
			
			NGUITools.SetLayer(rmb,layerMask);
		}else{
			Log.Error("PanelName don't exit!");
		}
	}
	
	public override void RunPanelWait() {
		base.RunPanelWait ();
		// While the wait panel is up, the shop no longer receives touches.
		RmbLayer (true);
	}
	
	public override void ClosePanelWait() {
		base.ClosePanelWait ();
		RmbLayer (false);
	}

	/// <summary>
	/// Opens PanelInfo as an overlay with the text, an OK handler that does nothing, the info
	/// title, the given OK button sprites and no actor icon.
	/// </summary>
	public void PanelInfo(string text, string picName, string ButtonNormalSpriteName, string ButtonPressSpriteName) {
		Dictionary<string, object> dic = new Dictionary<string, object>();
		
		dic.Add("InfoContent", text);
		dic.Add("InfoOkDelegate", new InfoDelegate(delegate {
			return;
		}));
		dic.Add("TitleName", PPanelInfo.TitleName(PPanelInfo.ETitleMode.ETM_Info));
		dic.Add("OkButtonNormalSpriteName", ButtonNormalSpriteName);
		dic.Add("OkButtonPressSpriteName", ButtonPressSpriteName);
		dic.Add("IconActorSpriteName", string.Empty);
		
		Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelInfo", dic);
	}

	/// <summary>
	/// The lobby scene is reopened only when SetLanguageByIndex returns true; a false result leaves
	/// the current scene as it is.
	/// </summary>
	public void ReLoadingLanguageByIndex (int index){
		if(PLanguageManager.Instance.SetLanguageByIndex(index)) {
			PSceneManager.OpenLobbyScene();
		}
	}
}
