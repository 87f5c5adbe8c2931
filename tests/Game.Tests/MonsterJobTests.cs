using System;
using System.Linq;
using UnityEngine;
using Xunit;
using static GameRun;

// The monster jobs J15-J21, from the storehouse the lobby opens. The test players of the server stand-in:
// 100001 Anna (two monsters, 5000 gold), 100002 Ben (Flame Cub in the second slot and ten more monsters),
// 100003 Clara (second slot closed, no gold, 20 diamonds), 100004 David (a level-20 Flame Cub, 152 monsters).
public class MonsterJobTests : IDisposable
{
    const string House = "PanelMonsterStoreHouse";

    public void Dispose() => Environment.SetEnvironmentVariable("FB_TEST_USER", null);

    // J15's start: log in as the user, let the lobby's pop-ups come, open the storehouse.
    static void OpenStorehouse(string user)
    {
        Environment.SetEnvironmentVariable("FB_TEST_USER", user);
        LogIn();
        RunUntil(() => Active("PanelNotice") || Active("PanelWeekRanking"), 3);
        Send("PanelLobbyMain", "ButtonOpenHero");
        Assert.True(RunUntil(() => Active(House) && !Active("PanelWait"), 5));
        Assert.True(Listed(House));
    }

    // A card view fills its cells a frame after its panel opens.
    static bool Listed(string panel, int cell = 0) =>
        RunUntil(() => GameObject.Find(panel + "/selectMonsterView/Item" + cell)?.GetComponent<PSelectMonsterItem>().isVisible == true && Text(panel + "/pageShow") != "", 3);

    static void SendWith(string path, string method, string argPath) => GameObject.Find(path).SendMessage(method, GameObject.Find(argPath));
    static void Click(string panel, int cell) => Send(panel + "/selectMonsterView/Item" + cell, "ButtonClickEvent");
    static bool Shows(string text) => RunUntil(() => Text("PanelInfo/_contentLabel") == text, 3);
    static void Ok()
    {
        Send("PanelInfo", "ButtonOk");
        RunUntil(() => !Active("PanelInfo"), 1);
    }
    static string Gold => Text("PanelRmbShop/Gold/Number");
    static string Diamonds => Text("PanelRmbShop/Diamond/Number");

    [Fact]
    public void J15_StorehouseShowsTheSlotsTheHeroPowerAndTheCollectionInPagesOfEight()
    {
        using GameRun run = new GameRun(new GameServer());
        OpenStorehouse("100002");
        Assert.Equal("310", Text(House + "/power_obj"));
        Assert.Equal(new[] { "LV.4", "LV.1" }, new[] { 0, 1 }.Select(i => Text(House + "/Slot" + i + "/lv_label")));
        Assert.True(Active(House + "/Slot2/unlock") && Active(House + "/Slot2/open_btn") && !Active(House + "/Slot2/icon"));
        Assert.Equal("1 / 2", Text(House + "/pageShow"));
        Assert.True(Active(House + "/rightSprite") && !Active(House + "/leftSprite"));
        Assert.Equal("bag_xuanzhong02", GameObject.Find(House + "/selectMonsterView/Item0/backGround").GetComponent<UISprite>().spriteName);

        Send(House, "ButtonMoveRightItem");
        Assert.True(RunUntil(() => Text(House + "/pageShow") == "2 / 2" && !Active(House + "/selectMonsterView/Item4/backGround"), 2));
        Assert.True(Active(House + "/selectMonsterView/Item3/backGround") && Active(House + "/leftSprite") && !Active(House + "/rightSprite"));
        Send(House, "ButtonMoveRightItem");
        Assert.Equal(2, GameObject.Find(House + "/selectMonsterView").GetComponent<PSelectMonsterView>().pageIndex);
        Send(House, "ButtonMoveLeftItem");
        Assert.True(RunUntil(() => Text(House + "/pageShow") == "1 / 2", 2));
    }

    [Fact]
    public void J16_UnlockingASlotTakesItsDiamondsAfterTheSlotBeforeIsOpenAndWithoutDiamondsLeadsToTheShop()
    {
        using GameRun run = new GameRun(new GameServer());
        OpenStorehouse("100003");
        SendWith(House, "ButtonOpenSlot", House + "/Slot2/open_btn");
        Assert.True(Shows("Unlock the previous slot first."));
        Ok();

        SendWith(House, "ButtonOpenSlot", House + "/Slot1/open_btn");
        Assert.True(RunUntil(() => Text("PanelInfo/_okButton/Label") == "10", 2));
        Ok();
        Assert.True(RunUntil(() => Diamonds == "10" && !Active("PanelWait"), 3));
        Assert.True(Active(House + "/Slot1/equip_btn") && !Active(House + "/Slot1/open_btn") && !Active(House + "/Slot1/unlock"));

        SendWith(House, "ButtonOpenSlot", House + "/Slot2/open_btn");
        Assert.True(RunUntil(() => Text("PanelInfo/_okButton/Label") == "30", 2));
        Ok();
        Assert.True(Shows("Not enough diamonds. Buy some diamonds?"));
        Ok();
        Assert.True(RunUntil(() => Active("PanelDemandShop"), 3));
        Assert.Equal("10", Diamonds);
    }

    [Fact]
    public void J17_EquippingFillsTheSlotAndRaisesThePowerAndRemovingEmptiesIt()
    {
        using GameRun run = new GameRun(new GameServer());
        OpenStorehouse("100002");
        SendWith(House, "ButtonOpenSelectMonster", House + "/Slot1/equip_btn");
        Assert.True(Listed("PanelSelectMonster"));
        Assert.Equal("1 / 2", Text("PanelSelectMonster/pageShow"));
        PSelectMonsterView list = GameObject.Find("PanelSelectMonster/selectMonsterView").GetComponent<PSelectMonsterView>();
        Assert.Equal(11, list.listDatas.Count);
        Assert.True(list.listDatas[0].is_nullCard && list.listDatas.Skip(1).All(d => !d.is_select));
        Assert.Equal("bag_bg07", GameObject.Find("PanelSelectMonster/selectMonsterView/Item0/backGround").GetComponent<UISprite>().spriteName);

        Click("PanelSelectMonster", 3);
        Assert.True(RunUntil(() => Text(House + "/power_obj") == "270" && !Active("PanelSelectMonster") && !Active("PanelWait"), 5));
        Assert.Equal("00201", GameObject.Find(House + "/Slot1/icon").GetComponent<UISprite>().spriteName);
        Assert.True(RunUntil(() => Globals.animalResouceNameList.SequenceEqual(new[] { "00101", "00201" }), 2));

        SendWith(House, "ButtonOpenSelectMonster", House + "/Slot1/equip_btn");
        Assert.True(Listed("PanelSelectMonster"));
        Click("PanelSelectMonster", 0);
        Assert.True(RunUntil(() => Text(House + "/power_obj") == "130" && !Active("PanelSelectMonster") && !Active("PanelWait"), 5));
        Assert.True(Active(House + "/Slot1/equip_btn") && !Active(House + "/Slot1/icon") && !Active(House + "/Slot1/lv_icon"));
        Assert.True(RunUntil(() => Globals.animalResouceNameList.SequenceEqual(new[] { "00101" }), 2));
    }

    [Fact]
    public void TheFirstSlotOffersNoRemoveCardAndTakesTheChosenMonsterInstead()
    {
        using GameRun run = new GameRun(new GameServer());
        OpenStorehouse("100002");
        SendWith(House, "ButtonOpenSelectMonster", House + "/Slot0/equip_btn");
        Assert.True(Listed("PanelSelectMonster", 1));
        Assert.DoesNotContain(GameObject.Find("PanelSelectMonster/selectMonsterView").GetComponent<PSelectMonsterView>().listDatas, d => d.is_nullCard);
        Click("PanelSelectMonster", 1);
        Assert.True(RunUntil(() => Text(House + "/power_obj") == "360" && !Active("PanelSelectMonster") && !Active("PanelWait"), 5));
        Assert.Equal("00102", GameObject.Find(House + "/Slot0/icon").GetComponent<UISprite>().spriteName);
    }

    [Fact]
    public void J18_AMonsterCardShowsItsNamePowerSkillAndLevel()
    {
        using GameRun run = new GameRun(new GameServer());
        OpenStorehouse("100002");
        Send(House, "ButtonMoveRightItem");
        Assert.True(RunUntil(() => Text(House + "/pageShow") == "2 / 2" && !GameObject.Find(House + "/selectMonsterView").GetComponent<Animation>().isPlaying, 2));
        Click(House, 3);
        Assert.True(RunUntil(() => Active("PanelHeroInfo"), 2));
        Assert.Equal(new[] { "Flame Cub", "180", "Makes a brush jewel.", "LV 1 / 30" },
            new[] { "_labelName", "_labelPower", "_labelSkill", "_labelLevel" }.Select(l => Text("PanelHeroInfo/" + l)));
        Assert.Equal("skill_6", GameObject.Find("PanelHeroInfo/skillIcon").GetComponent<UISprite>().spriteName);
        Send("PanelHeroInfo", "MiddleButtonClose");
        Assert.True(RunUntil(() => !Active("PanelHeroInfo"), 2));
        Assert.Equal("2 / 2", Text(House + "/pageShow"));
    }

    [Fact]
    public void J19_SellingPickedMonstersAddsTheirPriceToTheGoldAndShrinksTheCollection()
    {
        using GameRun run = new GameRun(new GameServer());
        OpenStorehouse("100002");
        Send(House, "ButtonSellMonster");
        Assert.True(Listed("PanelMonsterSell"));
        Click("PanelMonsterSell", 0);
        Click("PanelMonsterSell", 2);
        Click("PanelMonsterSell", 3);
        Click("PanelMonsterSell", 3);
        Assert.Equal("300", Text("PanelMonsterSell/sum_price"));
        Send("PanelMonsterSell", "ButtonSellMonster");
        Assert.True(Shows("Sold 2 monsters for 300 gold."));
        Ok();
        Assert.True(RunUntil(() => Gold == "5300" && Text("PanelMonsterSell/pageShow") == "1 / 1" && !Active("PanelWait"), 3));
        Assert.Equal("0", Text("PanelMonsterSell/sum_price"));
        Assert.Equal(8, GameObject.Find("PanelMonsterSell/selectMonsterView").GetComponent<PSelectMonsterView>().listDatas.Count);
    }

    [Fact]
    public void SellingAsksFirstForARareMonsterAndSaysSoWhenNothingIsPicked()
    {
        using GameRun run = new GameRun(new GameServer());
        OpenStorehouse("100002");
        Send(House, "ButtonSellMonster");
        Assert.True(Listed("PanelMonsterSell"));
        Send("PanelMonsterSell", "ButtonSellMonster");
        Assert.True(Shows("Select monsters to sell first."));
        Ok();

        Click("PanelMonsterSell", 1);
        Send("PanelMonsterSell", "ButtonSellMonster");
        Assert.True(Shows("Your selection includes a rare monster. Sell it anyway?"));
        Send("PanelInfo", "ButtonClose");
        RunUntil(() => !Active("PanelInfo"), 1);
        Assert.Equal("5000", Gold);
        Send("PanelMonsterSell", "ButtonSellMonster");
        Assert.True(Shows("Your selection includes a rare monster. Sell it anyway?"));
        Ok();
        Assert.True(Shows("Sold 1 monsters for 300 gold."));
    }

    // The server's refusal (status 0: the monsters are gone) opens the lobby's own info dialog.
    [Fact]
    public void SellingMonstersAlreadySoldShowsTheRefusalInAnInfoDialog()
    {
        using GameRun run = new GameRun(new GameServer());
        OpenStorehouse("100002");
        Send(House, "ButtonSellMonster");
        Assert.True(Listed("PanelMonsterSell"));
        Click("PanelMonsterSell", 0);
        Send("PanelMonsterSell", "ButtonSellMonster");
        Assert.True(Shows("Sold 1 monsters for 100 gold."));
        Send("PanelInfo", "ButtonClose");
        RunUntil(() => !Active("PanelInfo"), 1);
        Send("PanelMonsterSell", "ButtonSellMonster");
        Assert.True(Shows("Something went wrong. Please try again."));
        Assert.Equal("Info", Text("PanelInfo/_titleLabel"));
        Assert.False(Active("PanelInfo/_actorSprite"));
        Ok();
        Assert.True(Active("PanelMonsterSell") && !Active("PanelInfo"));
    }

    static void PickMainCard(int cell)
    {
        Send("PanelMonsterStoreHouse", "ButtonFusionMonster");
        Assert.True(RunUntil(() => Active("PanelMonsterFusion"), 2));
        Send("PanelMonsterFusion", "ButtonFusionSlot");
        Assert.True(Listed("PanelFunsionSelectMonster", cell));
        Click("PanelFunsionSelectMonster", cell);
        Assert.True(RunUntil(() => !Active("PanelFunsionSelectMonster"), 2));
    }

    static void AddCards(params int[] cells)
    {
        Send("PanelMonsterFusion", "ButtonFusionAdd");
        Assert.True(Listed("PanelFusionMonsterAdd"));
        foreach (int cell in cells) Click("PanelFusionMonsterAdd", cell);
        Send("PanelFusionMonsterAdd", "ButtonOk");
        Assert.True(RunUntil(() => !Active("PanelFusionMonsterAdd"), 2));
    }

    // A level-1 Fire Cub takes in another (40 exp, exactly the first boundary): level 2, as the server counts it.
    [Fact]
    public void J20_FusionPredictsTheLevelPowerAndCostThenLevelsUpTheMainCard()
    {
        using GameRun run = new GameRun(new GameServer());
        OpenStorehouse("100002");
        PickMainCard(2);
        Assert.Equal(new[] { "Lv.1", "1", "100" }, new[] { "Main/mainLevel", "levelFrom_label", "powerFrom_label" }.Select(l => Text("PanelMonsterFusion/" + l)));
        AddCards(0);
        Assert.Equal(new[] { "2", "110", "10", "40" },
            new[] { "levelTo_label", "powerTo_label", "cost_lebal", "gainExp_lebal" }.Select(l => Text("PanelMonsterFusion/" + l)));
        Assert.False(Active("PanelMonsterFusion/doubleexp"));

        Send("PanelMonsterFusion", "ButtonFusionAnimal");
        Assert.True(RunUntil(() => Active("PanelMonsterLevelUp"), 3));
        Assert.Equal("2", Text("PanelMonsterLevelUp/level"));
        Assert.Equal("Lv.2", Text("PanelMonsterFusion/Main/mainLevel"));
        Assert.Equal("4990", Gold);
        Assert.True(RunUntil(() => !Active("PanelMonsterLevelUp"), 4));
        Send("PanelMonsterFusion", "ClosePanelFusionMonsnter");
        Assert.True(RunUntil(() => Active(House) && !Active("PanelMonsterFusion") && !Active("PanelWait") && Text(House + "/pageShow") == "1 / 2", 3));
        Assert.Equal(11, GameObject.Find(House + "/selectMonsterView").GetComponent<PSelectMonsterView>().listDatas.Count);
    }

    [Fact]
    public void FusionTakesAtMostSixCardsAndFromLevelTwentyDoublesTheExpForADiamond()
    {
        using GameRun run = new GameRun(new GameServer());
        OpenStorehouse("100004");
        PickMainCard(1);
        Assert.Equal("Lv.20", Text("PanelMonsterFusion/Main/mainLevel"));
        AddCards(0, 1, 2, 3, 4, 5, 6);
        Assert.Equal(new[] { "600", "480", "20" }, new[] { "cost_lebal", "gainExp_lebal", "levelTo_label" }.Select(l => Text("PanelMonsterFusion/" + l)));
        Assert.True(Active("PanelMonsterFusion/Card5/icon") && Active("PanelMonsterFusion/doubleexp"));
        Assert.Equal("1", Text("PanelMonsterFusion/cost_lab"));

        Send("PanelMonsterFusion", "ButtonDoubleExp");
        Send("PanelMonsterFusion", "ButtonDoubleExp");
        Assert.Equal(new[] { "480", "20" }, new[] { Text("PanelMonsterFusion/gainExp_lebal"), Diamonds });
        Send("PanelMonsterFusion", "ButtonDoubleExp");
        Assert.Equal(new[] { "960", "21", "540", "19" },
            new[] { "gainExp_lebal", "levelTo_label", "powerTo_label" }.Select(l => Text("PanelMonsterFusion/" + l)).Append(Diamonds));
        Send("PanelMonsterFusion", "ButtonFusionAnimal");
        Assert.True(RunUntil(() => Active("PanelMonsterLevelUp"), 3));
        Assert.Equal(new[] { "21", "4400", "19" }, new[] { Text("PanelMonsterLevelUp/level"), Gold, Diamonds });
    }

    [Fact]
    public void FusionWithoutMainCardMaterialsOrGoldIsRefusedAndTheLastLeadsToTheGoldShop()
    {
        using GameRun run = new GameRun(new GameServer());
        OpenStorehouse("100003");
        Send(House, "ButtonFusionMonster");
        Assert.True(RunUntil(() => Active("PanelMonsterFusion"), 2));
        Send("PanelMonsterFusion", "ButtonFusionAnimal");
        Assert.True(Shows("Choose the monster to level up first."));
        Ok();
        Send("PanelMonsterFusion", "ButtonFusionSlot");
        Assert.True(Listed("PanelFunsionSelectMonster", 1));
        Click("PanelFunsionSelectMonster", 1);
        Assert.True(RunUntil(() => !Active("PanelFunsionSelectMonster"), 2));
        Send("PanelMonsterFusion", "ButtonFusionAnimal");
        Assert.True(Shows("Choose the monsters to fuse into it first."));
        Ok();

        AddCards(0);
        Assert.Equal("10", Text("PanelMonsterFusion/cost_lebal"));
        Send("PanelMonsterFusion", "ButtonFusionAnimal");
        Assert.True(Shows("Not enough gold."));
        Ok();
        Assert.True(RunUntil(() => Active("PanelGoldShop"), 3));
        Assert.Equal("0", Gold);
    }

    static void OpenShop()
    {
        Send(House, "ButtonPanelMonsterShop");
        Assert.True(Listed("PanelMonsterShop"));
        Assert.Equal(new[] { "1000", "4500" }, new[] { Text("PanelMonsterShop/oneTimePrice"), Text("PanelMonsterShop/fiveTimePrice") });
    }

    // A draw is taken two seconds after the shop (or the last draw) shows, so the button is pressed until it is.
    static bool Draw(string button, Func<bool> drawn)
    {
        return RunUntil(() => { if (!Active("PanelInfo")) Send("PanelMonsterShop", button); return drawn(); }, 5);
    }

    [Fact]
    public void J21_EggLottoDrawsFiveThenOneCardForGoldAndWithoutGoldLeadsToTheGoldShop()
    {
        using GameRun run = new GameRun(new GameServer());
        OpenStorehouse("100001");
        OpenShop();
        Assert.Equal(3, GameObject.Find("PanelMonsterShop/selectMonsterView").GetComponent<PSelectMonsterView>().listDatas.Count);
        Assert.True(Draw("ButtonFiveTime", () => Active("PanelGetCard")));
        Assert.Equal("500", Gold);
        Assert.True(RunUntil(() => GameObject.Find("PanelGetCard/grid").GetComponentsInChildren<PTakeCardItem>().Length == 5, 4));
        Assert.True(RunUntil(() => !Active("PanelGetCard"), 4));

        Assert.True(Draw("ButtonOneTime", () => Text("PanelInfo/_contentLabel") == "Not enough gold."));
        Ok();
        Assert.True(RunUntil(() => Active("PanelGoldShop"), 3));
        Assert.Equal("500", Gold);
    }

    [Fact]
    public void AOneCardDrawShowsTheCardAndAFullStorehouseRefusesToDraw()
    {
        using GameRun run = new GameRun(new GameServer());
        OpenStorehouse("100002");
        OpenShop();
        Assert.True(Draw("ButtonOneTime", () => Active("PanelGetCard/grid/TakeCardItem(Clone)")));
        Assert.Equal("4000", Gold);
        Assert.Single(GameObject.Find("PanelGetCard/grid").GetComponentsInChildren<PTakeCardItem>());
        Assert.True(RunUntil(() => !Active("PanelGetCard"), 5));
        Send("PanelMonsterShop", "ButtonClosePanelMonsterShop");
        Assert.True(RunUntil(() => Active(House) && !Active("PanelMonsterShop") && !Active("PanelWait"), 3));
        Assert.Equal(13, GameObject.Find(House + "/selectMonsterView").GetComponent<PSelectMonsterView>().listDatas.Count);
        run.Boot();

        OpenStorehouse("100004");
        Assert.Equal("1 / 19", Text(House + "/pageShow"));
        OpenShop();
        Assert.True(Draw("ButtonOneTime", () => Text("PanelInfo/_contentLabel") == "Your monster storehouse is full. Sell or fuse some monsters first."));
        Ok();
        Assert.True(RunUntil(() => !Active("PanelMonsterShop") && Active(House), 3));
        Assert.Equal("5000", Gold);
    }

    // The server refuses a draw the stale local gold allowed: the lobby's info dialog says so.
    [Fact]
    public void ADrawTheServerCannotChargeShowsNotEnoughGold()
    {
        using GameRun run = new GameRun(new GameServer());
        OpenStorehouse("100003");
        OpenShop();
        PRoleManager.ModifyUserInfo(b => b.Gold = 1000);
        Assert.True(Draw("ButtonOneTime", () => Text("PanelInfo/_contentLabel") == "Not enough gold."));
        Assert.Equal("Info", Text("PanelInfo/_titleLabel"));
        Assert.False(Active("PanelInfo/_actorSprite") || Active("PanelGetCard"));
        Ok();
        Assert.True(Active("PanelMonsterShop") && !Active("PanelInfo"));
    }
}
