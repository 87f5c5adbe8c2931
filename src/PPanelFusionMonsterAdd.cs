/*
 * Lets the player pick which cards are fed into the main card on the fusion screen. It keeps
 * running totals of gold cost and gained exp, then writes the choice back to the fusion panel
 * along with a preview of the resulting level, power and exp bar. OpenPanel either starts a fresh
 * selection or restores the previous one from the fusion panel. init then lists the eligible cards
 * from the GetPlayerAnimal panel data and wires each one to ClickItem, which toggles a card and
 * updates animalID_list, monsterInfo_list, _cost and _exp. ButtonOk pushes those values to the
 * fusion panel and closes this panel, so the fusion panel's main card getters must already hold a
 * chosen card.
 */
using System.Collections.Generic;
using UnityEngine;

public class PPanelFusionMonsterAdd : PPanelBase
{
    public PSelectMonsterView selectMonsterView;
    public UILabel pageShow;
    public GameObject leftSprite;
    public GameObject rightSprite;
    public GameObject firstItem;
    public UILabel exp_lable;
    public UILabel cost_lable;

    [HideInInspector]
    public List<int> animalID_list = new List<int>();

    /// <summary>
    /// Gold per fed card, indexed by main card level / 10: levels 0–9 use 10, 10–19 use 40, and so
    /// on up to 40–49 using 300, so the main card level must stay below 50 for CaculateFusionGold
    /// to find a rate.
    /// </summary>
    int[] cost_times = new int[] { 10,40,100,180,300 };
    [HideInInspector]
    public int _exp;
    [HideInInspector]
    public int _cost;
    [HideInInspector]
    public int _power;

    [HideInInspector]
    public List<MonsterInfo> monsterInfo_list = new List<MonsterInfo>();

    /// <summary>
    /// Card list read in init; GetItemQuality searches the same response.
    /// </summary>
    com.bravarex.pmg.proto.client.GetPlayerAnimalResponse response;

    [HideInInspector]
    public bool is_clickOK;

    PPanelFusionMonster fusionMonster;

    public override void OpenPanel()
    {
        base.OpenPanel();

        // The fusion panel holds the main card and receives this panel's results, so it must exist
        // under this name before this panel opens.
        fusionMonster = PPanelContainerLoddy.Instance.PanelByName("PanelMonsterFusion") as PPanelFusionMonster;
        is_clickOK = fusionMonster.is_ClickOk;

        if (is_clickOK)
        {
            // A fresh selection drops any cards and totals left over from a previous visit.
            monsterInfo_list.Clear();
            animalID_list.Clear();

            _cost = 0;
            _exp = 0;
        }
        else
        {
            if (fusionMonster.TryShowDoubleExp())
            {
                // When the double-exp option is showing and is_double is 1, the exp stored in the
                // fusion panel is halved and its cost_diamond is added back to the user's Rmb.
                if (fusionMonster.is_double == 1)
                {
                    _cost = fusionMonster.cost;
                    _exp = fusionMonster.exp / 2;
                    PRoleManager.ModifyUserInfo(builder =>
                    {
                        builder.Rmb += fusionMonster.cost_diamond;
                    });
                }
                else
                {
                    _cost = fusionMonster.cost;
                    _exp = fusionMonster.exp;
                }
            }
            else
            {
                _cost = fusionMonster.cost;
                _exp = fusionMonster.exp;
            }

            // Lists are reference types, so after these assignments this panel and the fusion
            // panel hold the same list objects, and changes made on either side are seen by both.
            animalID_list = fusionMonster.animalID;
            monsterInfo_list = fusionMonster.monsterInfoTemp_list;
            cost_lable.text = _cost.ToString();
            exp_lable.text = _exp.ToString();
        }

        // Both branches end with the labels matching _exp and _cost before the card list is built.
        exp_lable.text = _exp.ToString();
        cost_lable.text = _cost.ToString();

        init();
    }


    void init()
    {
        // Reads the card list from panel data, so GetPlayerAnimal data must be set before this
        // panel opens.
        response = PPanelContainerLoddy.Instance.CurrentPanelData("GetPlayerAnimal") as com.bravarex.pmg.proto.client.GetPlayerAnimalResponse;
        selectMonsterView.ClearMonsterData();

        List<com.bravarex.pmg.proto.client.PlayerAnimal> listTemp = new List<com.bravarex.pmg.proto.client.PlayerAnimal>();
        for (int i = 0; i < response.PlayerAnimalCount; i++)
        {
            // Only unequipped cards whose quality does not exceed the main card's, and that are
            // not the main card itself, can be fed; SetSelectMonsterItem repeats the same test.
            if (response.GetPlayerAnimal(i) != null && response.GetPlayerAnimal(i).IsEquip != 1 && response.GetPlayerAnimal(i).Quality <= fusionMonster.GetMainCardQuality() && response.GetPlayerAnimal(i).Id != fusionMonster.GetMainCardID())
            {
                listTemp.Add(response.GetPlayerAnimal(i));
            }
        }

        for (int j = 0; j < listTemp.Count; j++)
        {
            // The index passed is the card's position in listTemp, and ClickItem later uses it on
            // selectMonsterView.listDatas, so the view must keep its entries in this same order.
            SetSelectMonsterItem(listTemp, j);
        }

        // With six or more cards selected, every unselected card is dimmed to alpha 0.2; otherwise
        // unselected cards are shown at full alpha, as when one is removed.
        if (animalID_list.Count > 5)
        {
            for (int m = 0; m < selectMonsterView.listDatas.Count; m++)
            {
                if (selectMonsterView.listDatas[m].is_select == false)
                {
                    SetIconAlpha(m, 0.2f);
                }
            }
        }
        else
        {
            for (int n = 0; n < selectMonsterView.listDatas.Count; n++)
            {
                if (selectMonsterView.listDatas[n].is_select == false)
                {
                    SetIconAlpha(n, 1);
                }
            }
        }

        // During the tutorial, guide step 81 is shown and its callback selects the first card,
        // which in turn confirms the choice through ClickItem.
        if (PGuideManager.IsOpenFusionMonsterAdd())
        {
            PPanelIntroduce.CreateIntroduceByGuideIndex(81, () =>
            {
                ClickItem(0);
            }, PPanelIntroduce.PosMode.POSMODE_BOTTOM);
        }
    }


    /// <summary>
    /// Adds one card from the filtered list to the view, preselecting it if it was chosen on a
    /// previous visit.
    /// </summary>
    void SetSelectMonsterItem(List<com.bravarex.pmg.proto.client.PlayerAnimal> listTemp, int index)
    {
        com.bravarex.pmg.proto.client.PlayerAnimal animal = listTemp[index];
        if (animal != null && animal.IsEquip != 1 && animal.Quality <= fusionMonster.GetMainCardQuality() && animal.Id != fusionMonster.GetMainCardID())
        {
            bool is_add = false;
            string bg_image = string.Empty;
            string lv_icon = string.Empty;
            string resouce = string.Empty;
            string lv_lable = string.Empty;
            int id = -1;
            int back_exp = -1;
            int exp = -1;
            int power = -1;
            int power_offset = -1;
            float icon_alpha = 1;

            // A card is marked selected when its ID is already in animalID_list; with an empty
            // list every card starts unselected.
            if (animalID_list.Count != 0)
            {
                if (animalID_list.Contains(animal.Id))
                {
                    is_add = true;
                }
                else
                {
                    is_add = false;
                }
            }

            // A card at its max level shows MAX instead of its level number.
            if (animal.Level == animal.MaxLevel)
            {
                lv_lable = "MAX";
            }
            else
            {
                lv_lable = "LV." + animal.Level.ToString();
            }
            bg_image = "bag_bg02";
            id = animal.Id;
            back_exp = animal.BackExp;
            exp = animal.Exp;
            power = animal.Power;
            power_offset = animal.PowerOffset;
            resouce = animal.ResouceName;
            // The quality sprite name is built from the quality number, e.g. quality 3 gives
            // common_lv_03.
            lv_icon = "common_lv_0" + animal.Quality.ToString();

            // The lambda captures this call's index parameter, so each item calls ClickItem with
            // its own position.
            selectMonsterView.AddMonster(bg_image, resouce, lv_icon, lv_lable, is_add, id, back_exp, exp, power, power_offset,() =>
            {
                ClickItem(index);
            }, icon_alpha);
        }
    }


    /// <summary>
    /// Toggles the card at index in the view. It keeps animalID_list, monsterInfo_list, _cost, _exp
    /// and the two labels in step with the selection.
    /// </summary>
    void ClickItem(int index)
    {
        PAudioManager.EasyPlay("lb_a1");

        MonsterInfo card_info = new MonsterInfo(selectMonsterView.listDatas[index].icon_name, selectMonsterView.listDatas[index].lv_icon_name, selectMonsterView.listDatas[index].lv_str, selectMonsterView.listDatas[index].id);

        int main_card_quality = fusionMonster.GetMainCardQuality();
        int monster_card_quality = GetItemQuality(selectMonsterView.listDatas[index].id);
        int main_card_id = fusionMonster.GetMainCardID();
        int monster_card_id = selectMonsterView.listDatas[index].id;
        
        // At six or more selected cards only deselection works. Clicking an unselected card
        // changes nothing, and removing a card restores full alpha to every item.
        if (animalID_list.Count > 5)
        {
            if (selectMonsterView.listDatas[index].is_select)
            {
                animalID_list.Remove(selectMonsterView.listDatas[index].id);
                selectMonsterView.listDatas[index].is_select = !selectMonsterView.listDatas[index].is_select;

                // Removing a card takes off one card's rate. For example, with the main card at
                // level 25 that is 100 gold.
                _cost -= CaculateFusionGold(1, fusionMonster.GetMainCardLevel());
                cost_lable.text = _cost.ToString();

                _exp -= CaculateFusionExp(selectMonsterView.listDatas[index].back_exp, selectMonsterView.listDatas[index].exp);
                exp_lable.text = _exp.ToString();

                // Removes the display entry whose ID matches the clicked card, so the fusion
                // panel's slots stop showing it.
                for (int i = 0; i < monsterInfo_list.Count; i++)
                {
                    if (monsterInfo_list[i].id == card_info.id)
                    {
                        monsterInfo_list.RemoveAt(i);
                    }
                }

                for (int j = 0; j < selectMonsterView.listDatas.Count; j++)
                {
                    SetIconAlpha(j, 1);
                }
            }
        }
        else
        {
            selectMonsterView.listDatas[index].is_select = !selectMonsterView.listDatas[index].is_select;
            if (selectMonsterView.listDatas[index].is_select )
            {
                // Cost is rebuilt from the new count rather than added to. With the main card at
                // level 25 (rate 100), adding a third card sets _cost to 3 * 100 = 300.
                _cost = 0;

                animalID_list.Add(selectMonsterView.listDatas[index].id);
                monsterInfo_list.Add(card_info);

                _cost += CaculateFusionGold(animalID_list.Count, fusionMonster.GetMainCardLevel());
                cost_lable.text = _cost.ToString();

                _exp += CaculateFusionExp(selectMonsterView.listDatas[index].back_exp, selectMonsterView.listDatas[index].exp);
                exp_lable.text = _exp.ToString();

                // Reaching the sixth selection dims every card still unselected, matching the cap
                // in init.
                if (animalID_list.Count > 5)
                {
                    for (int m = 0; m < selectMonsterView.listDatas.Count; m++)
                    {
                        if (selectMonsterView.listDatas[m].is_select == false)
                        {
                            SetIconAlpha(m, 0.2f);
                        }
                    }
                }
            }
            else
            {
                animalID_list.Remove(selectMonsterView.listDatas[index].id);

                _cost -= CaculateFusionGold(1, fusionMonster.GetMainCardLevel());
                cost_lable.text = _cost.ToString();

                _exp -= CaculateFusionExp(selectMonsterView.listDatas[index].back_exp, selectMonsterView.listDatas[index].exp);
                exp_lable.text = _exp.ToString();

                for (int n = 0; n < monsterInfo_list.Count; n++)
                {
                    if (monsterInfo_list[n].id == card_info.id)
                    {
                        monsterInfo_list.RemoveAt(n);
                    }
                }
            }
        }

        // In the tutorial each click advances the guide and confirms at once, so the player picks
        // a single card.
        if (PGuideManager.IsOpenFusionMonsterAdd())
        {
            PGuideManager.GuideIndex++;
            ButtonOk();
        }

    }


    /// <summary>
    /// Only stores the alpha on the item data; drawing it is left to the view.
    /// </summary>
    void SetIconAlpha(int index, float alpha)
    {
        selectMonsterView.listDatas[index].icon_alpha = alpha;
    }


    /// <summary>
    /// Sends the selection to the fusion panel. It fills its card slots and predicts level, power
    /// and exp bar, then closes this panel and stores the results there.
    /// </summary>
    void ButtonOk()
    {
        // At main card level 20 or higher the double-exp option is shown and reset to not chosen
        // (is_double 0); below that it is hidden.
        if (fusionMonster.GetMainCardLevel() >= 20)
        {
            fusionMonster.is_double = 0;
            fusionMonster.ShowDoubleExp(true);
        }
        else
        {
            fusionMonster.ShowDoubleExp(false);
        }

        fusionMonster.ResetAllItem();

        if (monsterInfo_list.Count != 0)
        {
            // Each selected card fills the slot at the same position, so monsterCardItemAssembly
            // needs at least as many slots as there are selections.
            for (int i = 0; i < monsterInfo_list.Count; i++)
            {
                fusionMonster.monsterCardItemAssembly[i].icon.GetComponent<PUIActorSprite>().SetActorHeadByName(monsterInfo_list[i].resouceName);
                fusionMonster.monsterCardItemAssembly[i].icon.SetActive(true);
                fusionMonster.monsterCardItemAssembly[i].level.GetComponent<UISprite>().spriteName = monsterInfo_list[i].quality;
                fusionMonster.monsterCardItemAssembly[i].level.SetActive(true);
                fusionMonster.monsterCardItemAssembly[i].lv_label.GetComponent<UILabel>().text = monsterInfo_list[i].level;
                fusionMonster.monsterCardItemAssembly[i].lv_label.SetActive(true);
                fusionMonster.monsterCardItemAssembly[i].lv_label_bg.SetActive(true);
                fusionMonster.monsterCardItemAssembly[i].add.SetActive(false);
            }

            fusionMonster.levelTo_label.SetActive(true);
            fusionMonster.powerTo_label.SetActive(true);
            fusionMonster.cost_lebal.SetActive(true);
            fusionMonster.gainExp_lebal.SetActive(true);

            fusionMonster.levelArrow.SetActive(true);
            fusionMonster.powerArrow.SetActive(true);
        }
        else
        {
            // With no cards selected the target labels and arrows are hidden, leaving only the
            // current level and power.
            fusionMonster.levelTo_label.SetActive(false);
            fusionMonster.powerTo_label.SetActive(false);
            fusionMonster.cost_lebal.SetActive(false);
            fusionMonster.gainExp_lebal.SetActive(false);

            fusionMonster.levelArrow.SetActive(false);
            fusionMonster.powerArrow.SetActive(false);
        }

        fusionMonster.levelFrom_label.GetComponent<UILabel>().text = fusionMonster.GetMainCardLevel().ToString();
        fusionMonster.powerFrom_label.GetComponent<UILabel>().text = fusionMonster.GetMainCardPower().ToString();

        fusionMonster.cost_lebal.GetComponent<UILabel>().text = _cost.ToString();
        fusionMonster.gainExp_lebal.GetComponent<UILabel>().text = _exp.ToString();

        int newLevel = 0;
        // If the total exp reaches the max-level threshold, the target is the max level and shows
        // MAX. Otherwise the resource manager maps the total exp and quality to a level.
        if (fusionMonster.GetMainCardExp() + _exp >= fusionMonster.GetMainCardMaxLevelExp())
        {
            newLevel = fusionMonster.GetMainCardMaxLevel();
            fusionMonster.levelTo_label.GetComponent<UILabel>().text = "MAX";
        }
        else
        {
            newLevel = PResourceManager.Instance.GetAnimalFusionedLevel(fusionMonster.GetMainCardExp() + _exp, fusionMonster.GetMainCardQuality());
            fusionMonster.levelTo_label.GetComponent<UILabel>().text = newLevel.ToString();
        }

        // Power grows by PowerOffset for each gained level. Offset 12, a rise from level 5 to 8
        // and power 300 give 12 * 3 + 300 = 336.
        _power = fusionMonster.GetMainCardPowerOffset() * (newLevel - fusionMonster.GetMainCardLevel()) + fusionMonster.GetMainCardPower();
        fusionMonster.powerTo_label.GetComponent<UILabel>().text = _power.ToString();

        // Start and end values are stored on the fusion panel for use once fusion runs.
        fusionMonster.startLevel = fusionMonster.GetMainCardLevel();
        fusionMonster.startExp = fusionMonster.GetMainCardExp();
        fusionMonster.endLevel = newLevel;
        fusionMonster.endExp = fusionMonster.GetMainCardExp() + _exp;

        com.bravarex.pmg.proto.client.AnimalRank animal = PResourceManager.Instance.GetAnimalRankByQuality(fusionMonster.GetMainCardQuality());
        int mainCard_lv = fusionMonster.GetMainCardLevel();

        // A level gain fills the back bar completely. Otherwise the bar shows progress within the
        // current level, using the rank table's cumulative exp entries.
        if (newLevel > fusionMonster.GetMainCardLevel())
        {
            fusionMonster.is_monsterLevelUp = true;
            fusionMonster.exp_slider.GetComponent<PExpBar>().backValue = 1;
        }
        else
        {
            int exp1 = 0;
            int exp2 = 0;

            if (mainCard_lv > 1)
            {
                // Example at level 3: entry 1 = 100 and entry 2 = 250 give a span of 150; main exp
                // 130 plus _exp 20 is 50 past entry 1, so the bar is 50 / 150 ≈ 0.33.
                exp1 = animal.GetItem(mainCard_lv - 1).Exp - animal.GetItem(mainCard_lv - 2).Exp;
                exp2 = fusionMonster.GetMainCardExp() - animal.GetItem(mainCard_lv - 2).Exp + _exp;

                fusionMonster.is_monsterLevelUp = false;
            }
            else
            {
                // At level 1 there is no lower entry, so the span is entry 0 itself and the
                // progress is the raw exp total.
                exp1 = animal.GetItem(mainCard_lv - 1).Exp;
                exp2 = fusionMonster.GetMainCardExp() + _exp;

                fusionMonster.is_monsterLevelUp = false;
            }
            fusionMonster.exp_slider.GetComponent<PExpBar>().backValue = (float)exp2 / (float)exp1;
        }

        // Returns to the fusion panel before the guide step below runs.
        PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_Back, "PanelFusionMonsterAdd", null);

        //指引
        if (PGuideManager.IsOpenFusionMonsterAddFinish())
        {
            // Guide step 86 then triggers fusion on the fusion panel, advancing the guide first.
            PPanelIntroduce.CreateIntroduceByGuideIndex(86, () =>
            {   
                PPanelFusionMonster fusion = PPanelContainerLoddy.Instance.PanelByName("PanelMonsterFusion") as PPanelFusionMonster;
                if (fusion)
                {
                    PGuideManager.GuideIndex++;
                    fusion.SendMessage("ButtonFusionAnimal");
                }

            }, PPanelIntroduce.PosMode.POSMODE_CENTER);
        }

        fusionMonster.exp_slider.GetComponent<PExpBar>().fowardBarBackGround.SetActive(false);
        fusionMonster.exp_slider.GetComponent<PExpBar>().backBar.SetActive(true);

        // Writing back with is_ClickOk false makes the next open of this panel restore this
        // selection instead of clearing it.
        fusionMonster.animalID = animalID_list;
        fusionMonster.cost = _cost;
        fusionMonster.exp = _exp;
        fusionMonster.power = _power;
        fusionMonster.monsterInfoTemp_list = monsterInfo_list;
        fusionMonster.is_ClickOk = false;
    }

    /// <summary>
    /// Moves one page forward, through the view's EventMoveLeftItem, unless already on the last
    /// page.
    /// </summary>
    void ButtonMoveRightItem()
    {
        if (selectMonsterView.pageIndex < selectMonsterView.maxPageIndex)
        {
            selectMonsterView.EventMoveLeftItem();
        }
    }

    /// <summary>
    /// Moves one page back, through the view's EventMoveRightItem, unless already on page 1.
    /// </summary>
    void ButtonMoveLeftItem()
    {
        if (selectMonsterView.pageIndex > 1)
        {
            selectMonsterView.EventMoveRightItem();
        }
    }

    //单个卡牌增加10%经验值
    int CaculateFusionExp(int back_exp, int exp)
    {
        // The double sum is truncated toward zero. For example, back_exp 50 and exp 123 give 50 +
        // 12.3 = 62.3, which becomes 62.
        return (int)((double)back_exp + exp * 0.1);
    }

    int CaculateFusionGold(int fusionCardNum, int mainCardLevel)
    {
        // Multiplies the card count by the level rate. Three cards with the main card at level 12
        // cost 3 * 40 = 120.
        return (int)(fusionCardNum * cost_times[mainCardLevel/10]);
    }

    /// <summary>
    /// Looks up a card's quality in the response by ID and returns 0 when no card matches.
    /// </summary>
    int GetItemQuality(int id)
    {
        for (int i = 0; i < response.PlayerAnimalCount; i++)
        {
            if (response.GetPlayerAnimal(i).Id == id)
            {
                return response.GetPlayerAnimal(i).Quality;
            }
        }
        return 0;
    }

    /// <summary>
    /// Each frame, shows the left arrow only past page 1 and the right arrow only before the last
    /// page, and writes the page as "current / max".
    /// </summary>
    void Update()
    {
        if (selectMonsterView.pageIndex <= 1)
        {
            leftSprite.gameObject.SetActive(false);
        }
        else
        {
            leftSprite.gameObject.SetActive(true);
        }

        if (selectMonsterView.pageIndex < selectMonsterView.maxPageIndex)
        {
            rightSprite.gameObject.SetActive(true);
        }
        else
        {
            rightSprite.gameObject.SetActive(false);
        }

        pageShow.text = selectMonsterView.pageIndex.ToString() + " / " + selectMonsterView.maxPageIndex.ToString();
    }
}
