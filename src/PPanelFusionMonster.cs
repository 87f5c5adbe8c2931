/*
 * Drives the monster fusion screen, where a chosen main card absorbs the fodder cards listed in
 * animalID to gain experience, level and power. Other panels fill the main-card fields through the
 * setters and the cost, exp, power and animalID fields; CaculateDoubleExp then builds the preview
 * labels and the target values for the experience bar. ButtonFusionAnimal sends the FusionAnimal
 * request, and on success NetFusionAnimal commits the new values and raises is_start and
 * is_absorb. Update then plays the flashing slot markers, the bar fill in SliderUpdate and the
 * card-by-card absorption in IconScaleUpdate, which ends with the level-up popup. The
 * double-experience toggle deducts diamonds locally, and ResetAllItem refunds them while the
 * toggle is still on.
 */
using System.Collections.Generic;
using UnityEngine;
using Google.ProtocolBuffers;
using pclient = com.bravarex.pmg.proto.client;

public class PPanelFusionMonster : PPanelBase
{
	/// <summary>
	/// One entry per fodder slot; IconScaleUpdate absorbs them in index order, and Update fades
	/// each slot's add sprite while its flash flag is set.
	/// </summary>
	public List<MonsterCardItemAssembly> monsterCardItemAssembly = new List<MonsterCardItemAssembly>();

    /// <summary>
    /// Only their colliders are used here: init disables every one, so the slots ignore taps.
    /// </summary>
    public List<GameObject> monsterCardItem_list = new List<GameObject>();

    public List<GameObject> item_list = new List<GameObject>();

	public GameObject cost_lebal;

    public GameObject gainExp_lebal;

	public GameObject lastExp_label;

	public GameObject fullExp_label;

	public GameObject levelFrom_label;

	public GameObject levelTo_label;

	public GameObject powerFrom_label;
	
	public GameObject powerTo_label;

    public GameObject exp_slider;

    public GameObject levelArrow;

    public GameObject powerArrow;

	public MainMonster MainMonsterInfo;

	/// <summary>
	/// Gold price of the pending fusion; ButtonFusionAnimal compares it against the player's gold
	/// before sending.
	/// </summary>
	[HideInInspector]
	public int cost;
	
	/// <summary>
	/// Experience the fodder will give; CaculateDoubleExp doubles or halves it in place as the
	/// toggle changes, and NetFusionAnimal adds it to the main card.
	/// </summary>
	[HideInInspector]
	public int exp;
	
	/// <summary>
	/// Predicted power after fusion, computed by CaculateDoubleExp and committed to the main card
	/// on a successful response.
	/// </summary>
	[HideInInspector]
	public int power;

	/// <summary>
	/// IDs of the fodder cards; sent as the request's others list, and their count sets how many
	/// slots IconScaleUpdate absorbs before the list is cleared.
	/// </summary>
	[HideInInspector]
	public List<int>  animalID = new List<int>();

    [HideInInspector]
    public bool is_ClickOk;

    /// <summary>
    /// While true, SliderUpdate advances startExp toward endExp each frame.
    /// </summary>
    [HideInInspector]
    public bool is_start;

    /// <summary>
    /// Rank table that GetLevelExpInterval searches by level to find the bar's span.
    /// </summary>
    [HideInInspector]
    public pclient.AnimalRank animalRank;

    /// <summary>
    /// startLevel and startExp move during the bar animation; endExp is where it stops.
    /// </summary>
    [HideInInspector]
    public int startLevel;

    [HideInInspector]
    public int startExp;

    [HideInInspector]
    public int endLevel;

    [HideInInspector]
    public int endExp;

    [HideInInspector]
    public List<MonsterInfo> monsterInfoTemp_list = new List<MonsterInfo>();

    /// <summary>
    /// Set on a successful fusion; while true, IconScaleUpdate runs the absorb sequence.
    /// </summary>
    private bool is_absorb;

    /// <summary>
    /// Countdown in seconds before the next slot is absorbed; reset to 0.2 after each absorb, so
    /// its inspector value is only the delay before the first one.
    /// </summary>
    public float absorb_time;
    /// <summary>
    /// Index of the next slot to absorb; init and the end of the sequence reset it to 0.
    /// </summary>
    private int temp;

    /// <summary>
    /// Set by CaculateDoubleExp when the predicted level exceeds the current one; ShowLevelUp shows
    /// the popup only when it is true.
    /// </summary>
    [HideInInspector]
    public bool is_monsterLevelUp;

	/// <summary>
	/// Alpha change per second for the flashing add sprites; at 1.0 a full fade between opaque and
	/// clear takes about one second.
	/// </summary>
	public float flash_time = 1.0f;
	
	/// <summary>
	/// Shared by every slot, so one slot's alpha check can flip the direction used for the slots
	/// after it in the same frame.
	/// </summary>
	bool flash_direction = true;

    bool mainCard_flash_dirction = true;
    
	/// <summary>
	/// Main-card state copied in by the setters; the getters feed the preview, the request and the
	/// post-fusion update.
	/// </summary>
	private int mainCardID;
	
	private int mainCardLevel;

    private int mainCardMaxLevel;
	
	private int mainCardPower;
	
	private int mainCardExp;

	private int mainCardMaxLevelExp;
	
	private int mainCardQuality;

	private int mainCardPowerOffset;
	
	private string mainCardResourceName = string.Empty;

    public GameObject close_btn;

    public GameObject fusion_btn;

    public GameObject doubleexp;

    public UISprite check_btn;

    /// <summary>
    /// Maps is_double (0 or 1) to the check button's sprite name; filled in init, so
    /// ButtonDoubleExp and ShowDoubleExp rely on init having run.
    /// </summary>
    Dictionary<int, string> check_Dic = new Dictionary<int, string>();

    public UILabel cost_lab;
    /// <summary>
    /// 0 or 1; sent as the request's IsDouble and used as the key into check_Dic.
    /// </summary>
    [HideInInspector]
    public int is_double;

    /// <summary>
    /// Diamond price of double experience, set by level tier in ShowDoubleExp and deducted or
    /// refunded by ButtonDoubleExp and ResetAllItem.
    /// </summary>
    [HideInInspector]
    public int cost_diamond;

    /// <summary>
    /// Divides a level's experience span to give the per-frame bar step, so one level takes about
    /// 15 frames; a span of 180 grows startExp by 12 each frame.
    /// </summary>
    private static int expAddSpeed = 15;

    /// <summary>
    /// Every opening runs init, so the labels, bar, slots and flags are reset on each visit.
    /// </summary>
    public override void OpenPanel()
    {
        base.OpenPanel();
        init();
    }

    private void init()
    {
        // Returns the panel to its empty state: main card hidden with only its add marker shown,
        // slot markers hidden, preview labels blank and the bar at zero.
        temp = 0;
        mainCard_flash_dirction = true;
        is_start = false;
        is_ClickOk = false;
        is_double = 0;
        ShowDoubleExp(false);
        exp_slider.GetComponent<PExpBar>().fowardValue = 0;
        exp_slider.GetComponent<PExpBar>().backValue = 0;
        // ResetAllItem refunds diamonds only while is_double is 1, and it was cleared just above,
        // so opening the panel never refunds.
        ResetAllItem();
        MainMonsterInfo.mainIcon.SetActive(false);
        MainMonsterInfo.mainQuality.SetActive(false);
        MainMonsterInfo.mainLevel.SetActive(false);
        MainMonsterInfo.mainAdd.SetActive(true);
        MainMonsterInfo.mainLevel_bg.SetActive(false);
        check_Dic[0] = "common_button06_normal";
        check_Dic[1] = "common_button06_down";
        for (int i = 0; i < monsterCardItem_list.Count; i++)
        {
            monsterCardItem_list[i].GetComponent<BoxCollider>().enabled = false;
        }

        // Overrides the add markers ResetAllItem just turned on, so empty fodder slots start
        // hidden.
        for (int j = 0; j < monsterCardItemAssembly.Count; j++)
        {
            monsterCardItemAssembly[j].add.SetActive(false);
        }
        cost_lebal.GetComponent<UILabel>().text = string.Empty;
        gainExp_lebal.GetComponent<UILabel>().text = string.Empty;
        lastExp_label.GetComponent<UILabel>().text = string.Empty;
        fullExp_label.GetComponent<UILabel>().text = string.Empty;
        exp_slider.GetComponent<PExpBar>().fowardValue = 0;
        exp_slider.GetComponent<PExpBar>().backValue = 0;
        levelFrom_label.GetComponent<UILabel>().text = string.Empty;
        levelTo_label.GetComponent<UILabel>().text = string.Empty;
        powerFrom_label.GetComponent<UILabel>().text = string.Empty;
        powerTo_label.GetComponent<UILabel>().text = string.Empty;
        // During the guided tutorial an introduction pops up; once dismissed it opens main-card
        // selection and advances the guide step.
        if (PGuideManager.IsOpenFusionMonsterFinish())
        {
            PPanelIntroduce.CreateIntroduceByGuideIndex(84, new IntroduceDelegate(delegate() {ButtonFusionSlot();PGuideManager.GuideIndex++; }), PPanelIntroduce.PosMode.POSMODE_CENTER,false);
        }
    }

	#region Button

	/// <summary>
	/// Opens main-card selection: plays the click sound, asks the server for the player's animals
	/// and shows a wait panel that NetMainGetPlayerAnimal closes.
	/// </summary>
	private void ButtonFusionSlot()
	{
        PAudioManager.EasyPlay("lb_a1");
		pclient.GetPlayerAnimalRequest.Builder getPlayerAnimalRequest = pclient.GetPlayerAnimalRequest.CreateBuilder();
		getPlayerAnimalRequest.UserId = PRoleManager.Instance.UserInfo.Id;
		PNetManager.Instance.SendMessage("GetPlayerAnimal", NetMainGetPlayerAnimal, getPlayerAnimalRequest.Build());
		PPanelContainerLoddy.Instance.RunPanelWait();
	}

	/// <summary>
	/// Passes the parsed animal list to the selection panel under the key GetPlayerAnimal.
	/// </summary>
	private void NetMainGetPlayerAnimal(RpcArguments results)
	{
		PPanelContainerLoddy.Instance.ClosePanelWait();
		pclient.GetPlayerAnimalResponse getPlayerAnimalResponse = pclient.GetPlayerAnimalResponse.ParseFrom(results[0]);
		Dictionary<string, object> param = new Dictionary<string, object>();
		param.Add("GetPlayerAnimal", getPlayerAnimalResponse);
		PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelFunsionSelectMonster", param);
    }

    /// <summary>
    /// Opens fodder selection the same way, except a main card already at its max level is refused
    /// with a message before any request is sent.
    /// </summary>
    private void ButtonFusionAdd()
    {
        PAudioManager.EasyPlay("lb_a1");
        if(GetMainCardLevel()>=GetMainCardMaxLevel())
        {
            PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(101), PPanelInfo.ESpriteMode.ESM_None, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_Ok, null, null);
            return;
        }
		pclient.GetPlayerAnimalRequest.Builder getPlayerAnimalRequest = pclient.GetPlayerAnimalRequest.CreateBuilder();
		getPlayerAnimalRequest.UserId = PRoleManager.Instance.UserInfo.Id;
		PNetManager.Instance.SendMessage("GetPlayerAnimal", NetAddGetPlayerAnimal, getPlayerAnimalRequest.Build());
		PPanelContainerLoddy.Instance.RunPanelWait();
	}

	private void NetAddGetPlayerAnimal(RpcArguments results)
	{
		PPanelContainerLoddy.Instance.ClosePanelWait();
		pclient.GetPlayerAnimalResponse getPlayerAnimalResponse = pclient.GetPlayerAnimalResponse.ParseFrom(results[0]);
		Dictionary<string, object> param = new Dictionary<string, object>();
		param.Add("GetPlayerAnimal", getPlayerAnimalResponse);
        // The guide step advances before the add panel opens, only while the matching tutorial
        // step is active.
        if (PGuideManager.IsOpenFusionMonsterSelectFinish())
        {
            PGuideManager.GuideIndex++;
        }
		PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelFusionMonsterAdd", param);
	}

	/// <summary>
	/// Clears the slots (refunding diamonds if double experience is still on), refreshes the player
	/// package and steps back to the fusion panel.
	/// </summary>
	private void ClosePanelFusionMonsnter()
	{
		ResetAllItem();
		PRequestManager.Instance.GetPlayerPackageTwice();
		PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_Back, "PanelMonsterFusion", null);
	}

	#region SetData

	/// <summary>
	/// Plain accessors with no checks; level, max level, exp, max-level exp, quality and power
	/// offset must all be set before CaculateDoubleExp runs.
	/// </summary>
	public void SetMainCardLevel(int level)
	{
		mainCardLevel = level;
	}
	
	public int GetMainCardLevel()
	{
		return mainCardLevel;
	}

	public void SetMainCardPower(int power)
	{
		mainCardPower = power;
	}

	public int GetMainCardPower()
	{
		return mainCardPower;
	}

	public void SetMainCardExp(int exp)
	{
		mainCardExp = exp;
	}

	public int GetMainCardExp()
	{
		return mainCardExp;
	}

	public void SetMainCardMaxLevelExp(int exp)
	{
		mainCardMaxLevelExp = exp;
	}
	
	public int GetMainCardMaxLevelExp()
	{
		return mainCardMaxLevelExp;
	}

	public void SetMainCardID(int id)
	{
		mainCardID = id;
	}
	
	public int GetMainCardID()
	{
		return mainCardID;
	}

	public void SetMainCardQuality(int quality)
	{
		mainCardQuality = quality;
	}
	
	public int GetMainCardQuality()
	{
		return mainCardQuality;
	}

	public void SetMainCardPowerOffset(int powerOffset)
	{
		mainCardPowerOffset = powerOffset;
	}
	
	public int GetMainCardPowerOffset()
	{
		return mainCardPowerOffset;
	}

	public void SetMainCardMaxLevel(int maxLevel)
	{
		mainCardMaxLevel = maxLevel;
	}
	
	public int GetMainCardMaxLevel()
	{
		return mainCardMaxLevel;
	}

	public void SetMainCardResourceName(string resourceName)
	{
		mainCardResourceName = resourceName;
	}
	
	public string GetMainCardResourceName()
	{
		return mainCardResourceName;
	}

	#endregion

	#endregion
	#region Helper

    /// <summary>
    /// Restores every slot to empty with its add marker flashing and hides both arrows.
    /// </summary>
    public void ResetAllItem()
    {
        for (int j = 0; j < monsterCardItemAssembly.Count; j++)
        {
            monsterCardItemAssembly[j].icon.SetActive(false);
            monsterCardItemAssembly[j].level.SetActive(false);
            monsterCardItemAssembly[j].add.SetActive(true);
            monsterCardItemAssembly[j].lv_label.SetActive(false);
            monsterCardItemAssembly[j].lv_label_bg.SetActive(false);
            monsterCardItemAssembly[j].flash = true;
        }
			
		levelArrow.SetActive(false);
		powerArrow.SetActive(false);

        // NetFusionAnimal sets is_double back to 0 after a successful fusion, so diamonds actually
        // spent are not refunded here.
        if (is_double == 1)
        {
            PRoleManager.ModifyUserInfo((pclient.UserInfo.Builder builder) =>
                {
                    builder.Rmb += cost_diamond;
                });
        }
    }

    /// <summary>
    /// Single-slot version used during absorption; unlike ResetAllItem it never touches diamonds.
    /// </summary>
    private void ResetItem(int index)
    {
        monsterCardItemAssembly[index].icon.SetActive(false);
        monsterCardItemAssembly[index].level.SetActive(false);
        monsterCardItemAssembly[index].add.SetActive(true);
        monsterCardItemAssembly[index].lv_label.SetActive(false);
        monsterCardItemAssembly[index].lv_label_bg.SetActive(false);
        monsterCardItemAssembly[index].flash = true;
    }

	/// <summary>
	/// Blanks the preview labels and hides the arrows without touching the slots, the bar or the
	/// main card.
	/// </summary>
	public void ResetInfo()
	{
		levelFrom_label.GetComponent<UILabel>().text = string.Empty;
		levelTo_label.GetComponent<UILabel>().text = string.Empty;
		powerFrom_label.GetComponent<UILabel>().text = string.Empty;
		powerTo_label.GetComponent<UILabel>().text = string.Empty;
		
		cost_lebal.GetComponent<UILabel>().text = string.Empty;
		gainExp_lebal.GetComponent<UILabel>().text = string.Empty;

		lastExp_label.GetComponent<UILabel>().text =string.Empty;
		fullExp_label.GetComponent<UILabel>().text = string.Empty;
		
		levelArrow.SetActive(false);
		powerArrow.SetActive(false);
	}

    /// <summary>
    /// Checks in order that a main card is shown (its icon is active), that at least one fodder
    /// card is chosen, and that gold covers cost; the first failing check shows its message, and a
    /// gold shortfall offers the gold shop. Only when all pass is the request sent, with the wait
    /// panel up until NetFusionAnimal answers.
    /// </summary>
    private void ButtonFusionAnimal()
    {
        if (MainMonsterInfo.mainIcon.activeSelf)
        {
			if (animalID.Count > 0)
			{
                if (cost > PRoleManager.Instance.UserInfo.Gold)
                {
                    PPanelInfo.CreateInfo(PLanguageManager.Instance.TextByKeyAndValue("29"), PPanelInfo.ESpriteMode.ESM_Gold, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_Ok, delegate()
                        {
                            PRequestManager.OpenGoldShop();
                        }, null);
                }
                else
                {
                    PPanelContainerLoddy.Instance.RunPanelWait();
                    pclient.FusionAnimalRequest.Builder fusionAnimalRequest = pclient.FusionAnimalRequest.CreateBuilder();
                    fusionAnimalRequest.UserId = PRoleManager.Instance.UserInfo.Id;
                    fusionAnimalRequest.MainAnimalId = GetMainCardID();
                    fusionAnimalRequest.IsDouble = is_double;
                    int num = animalID.Count;
                    for (int i = 0; i < num; i++)
                    {
                        fusionAnimalRequest.AddOthers(animalID[i]);
                    }
                    PNetManager.Instance.SendMessage("FusionAnimal", NetFusionAnimal, fusionAnimalRequest.Build());
                }
			}
			else
			{
				PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(73), PPanelInfo.ESpriteMode.ESM_None, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_Ok, null, null);
            }
        }
        else
        {
			PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(72), PPanelInfo.ESpriteMode.ESM_None, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_Ok, null, null);
		}
	}

	/// <summary>
	/// Status 0 shows a message and drops the fodder list; status 1 commits the fusion; any other
	/// status only closes the wait panel.
	/// </summary>
	private void NetFusionAnimal(RpcArguments results)
	{
		PPanelContainerLoddy.Instance.ClosePanelWait();
        pclient.FusionAnimalResponse response = pclient.FusionAnimalResponse.ParseFrom(results[0]);
        if (response.Status == 0)
        {
			PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(69), PPanelInfo.ESpriteMode.ESM_None, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_Ok, null, null);
			animalID.Clear();
		}
        else if (response.Status == 1)
        {
            // Touch stays off until IconScaleUpdate has absorbed every card.
            PPanelContainerBase.Instance.CameraUseTouch(false);
            
            PRoleManager.ModifyUserInfo((pclient.UserInfo.Builder builder) =>
                {
                    // The server's gold total replaces the local one instead of cost being
                    // subtracted here.
                    builder.Gold = response.Gold;
                });
            is_absorb = true;
            exp_slider.GetComponent<PExpBar>().fowardBarBackGround.SetActive(true);
            // The main card's exp becomes the predicted total, which also decides the committed
            // level below.
            SetMainCardExp(GetMainCardExp() + exp);
			lastExp_label.GetComponent<UILabel>().text = GetMainCardExp().ToString();

            // The shown exp is capped at the number in the full-exp label; if that label does not
            // parse, exp1 stays 0.
            int exp1 = 0;
            int.TryParse(fullExp_label.GetComponent<UILabel>().text, out exp1);
            if (GetMainCardExp() > exp1)
            {
                lastExp_label.GetComponent<UILabel>().text = exp1.ToString();
            }

            gainExp_lebal.GetComponent<UILabel>().text = string.Empty;

			// Reaching the max-level exp jumps straight to the max level; otherwise the resource
			// manager maps total exp and quality to a level.
			if (GetMainCardExp() >= GetMainCardMaxLevelExp())
			{
				SetMainCardLevel(GetMainCardMaxLevel());
			}
            else
            {
				SetMainCardLevel(PResourceManager.Instance.GetAnimalFusionedLevel(GetMainCardExp(), GetMainCardQuality()));
			}
			
			// A card at max level shows MAX instead of a number.
			if (GetMainCardLevel() < GetMainCardMaxLevel())
			{
                levelFrom_label.GetComponent<UILabel>().text = GetMainCardLevel().ToString();
                MainMonsterInfo.mainLevel.GetComponent<UILabel>().text = "Lv." + GetMainCardLevel().ToString();
            }
            else
            {
                levelFrom_label.GetComponent<UILabel>().text = "MAX";
                MainMonsterInfo.mainLevel.GetComponent<UILabel>().text = "MAX";
            }
            levelTo_label.GetComponent<UILabel>().text = string.Empty;
			// Power takes the preview value CaculateDoubleExp computed, not a value from the
			// response.
			SetMainCardPower(power);
			powerFrom_label.GetComponent<UILabel>().text = GetMainCardPower().ToString();
			powerTo_label.GetComponent<UILabel>().text = string.Empty;

			cost_lebal.GetComponent<UILabel>().text = string.Empty;

			levelArrow.SetActive(false);
			powerArrow.SetActive(false);
            // is_start starts the bar animation and is_absorb the absorb sequence; is_double
            // returns to 0 so a later ResetAllItem does not refund the diamonds spent.
            is_start = true;
            is_absorb = true;
            is_ClickOk = true;
            is_double = 0;
		}
	}

    /// <summary>
    /// At the tutorial's fusion step, shows introduction 82 and, when it closes, advances the guide
    /// and requests the game start.
    /// </summary>
    private void MessageIntroduce()
    {
        if (PGuideManager.IsFusionMonsterFinish())
        {
            PPanelIntroduce.CreateIntroduce(82, PPanelIntroduce.PosMode.POSMODE_BOTTOM, delegate()
            {
                PGuideManager.GuideIndex++;
                PRequestManager.Instance.RequestStartGameByID();
            }, true,null);
        }
    }
	#endregion

	#region Unity

	/// <summary>
	/// Each frame fades flashing slot markers in and out, then advances the bar and the absorb
	/// sequence.
	/// </summary>
	void Update()
	{
		for (int i = 0; i < monsterCardItemAssembly.Count; i++)
		{
			if (monsterCardItemAssembly[i].flash)
			{
				// Reaching either alpha bound flips the shared direction for this slot and any
				// later ones.
				if (monsterCardItemAssembly[i].add.GetComponent<UISprite>().alpha >= 1)
				{
					flash_direction = false;	
				}
				else if (monsterCardItemAssembly[i].add.GetComponent<UISprite>().alpha <= 0)
				{
					flash_direction = true;	
				}
				if (flash_direction)
				{
					monsterCardItemAssembly[i].add.GetComponent<UISprite>().alpha += Time.deltaTime * flash_time;
				}
				else
				{
					monsterCardItemAssembly[i].add.GetComponent<UISprite>().alpha -= Time.deltaTime * flash_time;
				}
			}
        }

        SliderUpdate();
        IconScaleUpdate();
	}
    /// <summary>
    /// Absorbs one slot each time absorb_time runs out: plays its particle, empties it, pulses the
    /// main icon, plays a sound, then waits 0.2 seconds. With 3 cards, slots 0, 1 and 2 go in turn;
    /// once temp reaches the count, touch is restored, the level-up popup may show, and the list
    /// and index reset.
    /// </summary>
    private void IconScaleUpdate()
    {
        if(is_absorb)
        {
            if(temp<animalID.Count)
            {
                if(absorb_time>0)
                {
                    absorb_time -= Time.deltaTime;
                }
                else
                {
                    monsterCardItemAssembly[temp].particle.GetComponent<ParticleSystem>().Play();
                    ResetItem(temp);
                    MainMonsterInfo.mainIcon.animation.Play("IconScale");
                    PAudioManager.EasyPlay("lb_q");
                    absorb_time = 0.2f;
                    temp++;
                }
            }
            else
            {
                PPanelContainerBase.Instance.CameraUseTouch(true);
                ShowLevelUp();
                temp = 0;
                animalID.Clear();
                is_absorb = false;
            }
        }
    }

    /// <summary>
    /// Steps startExp toward endExp once per frame and sets the forward bar to the progress within
    /// startLevel's span. Example: span 100 to 300 (delta 200), startExp 250: showValue 150,
    /// startExp becomes 263, bar 0.75. Once progress reaches 1, startLevel rises so the next frame
    /// measures against the next level.
    /// </summary>
    private void SliderUpdate()
    {
        if (is_start)
        {
            Vector2 levelExpInterval = GetLevelExpInterval(startLevel);
            float showValue = startExp - levelExpInterval.x;
            float deltaValue = levelExpInterval.y - levelExpInterval.x; 
            // The cast applies to deltaValue before dividing, so the step is integer division.
            startExp = startExp + (int)deltaValue / expAddSpeed;
            // Overshooting clamps to endExp, recomputes the shown value from it, stops the
            // animation and hides the double option.
            if (startExp > endExp)
            {
                startExp = endExp;
                showValue = startExp - levelExpInterval.x;
                is_start = false;
                ShowDoubleExp(false);
            }
            float progressValue = showValue / deltaValue;
            exp_slider.GetComponent<PExpBar>().fowardValue = progressValue;
            if (progressValue >= 1)
            {
                progressValue = 0;
                startLevel++;
            }
        }
    }
    /// <summary>
    /// Returns the exp of the preceding table entry and of this level's entry from animalRank;
    /// level 1 starts at 0, and a level not in the table gives Vector2.zero. Entries 120 then 300
    /// give (120, 300) for the second.
    /// </summary>
    private Vector2 GetLevelExpInterval(int level)
    {
        int num = animalRank.ItemCount;
        for (int i = 0; i < num; i++)
        {
            if (animalRank.ItemList[i].Level == level)
            {
                if (animalRank.ItemList[i].Level == 1)
                {
                    return new Vector2(0, this.animalRank.ItemList[i].Exp);
                }

                return new Vector2(this.animalRank.ItemList[i - 1].Exp, this.animalRank.ItemList[i].Exp);
            }
        }

        return Vector2.zero;
    }

    /// <summary>
    /// Only when a level-up was predicted: fills the shared level-up panel with the card's resource
    /// name and new level, opens it, plays its animation and sound, and hides the double option.
    /// </summary>
    private void ShowLevelUp()
    {
        if (is_monsterLevelUp)
        {
            PPanelMonsterLevelUp panel = PPanelContainerLoddy.Instance.panelMonsterLevelUp.GetComponent<PPanelMonsterLevelUp>();
            panel.icon.GetComponent<PUIActorSprite>().SetActorByName(GetMainCardResourceName());
            panel.level.GetComponent<UILabel>().text = GetMainCardLevel().ToString();
            PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelMonsterLevelUp", null);
            panel.animation.Play("MonsterLevelUp");
            PAudioManager.EasyPlay("lb_clu01");
            ShowDoubleExp(false);
        }
    }
    /// <summary>
    /// Turning double experience on deducts cost_diamond from the local diamond balance and doubles
    /// exp, or offers the diamond shop if the balance is short; turning it off halves exp and
    /// refunds. The check sprite then follows is_double.
    /// </summary>
    private void ButtonDoubleExp()
    {
        if (is_double == 0)
        {
            PRoleManager.ModifyUserInfo((pclient.UserInfo.Builder builder) =>
                {
                    if (builder.Rmb >= cost_diamond)
                    {
                        builder.Rmb -= cost_diamond;
                        is_double = 1;
                        CaculateDoubleExp();
                    }
                    else
                    {
                        PPanelInfo.CreateInfo(PLanguageManager.Instance.TextByKeyAndValue("7"), PPanelInfo.ESpriteMode.ESM_Diamond, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_Ok, delegate()
                            {
                                PRequestManager.OpenDiamondShop();
                            }, null);
                    }
                });
        }
        else if (is_double == 1)
        {
            is_double = 0;
            CaculateDoubleExp();
            PRoleManager.ModifyUserInfo((pclient.UserInfo.Builder builder) =>
                {
                    builder.Rmb += cost_diamond;
                });
        }
        check_btn.spriteName = check_Dic[is_double];
    }

    /// <summary>
    /// Shows or hides the double option and moves the fusion button right by 130 while it is shown.
    /// Price tiers: levels 20–29 cost 1, 30–39 cost 5, 40–49 cost 20; any other level leaves
    /// cost_diamond and its label as they were.
    /// </summary>
    public void ShowDoubleExp(bool s)
    {
        if (s)
        {
            check_btn.spriteName = check_Dic[is_double];
            fusion_btn.transform.localPosition = new Vector3(130, -355, 0);
            if (GetMainCardLevel() >= 20 && GetMainCardLevel() <= 29)
            {
                cost_lab.text = "1";
                cost_diamond = 1;
            }
            else if (GetMainCardLevel() >= 30 && GetMainCardLevel() <= 39)
            {
                cost_lab.text = "5";
                cost_diamond = 5;
            }
            else if (GetMainCardLevel() >= 40 && GetMainCardLevel() <= 49)
            {
                cost_lab.text = "20";
                cost_diamond = 20;
            }
        }
        else
        {
            fusion_btn.transform.localPosition = new Vector3(0, -355, 0);
        }
        doubleexp.SetActive(s);
    }

    public bool TryShowDoubleExp()
    {
        return doubleexp.activeSelf;
    }

    /// <summary>
    /// Applies the toggle to exp, then rebuilds the preview: current and predicted level and power,
    /// cost and gained exp, the bar animation's start and end, and the back bar showing where the
    /// card will land.
    /// </summary>
    public void CaculateDoubleExp()
    {
        if (is_double == 0)
        {
            exp = exp / 2;
        }
        else
        {
            exp = exp * 2;
        }
        int level = 0;
        levelFrom_label.GetComponent<UILabel>().text = GetMainCardLevel().ToString();
        powerFrom_label.GetComponent<UILabel>().text = GetMainCardPower().ToString();
        cost_lebal.GetComponent<UILabel>().text = cost.ToString();
        gainExp_lebal.GetComponent<UILabel>().text = exp.ToString();
        if (GetMainCardExp() + exp >= GetMainCardMaxLevelExp())
        {
            level = GetMainCardMaxLevel();
            levelTo_label.GetComponent<UILabel>().text = "MAX";
        }
        else
        {
            level = PResourceManager.Instance.GetAnimalFusionedLevel(GetMainCardExp() + exp, GetMainCardQuality());
            levelTo_label.GetComponent<UILabel>().text = level.ToString();
        }
        // Power grows by the offset per level gained; offset 12, level 5 to 8 and power 300 give
        // 336.
        power = GetMainCardPowerOffset() * (level - GetMainCardLevel()) + GetMainCardPower();
        powerTo_label.GetComponent<UILabel>().text = power.ToString();

        startLevel = GetMainCardLevel();
        startExp = GetMainCardExp();
        endLevel = level;
        endExp = GetMainCardExp() + exp;
        pclient.AnimalRank ar = PResourceManager.Instance.GetAnimalRankByQuality(GetMainCardQuality());
        int main_level = GetMainCardLevel();
        // A predicted level-up fills the back bar; otherwise it shows the new exp within the
        // current level's span.
        if (level > GetMainCardLevel())
        {
            is_monsterLevelUp = true;
            exp_slider.GetComponent<PExpBar>().backValue = 1;
        }
        else
        {
            int interval = 0;
            int need_exp = 0;
            // Rank items are indexed level minus 1 and hold cumulative exp. At level 3 with item 1
            // at 120 and item 2 at 300, interval is 180; current exp 150 plus 60 gives need_exp 90
            // and a back bar of 0.5.
            if (main_level > 1)
            {
                interval = ar.GetItem(main_level - 1).Exp - ar.GetItem(main_level - 2).Exp;
                need_exp = GetMainCardExp() - ar.GetItem(main_level - 2).Exp + exp;
                is_monsterLevelUp = false;
            }
            else
            {
                // At level 1 the span starts from 0.
                interval = ar.GetItem(main_level - 1).Exp;
                need_exp = GetMainCardExp() + exp;
                is_monsterLevelUp = false;
            }

            exp_slider.GetComponent<PExpBar>().backValue = (float)(need_exp) / (float)(interval);
        }
        // The forward bar's background stays hidden until NetFusionAnimal shows it for the
        // animation.
        exp_slider.GetComponent<PExpBar>().fowardBarBackGround.SetActive(false);
        exp_slider.GetComponent<PExpBar>().backBar.SetActive(true);
    }
	#endregion
}
