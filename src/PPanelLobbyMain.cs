/*
 * Sets up the lobby's main screen: the ranking list, mission progress, mail badge and days-left
 * label, plus the pop-up panels to show on arrival. Start draws the fixed parts and then calls
 * Init. Init builds one chained panel-data dictionary through PPanelContainerBase.AddNextPanelData
 * and runs it once at the end. Guide and level flags are cleared as their pop-ups are queued, so
 * each shows once while its flag stays false. The button handlers open other panels directly or
 * through request managers, some only after server round trips.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using Google.ProtocolBuffers;
using com.bravarex.pmg.proto.client;

public class PPanelLobbyMain : PPanelBase {
	public List<GameObject> heart = new List<GameObject>();
	public GameObject heart_label;
	public GameObject friendPoint;
	
	public PRankingPanelView rankingView;

	public UISlider missionSlider;
	public UILabel progress;
	public UILabel day;
	public GameObject pushIcon;
	
	private int week;

	// Use this for initialization
	public static bool isOnSubmit = false;
	void Start () {
        // Rankings are added in RankList order, and the friend tip goes in after all of them.
        for (int i = 0; i < PRoleManager.Instance.RankList.Count; i++) {
            rankingView.AddRanking(PRoleManager.Instance.RankList[i]);
        }
        rankingView.AddFriendTip();

        missionSlider.sliderValue = PRoleManager.Instance.MissionProgress;
        // Reads as "Num / Target", e.g. 3 of 10 shows "3 / 10".
        progress.text = PRoleManager.Instance.Mission.Num.ToString() + " / " + PRoleManager.Instance.Mission.Target.ToString();
		Init();
		// With unread mail the badge shows the count and plays its animation; with none it is
		// hidden.
		if (PRoleManager.Instance.NewMailNum > 0) {
			pushIcon.GetComponentInChildren<UILabel> ().text = PRoleManager.Instance.NewMailNum.ToString ();
			pushIcon.GetComponentInChildren<Animation> ().Play ("PushIconAnimation");
		} else {
			pushIcon.SetActive(false);
		}
	}

	private void Init () {
		// d collects the queued pop-ups; each AddNextPanelData call hands back the dictionary to
		// keep, so d is reassigned every time.
		Dictionary<string, object> d = new Dictionary<string, object>();
		// Activity notices need the activity to be open, the saved is_openActivity preference to
		// be 0 and activityNum to be below 1. activityNum is raised even when no keys exist, which
		// blocks this block on later Init calls.
		if (PGuideManager.Instance.IsOpenActivity() && Globals.activityNum < 1 && PlayerPrefs.GetInt("is_openActivity") == 0) {
			if (Globals.activityKey_List.Count > 0) {
				for(int i = 0 ; i < Globals.activityKey_List.Count ; i ++)
				{
					Dictionary<string, object> dti = new Dictionary<string, object>();
					// One PanelNotice overlay is queued per activity key, each with a
					// PanelInvokeTime of 0.8.
					dti.Add("activityBmpKey", Globals.activityKey_List[i]);
					dti.Add("PanelInvokeTime", 0.8f);
					dti.Add("panelName", "PanelNotice");
					dti.Add("panelMode", EPanelRunMode.EPRM_OverLayer);
					d = PPanelContainerBase.AddNextPanelData(d, dti);
				}
			}
			Globals.activityNum ++;
		}
		
		// Only the first matching guide step shows introduce 77; its callback opens the matching
		// screen and then advances GuideIndex, so the guide moves on only when that callback runs.
		if(PGuideManager.IsOpenMonsterStoreHouse())//猛兽仓库
		{
			PPanelIntroduce.CreateIntroduceByGuideIndex(77, () =>
			{
				ButtonOpenHero();
				PGuideManager.GuideIndex ++;

			});
		}
		else if(PGuideManager.IsOpenMonsterStoreHouse2())
		{
			PPanelIntroduce.CreateIntroduceByGuideIndex(77, () =>
			{
				ButtonOpenHero();
				PGuideManager.GuideIndex ++;
			});
		}
		else if(PGuideManager.IsOpenSelectItemPanel())//选妖界
		{
			PPanelIntroduce.CreateIntroduceByGuideIndex(77, () =>
			{
				ButtonPanelLobbyMain();
				PGuideManager.GuideIndex ++;
			
			});
		}
		
		// Each level pop-up needs its flag and an exact level match, so it is queued only while
		// the level is exactly 5 here (6, 7 and 8 below). The flag is cleared before queuing so
		// the pop-up is not queued again.
		if(PGuideManager.Is5OpenSlot && PRoleManager.Instance.UserInfo.Level == 5)//5级开嚎叫
		{		
			PGuideManager.Is5OpenSlot = false;
			Dictionary<string, object> dti = new Dictionary<string, object>();
			dti.Add("panelName", "PanelIntroduce");
			dti.Add("InfoContent", PLanguageManager.TextByKeyAndValue(89));
			dti.Add("InfoIntroducePos", PPanelIntroduce.PosMode.POSMODE_CENTER);
			dti.Add("InfoIntroduceNeedOk", true);
			dti.Add("panelMode", EPanelRunMode.EPRM_OverLayer);
			dti.Add("kInfoIntroduceGuideIndex", 20);
			d = PPanelContainerBase.AddNextPanelData(d, dti);
		}

		if(PGuideManager.IsInviteFriend && PRoleManager.Instance.UserInfo.Level == 6)//6级开朋友
		{		
			PGuideManager.IsInviteFriend = false;
			Dictionary<string, object> dti = new Dictionary<string, object>();
			dti.Add("panelName", "PanelIntroduce");
			dti.Add("InfoContent", PLanguageManager.TextByKeyAndValue(90));
			dti.Add("InfoIntroducePos", PPanelIntroduce.PosMode.POSMODE_CENTER);
			dti.Add("InfoIntroduceNeedOk", true);
			dti.Add("panelMode", EPanelRunMode.EPRM_OverLayer);
			dti.Add("kInfoIntroduceGuideIndex", 21);
			d = PPanelContainerBase.AddNextPanelData(d, dti);
		}
		
		if(PGuideManager.IsIntroduce && PRoleManager.Instance.UserInfo.Level == 7)//升到7级才开图鉴
		{		
			PGuideManager.IsIntroduce = false;
			Dictionary<string, object> dti = new Dictionary<string, object>();
			dti.Add("panelName", "PanelIntroduce");
			dti.Add("InfoContent", PLanguageManager.TextByKeyAndValue(91));
			dti.Add("InfoIntroducePos", PPanelIntroduce.PosMode.POSMODE_CENTER);
			dti.Add("InfoIntroduceNeedOk", true);
			dti.Add("panelMode", EPanelRunMode.EPRM_OverLayer);
			dti.Add("kInfoIntroduceGuideIndex", 22);
			d = PPanelContainerBase.AddNextPanelData(d, dti);
		}
		
		if(PGuideManager.IsMonsterList && PRoleManager.Instance.UserInfo.Level == 8)//8级开图鉴
		{		
			PGuideManager.IsMonsterList = false;
			Dictionary<string, object> dti = new Dictionary<string, object>();
			dti.Add("panelName", "PanelIntroduce");
			dti.Add("InfoContent", PLanguageManager.TextByKeyAndValue(88));
			dti.Add("InfoIntroducePos", PPanelIntroduce.PosMode.POSMODE_CENTER);
			dti.Add("InfoIntroduceNeedOk", true);
			dti.Add("panelMode", EPanelRunMode.EPRM_OverLayer);
			dti.Add("kInfoIntroduceGuideIndex", 23);
			d = PPanelContainerBase.AddNextPanelData(d, dti);
		}
	
		// The week ranking panel is queued only when at least one week entry exists, and it
		// receives the whole list.
		if(PRoleManager.Instance.WeekRankList.Count != 0)
		{
			Dictionary<string, object> dti = new Dictionary<string, object>();
			dti.Add("weekRankList", PRoleManager.Instance.WeekRankList);
			dti.Add("panelMode", EPanelRunMode.EPRM_OverLayer);
			dti.Add("PanelInvokeTime", 0.8f);
			dti.Add("panelName", "PanelWeekRanking");
			d = PPanelContainerBase.AddNextPanelData(d, dti);
		}
		if(PGuideManager.Instance.IsOpenMission())
		{
			if (PRoleManager.Instance.isMissionFinish) {
				//程序会员点击任务主按钮后，还是要发送每日任务信息请求，但是第二次请求数据后，界面就不用跳出来了。
				//所以此处，由一个变量来控制  请求完数据后，界面是否跳过。
				Dictionary<string, object> dti = new Dictionary<string, object>();
				dti.Add("panelName", "PanelDailyMisson");
				dti.Add("panelMode", EPanelRunMode.EPRM_OverLayer);
				d = PPanelContainerBase.AddNextPanelData(d, dti);

				PRoleManager.Instance.isMissionFinish = false;
			} else if (PRoleManager.Instance.Mission.IsAchieve == 0 && PRoleManager.Instance.Mission.Num == 0) {
				PlayerMission.Builder mission = PRoleManager.Instance.Mission;
				Dictionary<string, object> dti = new Dictionary<string, object>();
				dti.Add("panelName", "PanelInfo");
				dti.Add("InfoContent", PGameManager.MissionDescription(mission.MissionId, mission.Target, PGameManager.PlayerAnimalName(mission.ResourceName)));
				dti.Add("panelMode", EPanelRunMode.EPRM_OverLayer);
				dti.Add("TitleName", PPanelInfo.TitleName (PPanelInfo.ETitleMode.ETM_Mission));
				dti.Add("IconActorSpriteName", mission.ResourceName);
				dti.Add("PanelInvokeTime", 0.8f);
				string normal = string.Empty;
				string press = string.Empty;
				PPanelInfo.ButtonName (PPanelInfo.EButtonMode.EBM_Ok, out normal, out press);
				dti.Add("OkButtonNormalSpriteName", normal);
				dti.Add("OkButtonPressSpriteName", press);
				d = PPanelContainerBase.AddNextPanelData(d, dti);
			}
		}
		// The chain runs only if at least one pop-up was queued, and RunPanel gets whatever is
		// stored under nextPanelData.
		if (d.ContainsKey("nextPanelData")) {
			PPanelContainerBase.Instance.RunPanel(d["nextPanelData"] as Dictionary<string, object>);
		}
		week=GetWeekCHS();
		day.text=week.ToString();
	}
    public int GetWeekCHS()
    {
        // DayOfWeek.ToString returns the enum name, so the switch matches English day names in any
        // culture.
        string week = Convert.ToDateTime(DateTime.Now).DayOfWeek.ToString();

        int strReturn = 0;
        // Counts the days left in the week including today, from Monday = 7 down to Sunday = 1;
        // e.g. Thursday gives 4, and the default leaves 0.
        switch (week)
        {
            case "Monday":
                strReturn =7;
                break;
            case "Tuesday":
                strReturn = 6;
                break;
            case "Wednesday":
                strReturn = 5;
                break;
            case "Thursday":
                strReturn = 4;
                break;
            case "Friday":
                strReturn = 3;
                break;
            case "Saturday":
                strReturn =2;
                break;
            case "Sunday":
                strReturn = 1;
                break;
            default:
                break;
        }

        return strReturn;
    }

	void Update () {
	}
	
	public void Okdelegate()
	{
		
	}
	
	void ButtonHelp()
	{
		
	}
	
	void ButtonOpenHero()
	{
		PRequestManager.Instance.GetPlayerPackage();
	}
	
	void ButtonOpenMailMessage()
	{
		// The badge is hidden as soon as mail is opened, before the request goes out.
		pushIcon.SetActive(false);
		PRequestManager.Instance.ShowUserMessage();
	}

	void ButtonInvite () {
		PRequestManager.Instance.RequestInviteList();
	}
	
	void ButtonAllInvite () {
		PRequestManager.Instance.RequestInviteList();
	}

	void ButtonOpenActivityMonster()
	{
		PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelActivityMonster");
	}
	
	void ButtonPanelLobbyMain()
	{
		// A wait overlay covers two requests in a row: animal resource names first, then the shop
		// list. Only the shop callback closes the overlay and opens PanelSelectItem, with the
		// response stored under GetShopListResponse.
		PPanelContainerBase.Instance.RunPanelWait();
		com.bravarex.pmg.proto.client.GetAnimalResourceResponse animalResources = null;
		GetAnimalResourceRequest.Builder builder = com.bravarex.pmg.proto.client.GetAnimalResourceRequest.CreateBuilder();
		
		PNetManager.Instance.SendMessage("GetAnimalResource", delegate(RpcArguments results)
		{
			animalResources = GetAnimalResourceResponse.ParseFrom(results[0]);
			// The global name list is cleared before refilling, so names from an earlier request
			// are dropped.
			Globals.animalResouceNameList.Clear();
			for (int i = 0; i < animalResources.ResourceNameCount; i++) {
				Globals.animalResouceNameList.Add (animalResources.GetResourceName (i));
			}
			
			//获取商店信息
			PRequestManager.GetShopList(delegate(GetShopListResponse response){
				PPanelContainerBase.Instance.ClosePanelWait();
				
				var dic = new Dictionary<string, object>();
				dic.Add("GetShopListResponse", response);
				PPanelContainerBase.Instance.RunPanel (EPanelRunMode.EPRM_OverLayer, "PanelSelectItem", dic);	
			});
			
		}, builder.Build());
	}
	
	void ButtonGameSet()
	{
		PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelSet");
	}
	
	void ButtonMission()
	{
		PlayerMission.Builder mission = PRoleManager.Instance.Mission;
		// With missions open, an unfinished mission (Num differs from Target) shows its details
		// and a finished one shows text 27 with the mission-clear sprite; otherwise text 105 is
		// shown.
		if(PGuideManager.Instance.IsOpenMission())
		{
			if (mission.Num != mission.Target) {					
				PPanelInfo.CreateMissionInfo (mission.MissionId, mission.Target, mission.ResourceName, null);
			} else {
				PPanelInfo.CreateInfo (PLanguageManager.TextByKeyAndValue (27), PPanelInfo.ESpriteMode.ESM_MissionClear, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_Ok, null);
			}
		}
		else
		{
			PPanelInfo.CreateInfo (PLanguageManager.TextByKeyAndValue (105), PPanelInfo.ESpriteMode.ESM_None , PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_Ok, null);
		}
	}
}
