/*
 * Shows the end-of-battle results panel. OpenPanel reads the score, bonus, exp, gold and flags
 * from the current panel data, fills the labels, builds a strip of reached monsters, and
 * optionally queues monster info overlays and a rating prompt. FixedUpdate slides that strip left
 * to the position computed in CreateMonsterList, and the items grey themselves as they pass the
 * animation point. Closing goes through OpenNextScene, which applies the heart and user info
 * carried in the panel data and picks the expression or lobby scene. The like button sends a
 * request whose reply updates the user's gold.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Serializable so this group of result labels can be assigned in the inspector as one field of the
/// panel.
/// </summary>
[Serializable]
public class ScoreLabelsAssembly
{
    public UILabel allScore;     // game's score
    public UILabel bestScore;    // maximal score that user won in the level game.
    public UILabel gameScore;
    public UILabel levelBonus;
    public UILabel exp;
    public UILabel gold;
}

public class PPanelBattleResult : PPanelBase {

    public GameObject bg;
    public GameObject showPanel;
    public UIImageButton _buttonClose;
    public UIImageButton _buttonReady;
    public PUIActorSprite actorSprite;
    public GameObject monsterListGrid;
    public GameObject itemObj;
    public GameObject whatItemObj;
    public GameObject animationPoint;
    public GameObject showLike;
    public GameObject showObj;
    public ScoreLabelsAssembly scoreAssembly = new ScoreLabelsAssembly();
    /// <summary>
    /// Distance, in local units, that the monster strip slides left on each FixedUpdate.
    /// </summary>
    public float moveSpeed = 12.5f;

    /// <summary>
    /// Local position the strip slides toward; set at the end of CreateMonsterList.
    /// </summary>
    Vector3 newPos;
    List<PBattleResultAnimalItem> listAnimalItems = new List<PBattleResultAnimalItem>();
    
    void Start () {
	
	}
	
	void FixedUpdate () 
    {
        // Each fixed step moves the strip left by moveSpeed until its x reaches newPos.x. After
        // that it snaps there on every step and calls SetKillShow on each item; the isNeedShow
        // flag makes the repeated calls harmless.
        if(monsterListGrid.transform.localPosition.x > newPos.x)
        {
            monsterListGrid.transform.localPosition = monsterListGrid.transform.localPosition + new Vector3(-moveSpeed, 0.0f, 0.0f);
        }        
        else
        {
            monsterListGrid.transform.localPosition = newPos;
            for (int i = 0; i < listAnimalItems.Count; i++)
            {
                listAnimalItems[i].SetKillShow();
            }
        }
	}


    public override void OpenPanel()
    {
        base.OpenPanel();
        PAudioManager.EasyPlay("lb_s");

        object score = PPanelContainerBase.Instance.CurrentPanelData("BattleResultScore");
        int _score = Convert.ToInt32(score);

        object _levelBonus = PPanelContainerBase.Instance.CurrentPanelData("BattleLevelBonous");
        int _level_bonus = Convert.ToInt32(_levelBonus);

        object expget = PPanelContainerBase.Instance.CurrentPanelData("BattleResultExpGet");
        int expgetInt = Convert.ToInt32(expget);

        object goldget = PPanelContainerBase.Instance.CurrentPanelData("BattleResultGoldGet");
        int goldgetInt = Convert.ToInt32(goldget);

        object showlike = PPanelContainerBase.Instance.CurrentPanelData("BattleResultShowLike");
        int showlike2 = Convert.ToInt32(showlike);
        // The like prompt and its companion object appear only for a positive BattleResultShowLike
        // value.
        showLike.SetActive(showlike2 > 0);
        showObj.SetActive(showlike2 > 0);

        Show(_score, _level_bonus, expgetInt, goldgetInt);

        // The strip is built before any monster info overlays are queued.
        CreateMonsterList();
        if (PPanelContainerBase.Instance.TryCurrentPanelDataKey("BattleResultMonsterList"))
        {
            OpenMonsterInfo();
        }
        

        int showFiveStart = 0;
        // The rating prompt is optional data and appears only when the value is exactly 1.
        if (PPanelContainerBase.Instance.TryCurrentPanelDataKey("BattleResultShowFiveStart"))
        {
            object five = PPanelContainerBase.Instance.CurrentPanelData("BattleResultShowFiveStart");
            showFiveStart = Convert.ToInt32(five);
        }

        if (showFiveStart == 1)
        {
            string title = PLanguageManager.TextByKeyAndValue(115);
            string message = PLanguageManager.TextByKeyAndValue(116);
            string butNeNow = PLanguageManager.TextByKeyAndValue(117);
            string butOK = PLanguageManager.TextByKeyAndValue(118);

            PPlatformManager.Instance.AlertDialog(delegate(int index)
            {
                // Button index 1 sends the FiveStar request and opens the store page only in that
                // request's completion callback.
                if (index == 1)
                {
                    string url = string.Empty;

                    url = "market://details?id=com.example.monstergame";
				
                    PRequestManager.FiveStar(delegate()
                    {
                        PPlatformManager.Instance.Platform.OpenMark(url);
                    });
                }
                else
                {

                }
            }, title, message, butNeNow, butOK);
        }
    }
    void OpenMonsterInfo()
    {
        // Each monster position becomes a chained overlay panel shown after 1 second. When the
        // current monster index equals the monster count, a last-monster overlay is appended to
        // the end of the chain.
        List<int> list = PPanelContainerBase.Instance.CurrentPanelData("BattleResultMonsterList") as List<int>;
        Dictionary<string, object> maxData = new Dictionary<string, object>();
        for (int i = 0; i < list.Count; i++)
        {
            Log.Info("monster index ...{0}", list[i]);
            Dictionary<string, object> panelData = new Dictionary<string, object>();
            panelData.Add("panelName", "PanelMonsterInfo");
            panelData.Add("panelMode", EPanelRunMode.EPRM_OverLayer);
            panelData.Add("MonsterInfoMonsterPosition", list[i]);
            panelData.Add("PanelInvokeTime", 1.0f);
            PPanelContainerBase.AddNextPanelData(maxData, panelData);
        }
        if (PGameLevel.Instance.NowMonsterIndex == PResourceManager.Instance.MonsterCount())
        {
            Dictionary<string, object> lastData = new Dictionary<string, object>();
            lastData.Add("panelName", "PanelLastMonster");
            lastData.Add("panelMode", EPanelRunMode.EPRM_OverLayer);
            lastData.Add("PanelInvokeTime", 1.0f);
            PPanelContainerBase.AddNextPanelData(maxData, lastData);
        }
        // The chain is started from the nextPanelData entry of maxData.
        PPanelContainerBase.Instance.RunPanel(maxData["nextPanelData"] as Dictionary<string, object>);
    }

    void CreateMonsterList()
    { 
        // Items are created for positions 0 through LastAnimalPosition inclusive, stopping early
        // at the end of the monster list; animalNewPos accumulates each item's x.
        int animalPos = PGameListener.Instance.LastAnimalPosition;
        float animalNewPos = 0.0f;
        GameObject item = null;
        listAnimalItems.Clear();
        // init first.
        for (int i = 0; i <= animalPos; i++)
        {
            if (i >= PResourceManager.Instance._monsterList.Count)
                break;
            item = UnityEngine.Object.Instantiate(itemObj) as GameObject;
            item.transform.parent = monsterListGrid.transform;
            item.transform.localPosition = Vector3.zero;
            
            // Spacing follows each type's scale: type 1 is full size with a 190 step, type 2 is
            // 0.75 with a 142.5 step, and any other type is 0.5 with a 95 step. Types 1, 2 and 0
            // in that order give x values of 190, 332.5 and 427.5.
            int type = Globals.GetTypeByIndex(i);
            if (type == 2)
            {
                item.transform.localScale = new Vector3(0.75f, 0.75f, 1.0f);
                animalNewPos = animalNewPos + 142.5f;
                // z steps by -0.05 per index, so no two items share a depth.
                item.transform.localPosition = new Vector3(animalNewPos, -95.0f, -((i + 1) * 0.05f));                
            }
            else if (type == 1)
            {
                item.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                animalNewPos = animalNewPos + 190.0f;
                item.transform.localPosition = new Vector3(animalNewPos, -95.0f, -((i + 1) * 0.05f));
            }
            else
            {
                item.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                animalNewPos = animalNewPos + 95.0f;
                item.transform.localPosition = new Vector3(animalNewPos, -95.0f, -((i + 1) * 0.05f));
            }
   
            item.GetComponent<PBattleResultAnimalItem>().checkXPos = animationPoint.transform.position.x;
            // Entries before LastAnimalPosition are always flagged for greying; the entry at
            // LastAnimalPosition is flagged only when the game was won.
            if (i < animalPos || PPanelContainerGame.Instance.winTheGame)
            {
                item.GetComponent<PBattleResultAnimalItem>().isNeedShow = true;
            }            
            // On a win, the final slot shows the resource of list entry animalPos - 1 instead of
            // entry animalPos.
            if (i == animalPos && PPanelContainerGame.Instance.winTheGame)
            {
                item.GetComponentInChildren<PUIActorSprite>().SetActorByName(PResourceManager.Instance._monsterList[animalPos - 1].mostermaininfo.ResourceName);   
            }
            else
            {
                item.GetComponentInChildren<PUIActorSprite>().SetActorByName(PResourceManager.Instance._monsterList[i].mostermaininfo.ResourceName);
            }
            listAnimalItems.Add(item.GetComponent<PBattleResultAnimalItem>());
        }

        // A placeholder item is appended, adding a 172 step, when the reached position is at or
        // past the user's LastMonsterSeq and is not the final monster in the list.
        if (animalPos >= PRoleManager.Instance.UserInfo.LastMonsterSeq && animalPos < PResourceManager.Instance._monsterList.Count - 1)
        {
            item = UnityEngine.Object.Instantiate(whatItemObj) as GameObject;
            item.transform.parent = monsterListGrid.transform;
            item.transform.localPosition = Vector3.zero;
         
            item.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            animalNewPos = animalNewPos + 172.0f;
            item.transform.localPosition = new Vector3(animalNewPos, -86.0f, -((animalPos + 1) * 0.02f));
        }
        // init second.
        newPos = monsterListGrid.transform.localPosition  + new Vector3(monsterListGrid.transform.localPosition.x, 0.0f, 0.0f) + new Vector3(-animalNewPos, 0.0f, 0.0f);
    }
    void Show(int _score, int _level_bonus, int exp, int gold)
    {
        Log.Info("_score: {0}, _level_bonus:{1}, exp:{2}, gold:{3}", _score, _level_bonus, exp, gold);
        scoreAssembly.bestScore.UseBritish = true;
        scoreAssembly.bestScore.text = PRoleManager.Instance.UserInfo.HighScore.ToString();

        scoreAssembly.gameScore.text = _score.ToString();
        scoreAssembly.levelBonus.text = _level_bonus.ToString();
        // The total shown is score plus level bonus; for example, 1200 + 300 shows 1500.
        scoreAssembly.allScore.text = (_score + _level_bonus).ToString();

        scoreAssembly.exp.text = exp.ToString();
        scoreAssembly.gold.text = gold.ToString();

        actorSprite.SetActorByName(PGameLevel.Instance.herodata_list[0].mainheroinfo.ResouceName);
    }

    /// <summary>
    /// Close and Ready both lead to the same scene transition.
    /// </summary>
    void ButtonClose()
    {
        OpenNextScene();
    }
    void ButtonReady()
    {
        OpenNextScene();
    }
    void ButtonGoodJob()
    {
        // Shows the wait panel and sends an empty LikeGame request; NetLikeGameRequest handles the
        // reply.
        com.bravarex.pmg.proto.client.LikeGameRequest.Builder builder = com.bravarex.pmg.proto.client.LikeGameRequest.CreateBuilder();
        
        PPanelContainerGame.Instance.RunPanelWait();
        PNetManager.Instance.SendMessage("LikeGame", NetLikeGameRequest, builder.Build());
    }
    void NetLikeGameRequest(RpcArguments results)
    {
        PPanelContainerGame.Instance.ClosePanelWait();
        // The reply is parsed from the first result. Its gold replaces the user's gold before the
        // page like runs and the like prompt hides.
        com.bravarex.pmg.proto.client.LikeGameResponse res = com.bravarex.pmg.proto.client.LikeGameResponse.ParseFrom(results[0]);

        PRoleManager.ModifyUserInfo(delegate(com.bravarex.pmg.proto.client.UserInfo.Builder builder)
            {
                builder.Gold = res.Gold;
            }
        );

        PSocialFB.Instance.LikePage();
        
        showLike.SetActive(false);
        showObj.SetActive(false);
    }

    void OpenNextScene()
    {
        // Restores the heart state and week score carried in the panel data, then reports the week
        // score; the send callback only logs the outcome.
        com.bravarex.pmg.proto.client.HeartClass _get_heart = PPanelContainerBase.Instance.CurrentPanelData("BattleResultHeart") as com.bravarex.pmg.proto.client.HeartClass;
        PRoleManager.Instance.Heart = _get_heart.ToBuilder();
        com.bravarex.pmg.proto.client.UserInfo _get_userinfo = PPanelContainerBase.Instance.CurrentPanelData("BattleResultUserInfo") as com.bravarex.pmg.proto.client.UserInfo;
        PRoleManager.ModifyUserInfo(delegate(com.bravarex.pmg.proto.client.UserInfo.Builder builder)
        {
            builder.WeekScore = _get_userinfo.WeekScore;
        }
        );

        PSocialFB.Instance.SendScores(delegate(Dictionary<string, object> results)
        {
            if (results != null)
            {
                Log.Info("send Scorce Success!");
            }
            else
            {
                Log.Error("send Score Error");
            }
        }, _get_userinfo.WeekScore);

        // A level change or any rank-up goes to the expression scene with the new user info.
        // Otherwise the stored user info is replaced outright and the lobby opens.
        List<int> expRankUpDataList = PRoleManager.RankUp();
        if (_get_userinfo.Level != PRoleManager.Instance.UserInfo.Level || expRankUpDataList.Count > 0)
        {
            PSceneManager.OpenExpressionScene(_get_userinfo);
          
        }
        else
        {
            PRoleManager.Instance.UserInfo = _get_userinfo;
            PSceneManager.OpenLobbyScene();
        }
    }
}
