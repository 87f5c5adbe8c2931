/*
 * Lists the player's cards that are below max level so that one can be picked as the main card for
 * fusion. init builds the list from the GetPlayerAnimal panel data and binds each item to
 * ButtonClickItem with that card's ID. ButtonClickItem resets the fusion panel and copies the
 * chosen card's stats and exp bar state into it. It also clears any fed-card selection and totals
 * held there, then closes this panel through ButtonClosePanel. Tutorial guide steps can make the
 * pick and then open the add panel.
 */
using System.Collections.Generic;
using UnityEngine;

public class PPanelFusionMonsterSelect : PPanelBase
{
    public PSelectMonsterView selectMonsterView;
    public UILabel pageShow;
    public GameObject leftSprite;
    public GameObject rightSprite;
    public GameObject firstItem;

    List<GameObject> item_list = new List<GameObject>();

    com.bravarex.pmg.proto.client.GetPlayerAnimalResponse response;
    int count;

    PPanelFusionMonster fusionMonster;

    public override void OpenPanel()
    {
        base.OpenPanel();

        // The fusion panel receives the chosen main card, so it must exist under this name before
        // this panel opens.
        fusionMonster = PPanelContainerLoddy.Instance.PanelByName("PanelMonsterFusion") as PPanelFusionMonster;

        init();
    }

    void init()
    {
        response = PPanelContainerLoddy.Instance.CurrentPanelData("GetPlayerAnimal") as com.bravarex.pmg.proto.client.GetPlayerAnimalResponse;

        selectMonsterView.ClearMonsterData();
        // An empty card list leaves the view empty, but the guide step below still runs.
        if (response.PlayerAnimalCount != 0)
        {
            for (int i = 0; i < response.PlayerAnimalCount; i++)
            {
                // Cards already at max level cannot gain exp, so they are left out.
                if (response.GetPlayerAnimal(i) != null && response.GetPlayerAnimal(i).Level < response.GetPlayerAnimal(i).MaxLevel)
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

                    // Equipped cards get a different background; any IsEquip value other than 0 or
                    // 1 leaves it empty.
                    if (response.GetPlayerAnimal(i).IsEquip == 0)
                    {
                        bg_image = "bag_bg02";
                    }
                    else if (response.GetPlayerAnimal(i).IsEquip == 1)
                    {
                        bg_image = "bag_xuanzhong02";
                    }

                    // The card that is currently the main card is shown as selected.
                    if (response.GetPlayerAnimal(i).Id == fusionMonster.GetMainCardID())
                    {
                        is_add = true;
                    }
                    else
                    {
                        is_add = false;
                    }

                    if (response.GetPlayerAnimal(i).Level == response.GetPlayerAnimal(i).MaxLevel)
                    {
                        lv_lable = "MAX";
                    }
                    else
                    {
                        lv_lable = "LV." + response.GetPlayerAnimal(i).Level.ToString();
                    }

                    id = response.GetPlayerAnimal(i).Id;
                    back_exp = response.GetPlayerAnimal(i).BackExp;
                    exp = response.GetPlayerAnimal(i).Exp;
                    power = response.GetPlayerAnimal(i).Power;
                    power_offset = response.GetPlayerAnimal(i).PowerOffset;
                    resouce = response.GetPlayerAnimal(i).ResouceName;
                    lv_icon = "common_lv_0" + response.GetPlayerAnimal(i).Quality.ToString();

                    // id is declared inside the loop body, so each lambda captures its own copy
                    // and passes that card's ID.
                    selectMonsterView.AddMonster(bg_image, resouce, lv_icon, lv_lable, is_add, id, back_exp, exp, power, power_offset, () =>
                    {
                        ButtonClickItem(id);
                    });
                }
            }
        }

        // During the tutorial, guide step 81 advances the guide and then picks whichever card sits
        // in firstItem.
        if (PGuideManager.IsOpenFusionMonsterSelect())
        {
            PPanelIntroduce.CreateIntroduceByGuideIndex(81, () =>
            {
                PGuideManager.GuideIndex++;
                ButtonClickItem(firstItem.GetComponent<PSelectMonsterItem>().GetMonsterID());
            }, PPanelIntroduce.PosMode.POSMODE_BOTTOM);
        }
    }

    /// <summary>
    /// Makes the card with _id the fusion panel's main card. The order matters: the panel is reset
    /// first, then filled, then any previous fed-card selection is cleared.
    /// </summary>
    public void ButtonClickItem(int _id)
    {
        // A new main card starts with the double-exp option hidden.
        if (fusionMonster.TryShowDoubleExp())
        {
            fusionMonster.ShowDoubleExp(false);
        }

        PAudioManager.EasyPlay("lb_a1");

        fusionMonster.ResetAllItem();
        fusionMonster.ResetInfo();

        int m_id = _id;

        // Every feed slot goes back to showing its add icon, since no cards are fed yet.
        for(int j = 0; j < fusionMonster.monsterCardItemAssembly.Count; j++)
        {
            fusionMonster.monsterCardItemAssembly[j].add.SetActive(true);
        }

        // Finds the card by ID; if none matches, the fusion panel is left reset with no main card
        // data.
        for (int i = 0; i < response.PlayerAnimalCount; i++)
        {
            if (m_id == response.GetPlayerAnimal(i).Id)
            {
                fusionMonster.animalRank = PResourceManager.Instance.GetAnimalRankByQuality(response.GetPlayerAnimal(i).Quality);

                fusionMonster.SetMainCardLevel(response.GetPlayerAnimal(i).Level);
                fusionMonster.SetMainCardPower(response.GetPlayerAnimal(i).Power);
                fusionMonster.SetMainCardExp(response.GetPlayerAnimal(i).Exp);
                fusionMonster.SetMainCardID(response.GetPlayerAnimal(i).Id);
                fusionMonster.SetMainCardQuality(response.GetPlayerAnimal(i).Quality);
                fusionMonster.SetMainCardPowerOffset(response.GetPlayerAnimal(i).PowerOffset);
                fusionMonster.SetMainCardMaxLevel(response.GetPlayerAnimal(i).MaxLevel);
                fusionMonster.SetMainCardResourceName(response.GetPlayerAnimal(i).ResouceName);

                fusionMonster.MainMonsterInfo.mainIcon.SetActive(true);
                fusionMonster.MainMonsterInfo.mainIcon.GetComponent<PUIActorSprite>().SetActorByName(response.GetPlayerAnimal(i).ResouceName);
                fusionMonster.MainMonsterInfo.mainQuality.SetActive(true);
                fusionMonster.MainMonsterInfo.mainQuality.GetComponent<UISprite>().spriteName = "common_lv_0" + response.GetPlayerAnimal(i).Quality.ToString();
                fusionMonster.MainMonsterInfo.mainAdd.SetActive(false);
                fusionMonster.MainMonsterInfo.mainLevel.SetActive(true);
                if (response.GetPlayerAnimal(i).Level < response.GetPlayerAnimal(i).MaxLevel)
                {
                    fusionMonster.MainMonsterInfo.mainLevel.GetComponent<UILabel>().text = "Lv." + response.GetPlayerAnimal(i).Level.ToString();
                }
                else
                {
                    fusionMonster.MainMonsterInfo.mainLevel.GetComponent<UILabel>().text = "MAX";
                }
                fusionMonster.MainMonsterInfo.mainLevel_bg.SetActive(true);

                //最后经验值的计算
                com.bravarex.pmg.proto.client.AnimalRank animal = PResourceManager.Instance.GetAnimalRankByQuality(response.GetPlayerAnimal(i).Quality);
                // The last rank entry holds the exp needed for the max level, which the add panel
                // compares against.
                fusionMonster.SetMainCardMaxLevelExp(animal.GetItem(animal.ItemCount - 1).Exp);

                int lv = response.GetPlayerAnimal(i).Level;

                int exp1 = 0;
                int exp2 = 0;

                // Bar fraction within the current level. At level 4 with entry 2 = 300 and entry 3
                // = 500, exp 380 gives 80 / 200 = 0.4; at level 1 the span is entry 0 itself.
                if (lv > 1)
                {
                    exp1 = animal.GetItem(lv - 1).Exp - animal.GetItem(lv - 2).Exp;
                    exp2 = response.GetPlayerAnimal(i).Exp - animal.GetItem(lv - 2).Exp;
                }
                else
                {
                    exp1 = animal.GetItem(lv - 1).Exp;
                    exp2 = response.GetPlayerAnimal(i).Exp;
                }

                fusionMonster.levelFrom_label.GetComponent<UILabel>().text = response.GetPlayerAnimal(i).Level.ToString();
                fusionMonster.powerFrom_label.GetComponent<UILabel>().text = response.GetPlayerAnimal(i).Power.ToString();

                fusionMonster.lastExp_label.GetComponent<UILabel>().text = response.GetPlayerAnimal(i).Exp.ToString();
                // The exp shown is capped at the rank entry for MaxLevel - 2, which is also shown
                // as the full amount.
                int lastLvExp = animal.GetItem(response.GetPlayerAnimal(i).MaxLevel - 2).Exp;
                if (response.GetPlayerAnimal(i).Exp > lastLvExp)
                {
                    fusionMonster.lastExp_label.GetComponent<UILabel>().text = (lastLvExp).ToString();
                }
                fusionMonster.fullExp_label.GetComponent<UILabel>().text = lastLvExp.ToString();

                fusionMonster.exp_slider.GetComponent<PExpBar>().fowardValue = (float)exp2 / (float)exp1;

                break;
            }
        }

        // Only the forward bar is visible for a fresh main card; ButtonOk in the add panel
        // switches to the back bar.
        fusionMonster.exp_slider.GetComponent<PExpBar>().fowardBar.SetActive(true);
        fusionMonster.exp_slider.GetComponent<PExpBar>().fowardBarBackGround.SetActive(true);
        fusionMonster.exp_slider.GetComponent<PExpBar>().backBar.SetActive(false);

        // The add panel may hold these same list objects, so clearing them here also empties its
        // selection.
        fusionMonster.animalID.Clear();
        fusionMonster.monsterInfoTemp_list.Clear();
        fusionMonster.cost = 0;
        fusionMonster.exp = 0;
        fusionMonster.power = 0;
        fusionMonster.cost_diamond = 0;

        int count = fusionMonster.monsterCardItem_list.Count;
        // Enables the colliders on each card slot so the feed slots can be clicked.
        for (int i = 0; i < count; i++)
        {
            fusionMonster.monsterCardItem_list[i].GetComponent<BoxCollider>().enabled = true;
        }

        ButtonClosePanel();
    }


    /// <summary>
    /// Returns to the fusion panel and, in the tutorial, shows guide step 85, which opens the add
    /// panel through ButtonFusionAdd.
    /// </summary>
    void ButtonClosePanel()
    {
        PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_Back, "PanelFunsionSelectMonster", null);

        if (PGuideManager.IsOpenFusionMonsterSelectFinish())
        {
            PPanelIntroduce.CreateIntroduceByGuideIndex(85, () =>
            {

                PPanelFusionMonster fusion = PPanelContainerLoddy.Instance.PanelByName("PanelMonsterFusion") as PPanelFusionMonster;
                if (fusion)
                {
                    fusion.SendMessage("ButtonFusionAdd");
                }
            }, PPanelIntroduce.PosMode.POSMODE_CENTER);
        }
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
