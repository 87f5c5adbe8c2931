/*
 * Each test builds a GameRun over a new GameServer, logs in as a test player chosen through the
 * FB_TEST_USER environment variable, and opens the storehouse. From there it presses buttons by
 * sending message names to named panels, then polls the UI until labels, sprites or panel activity
 * reach the expected values. OpenStorehouse always runs first; the slot, fusion and shop helpers
 * each start from the open storehouse and end on the panel they opened or closed. Dispose clears
 * the user variable after every test so the next test does not inherit it. Gold and diamond checks
 * read the shop bar labels, so expected amounts are written as strings.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;
using static GameRun;

// The monster jobs J15-J21, from the storehouse the lobby opens. The test players of the server stand-in (5000 gold and
// 20 diamonds each): 100001 Anna with two monsters equipped; 100002 Ben with the first only, his second slot closed, a
// level-20 Flame Cub and ten level-1 monsters (Fire Cub, Flame Cub, Water Pup, Leaf Kit in turn) in the storehouse;
// 100005 Emma with 152 monsters.
public class MonsterJobTests : IDisposable
{
    /// <summary>
    /// Every storehouse lookup below builds its path by appending child names to this root panel
    /// path.
    /// </summary>
    const string House = "PanelMonsterStoreHouse";

    public void Dispose() => Environment.SetEnvironmentVariable("FB_TEST_USER", null);

    // J15's start: log in as the user, let the lobby's pop-ups come, open the storehouse.
    static void OpenStorehouse(string user)
    {
        Environment.SetEnvironmentVariable("FB_TEST_USER", user);
        LogIn();
        // The result is ignored: a run in which neither pop-up appears only costs this wait, and
        // one in which a pop-up opens gives the lobby time to settle before the storehouse button
        // is sent.
        RunUntil(() => Active("PanelNotice") || Active("PanelWeekRanking"), 3);
        Send("PanelLobbyMain", "ButtonOpenHero");
        // The test also waits for PanelWait to close, so later reads do not race a request that is
        // still pending.
        Assert.True(RunUntil(() => Active(House) && !Active("PanelWait"), 5));
        Assert.True(Listed(House));
    }

    // A card view fills its cells a frame after its panel opens.
    static bool Listed(string panel, int cell = 0) =>
        RunUntil(() => GameObject.Find(panel + "/selectMonsterView/Item" + cell)?.GetComponent<PSelectMonsterItem>().isVisible == true && Text(panel + "/pageShow") != "", 3);

    /// <summary>
    /// Works like Send, but passes the GameObject at argPath as the message argument; this
    /// pressed-button argument is how the slot handlers tell Slot1 from Slot2.
    /// </summary>
    static void SendWith(string path, string method, string argPath) => GameObject.Find(path).SendMessage(method, GameObject.Find(argPath));
    /// <summary>
    /// Cells are addressed by their position on the current page, not by collection index: after
    /// paging, Item3 holds a different monster than it did on page one.
    /// </summary>
    static void Click(string panel, int cell) => Send(panel + "/selectMonsterView/Item" + cell, "ButtonClickEvent");
    /// <summary>
    /// Polls the info dialog's content label for an exact match, so a message with any other
    /// wording fails after 3 seconds.
    /// </summary>
    static bool Shows(string text) => RunUntil(() => Text("PanelInfo/_contentLabel") == text, 3);
    static void Ok()
    {
        Send("PanelInfo", "ButtonOk");
        // Waits up to a second for the dialog to close without asserting, so a dialog that is at
        // once replaced by another one does not fail here.
        RunUntil(() => !Active("PanelInfo"), 1);
    }
    /// <summary>
    /// Reads the lobby's shop bar as text; the amount in the server is not checked.
    /// </summary>
    static string Gold => Text("PanelRmbShop/Gold/Number");
    static string Diamonds => Text("PanelRmbShop/Diamond/Number");

    [Fact]
    public void J15_StorehouseShowsTheSlotsTheHeroPowerAndTheCollectionInPagesOfEight()
    {
        using GameRun run = new GameRun(new GameServer());
        OpenStorehouse("100002");
        // The 130 comes from the single monster in Slot0; J17 and the first-slot test measure
        // their changes from this base.
        Assert.Equal("130", Text(House + "/power_obj"));
        Assert.Equal("LV.4", Text(House + "/Slot0/lv_label"));
        Assert.Equal("common_lv_01", GameObject.Find(House + "/Slot0/lv_icon").GetComponent<UISprite>().spriteName);
        // Ben's Slot1 and Slot2 are both locked: each shows its lock and open button and has no
        // icon.
        Assert.All(new[] { 1, 2 }, i => Assert.True(Active(House + "/Slot" + i + "/unlock") && Active(House + "/Slot" + i + "/open_btn") && !Active(House + "/Slot" + i + "/icon")));
        // The storehouse list holds 12 cards: the 11 stored monsters plus the equipped one, as
        // J20's count of 11 after feeding one card and the count of 13 after one draw show. Pages
        // of eight give 8 + 4 cards, hence "1 / 2".
        Assert.Equal("1 / 2", Text(House + "/pageShow"));
        Assert.True(Active(House + "/rightSprite") && !Active(House + "/leftSprite"));
        // Item0's background sprite differs from Item1's; Item1 is the level-20 Flame Cub.
        Assert.Equal(new[] { "bag_xuanzhong02", "bag_bg02" }, new[] { 0, 1 }.Select(i => GameObject.Find(House + "/selectMonsterView/Item" + i + "/backGround").GetComponent<UISprite>().spriteName));
        Assert.Equal("LV.20", Text(House + "/selectMonsterView/Item1/lvLabel"));

        Send(House, "ButtonMoveRightItem");
        // Page 2 holds cards 9 to 12 in Item0 through Item3, so Item4 has no background.
        Assert.True(RunUntil(() => Text(House + "/pageShow") == "2 / 2" && !Active(House + "/selectMonsterView/Item4/backGround"), 2));
        Assert.True(Active(House + "/selectMonsterView/Item3/backGround") && Active(House + "/leftSprite") && !Active(House + "/rightSprite"));
        Send(House, "ButtonMoveRightItem");
        // A second right move on the last page changes nothing: pageIndex stays 2.
        Assert.Equal(2, GameObject.Find(House + "/selectMonsterView").GetComponent<PSelectMonsterView>().pageIndex);
        Send(House, "ButtonMoveLeftItem");
        Assert.True(RunUntil(() => Text(House + "/pageShow") == "1 / 2", 2));
    }

    /// <summary>
    /// Opens Slot1 for the 10 diamonds shown on the dialog's OK label; Ben's 20 diamonds drop to
    /// 10.
    /// </summary>
    static void UnlockSecondSlot()
    {
        SendWith(House, "ButtonOpenSlot", House + "/Slot1/open_btn");
        Assert.True(RunUntil(() => Text("PanelInfo/_okButton/Label") == "10", 2));
        Ok();
        Assert.True(RunUntil(() => Diamonds == "10" && !Active("PanelWait"), 3));
    }

    [Fact]
    public void J16_UnlockingASlotTakesItsDiamondsAfterTheSlotBeforeIsOpenAndWithoutDiamondsLeadsToTheShop()
    {
        using GameRun run = new GameRun(new GameServer());
        OpenStorehouse("100002");
        SendWith(House, "ButtonOpenSlot", House + "/Slot2/open_btn");
        // Asking for Slot2 before Slot1 is refused with a message and charges nothing, so the
        // diamonds stay at 20.
        Assert.True(Shows("Unlock the previous slot first."));
        Ok();
        Assert.Equal("20", Diamonds);

        UnlockSecondSlot();
        Assert.True(Active(House + "/Slot1/equip_btn") && !Active(House + "/Slot1/open_btn") && !Active(House + "/Slot1/unlock"));

        SendWith(House, "ButtonOpenSlot", House + "/Slot2/open_btn");
        // Slot2 costs 30 but only 10 diamonds remain after UnlockSecondSlot, so confirming turns
        // into the offer to buy diamonds. That offer's OK opens PanelDemandShop without charging
        // anything.
        Assert.True(RunUntil(() => Text("PanelInfo/_okButton/Label") == "30", 2));
        Ok();
        Assert.True(Shows("Not enough diamonds. Buy some diamonds?"));
        Ok();
        Assert.True(RunUntil(() => Active("PanelDemandShop"), 3));
        Assert.Equal("10", Diamonds);
        Assert.True(Active(House + "/Slot2/open_btn"));
    }

    [Fact]
    public void J17_EquippingFillsTheSlotAndRaisesThePowerAndRemovingEmptiesIt()
    {
        using GameRun run = new GameRun(new GameServer());
        OpenStorehouse("100002");
        UnlockSecondSlot();
        SendWith(House, "ButtonOpenSelectMonster", House + "/Slot1/equip_btn");
        Assert.True(Listed("PanelSelectMonster"));
        Assert.Equal("1 / 2", Text("PanelSelectMonster/pageShow"));
        PSelectMonsterView list = GameObject.Find("PanelSelectMonster/selectMonsterView").GetComponent<PSelectMonsterView>();
        // The picker lists the 11 stored monsters and not the equipped one; with Slot1 still
        // empty, no card is a remove card and none is selected.
        Assert.Equal(11, list.listDatas.Count);
        Assert.True(list.listDatas.All(d => !d.is_nullCard && !d.is_select));

        Click("PanelSelectMonster", 0);
        // Item0 is the level-20 Flame Cub with power 522, so the power becomes 130 + 522 = 652.
        Assert.True(RunUntil(() => Text(House + "/power_obj") == "652" && !Active("PanelSelectMonster") && !Active("PanelWait"), 5));
        Assert.Equal("00102", GameObject.Find(House + "/Slot1/icon").GetComponent<UISprite>().spriteName);
        Assert.Equal("LV.20", Text(House + "/Slot1/lv_label"));
        // animalResouceNameList follows the equipped slots in order, with Slot0's monster first.
        Assert.True(RunUntil(() => Globals.animalResouceNameList.SequenceEqual(new[] { "00101", "00102" }), 2));

        SendWith(House, "ButtonOpenSelectMonster", House + "/Slot1/equip_btn");
        Assert.True(Listed("PanelSelectMonster"));
        // Once Slot1 holds a monster, its picker starts with a remove card at index 0; clicking
        // that card empties the slot, and the power falls back to 130.
        Assert.True(GameObject.Find("PanelSelectMonster/selectMonsterView").GetComponent<PSelectMonsterView>().listDatas[0].is_nullCard);
        Assert.Equal("bag_bg07", GameObject.Find("PanelSelectMonster/selectMonsterView/Item0/backGround").GetComponent<UISprite>().spriteName);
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
        // Slot0's picker never offers a remove card, so clicking Item0 puts the level-20 Flame Cub
        // in place of the old monster: the power becomes its 522 alone, not 130 + 522.
        Assert.DoesNotContain(GameObject.Find("PanelSelectMonster/selectMonsterView").GetComponent<PSelectMonsterView>().listDatas, d => d.is_nullCard);
        Click("PanelSelectMonster", 0);
        Assert.True(RunUntil(() => Text(House + "/power_obj") == "522" && !Active("PanelSelectMonster") && !Active("PanelWait"), 5));
        Assert.Equal("00102", GameObject.Find(House + "/Slot0/icon").GetComponent<UISprite>().spriteName);
    }

    [Fact]
    public void J18_AMonsterCardShowsItsNamePowerSkillAndLevel()
    {
        using GameRun run = new GameRun(new GameServer());
        OpenStorehouse("100002");
        // Item1 on page one is the level-20 Flame Cub.
        Click(House, 1);
        Assert.True(RunUntil(() => Active("PanelHeroInfo"), 2));
        Assert.Equal(new[] { "Flame Cub", "522", "Makes a brush jewel.", "LV 20 / 30" },
            new[] { "_labelName", "_labelPower", "_labelSkill", "_labelLevel" }.Select(l => Text("PanelHeroInfo/" + l)));
        Assert.Equal("skill_6", GameObject.Find("PanelHeroInfo/skillIcon").GetComponent<UISprite>().spriteName);
        Send("PanelHeroInfo", "MiddleButtonClose");
        Assert.True(RunUntil(() => !Active("PanelHeroInfo") && Active(House), 2));

        Send(House, "ButtonMoveRightItem");
        // The test waits for the view's Animation to stop, as well as for the page label, before
        // it clicks a cell.
        Assert.True(RunUntil(() => Text(House + "/pageShow") == "2 / 2" && !GameObject.Find(House + "/selectMonsterView").GetComponent<Animation>().isPlaying, 2));
        // Item3 on page 2 is card 12, the tenth level-1 monster. In the Fire, Flame, Water, Leaf
        // order that is Flame Cub again, this time at level 1 with power 180.
        Click(House, 3);
        Assert.True(RunUntil(() => Active("PanelHeroInfo"), 2));
        Assert.Equal(new[] { "Flame Cub", "180", "LV 1 / 30" }, new[] { "_labelName", "_labelPower", "_labelLevel" }.Select(l => Text("PanelHeroInfo/" + l)));
        Send("PanelHeroInfo", "MiddleButtonClose");
        Assert.True(RunUntil(() => !Active("PanelHeroInfo"), 2));
        // Closing the card leaves the storehouse on page 2.
        Assert.Equal("2 / 2", Text(House + "/pageShow"));
    }

    [Fact]
    public void J19_SellingPickedMonstersAddsTheirPriceToTheGoldAndShrinksTheCollection()
    {
        using GameRun run = new GameRun(new GameServer());
        OpenStorehouse("100002");
        Send(House, "ButtonSellMonster");
        Assert.True(Listed("PanelMonsterSell"));
        // The sell list holds 11 cards: it shows "1 / 2" here and ends at 9 after two are sold.
        Assert.Equal("1 / 2", Text("PanelMonsterSell/pageShow"));
        Click("PanelMonsterSell", 1);
        Click("PanelMonsterSell", 3);
        Click("PanelMonsterSell", 4);
        // Clicking Item4 twice picks it and then unpicks it, leaving Items 1 and 3. Item1 alone
        // sells for 100 in the refusal test, so Item3 adds 200 to make the 300 total.
        Click("PanelMonsterSell", 4);
        Assert.Equal("300", Text("PanelMonsterSell/sum_price"));
        Send("PanelMonsterSell", "ButtonSellMonster");
        Assert.True(Shows("Sold 2 monsters for 300 gold."));
        Ok();
        // Gold becomes 5000 + 300 = 5300, the list drops from 11 to 9 cards, and the price sum
        // resets to 0.
        Assert.True(RunUntil(() => Gold == "5300" && Text("PanelMonsterSell/pageShow") == "1 / 2" && !Active("PanelWait"), 3));
        Assert.Equal("0", Text("PanelMonsterSell/sum_price"));
        Assert.Equal(9, GameObject.Find("PanelMonsterSell/selectMonsterView").GetComponent<PSelectMonsterView>().listDatas.Count);
    }

    [Fact]
    public void SellingAsksFirstForARareMonsterAndSaysSoWhenNothingIsPicked()
    {
        using GameRun run = new GameRun(new GameServer());
        OpenStorehouse("100002");
        Send(House, "ButtonSellMonster");
        Assert.True(Listed("PanelMonsterSell"));
        // With nothing picked, the sell button only shows a message.
        Send("PanelMonsterSell", "ButtonSellMonster");
        Assert.True(Shows("Select monsters to sell first."));
        Ok();

        // Picking Item2 alone is enough to bring up the rare-monster question before any sale.
        Click("PanelMonsterSell", 2);
        Send("PanelMonsterSell", "ButtonSellMonster");
        Assert.True(Shows("Your selection includes a rare monster. Sell it anyway?"));
        // ButtonClose declines the question: nothing is sold and gold stays at 5000. Asking again
        // brings the same question, and Ok then sells the monster for 300.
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
        Click("PanelMonsterSell", 1);
        Send("PanelMonsterSell", "ButtonSellMonster");
        Assert.True(Shows("Sold 1 monsters for 100 gold."));
        Send("PanelInfo", "ButtonClose");
        RunUntil(() => !Active("PanelInfo"), 1);
        // This second press comes without any new clicks, so the monster picked earlier goes to
        // the server again after it has already been sold.
        Send("PanelMonsterSell", "ButtonSellMonster");
        Assert.True(Shows("Something went wrong. Please try again."));
        Assert.Equal("Info", Text("PanelInfo/_titleLabel"));
        // The refusal uses the plain info dialog: the title is "Info", there is no actor sprite,
        // and its OK leaves the sell panel open.
        Assert.False(Active("PanelInfo/_actorSprite"));
        Ok();
        Assert.True(Active("PanelMonsterSell") && !Active("PanelInfo"));
    }

    static void OpenFusion()
    {
        Send(House, "ButtonFusionMonster");
        Assert.True(RunUntil(() => Active("PanelMonsterFusion"), 2));
    }

    static void PickMainCard(int cell)
    {
        // Opens the main-card picker (under the panel's own spelling), waits until the given cell
        // is filled before clicking it, then waits for the picker to close.
        Send("PanelMonsterFusion", "ButtonFusionSlot");
        Assert.True(Listed("PanelFunsionSelectMonster", cell));
        Click("PanelFunsionSelectMonster", cell);
        Assert.True(RunUntil(() => !Active("PanelFunsionSelectMonster"), 2));
    }

    static void AddCards(params int[] cells)
    {
        // Clicks each cell in turn and confirms with ButtonOk; the panel itself decides how many
        // of the clicked cards it keeps.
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
        OpenFusion();
        // Cell 2 of the fusion picker is a level-1 monster with power 100.
        PickMainCard(2);
        Assert.Equal(new[] { "Lv.1", "1", "100" }, new[] { "Main/mainLevel", "levelFrom_label", "powerFrom_label" }.Select(l => Text("PanelMonsterFusion/" + l)));
        AddCards(0);
        Assert.Equal(new[] { "2", "110", "10", "40" },
            new[] { "levelTo_label", "powerTo_label", "cost_lebal", "gainExp_lebal" }.Select(l => Text("PanelMonsterFusion/" + l)));
        // The double-exp option stays hidden below level 20.
        Assert.False(Active("PanelMonsterFusion/doubleexp"));

        Send("PanelMonsterFusion", "ButtonFusionAnimal");
        Assert.True(RunUntil(() => Active("PanelMonsterLevelUp"), 3));
        Assert.Equal("2", Text("PanelMonsterLevelUp/level"));
        Assert.Equal("Lv.2", Text("PanelMonsterFusion/Main/mainLevel"));
        // Gold drops to 5000 - 10 = 4990.
        Assert.Equal("4990", Gold);
        Assert.True(RunUntil(() => !Active("PanelMonsterLevelUp"), 4));
        Send("PanelMonsterFusion", "ClosePanelFusionMonsnter");
        Assert.True(RunUntil(() => Active(House) && !Active("PanelMonsterFusion") && !Active("PanelWait") && Text(House + "/pageShow") == "1 / 2", 3));
        // The fed card is gone, so the 12 storehouse cards become 11.
        Assert.Equal(11, GameObject.Find(House + "/selectMonsterView").GetComponent<PSelectMonsterView>().listDatas.Count);
    }

    [Fact]
    public void FusionTakesAtMostSixCardsAndFromLevelTwentyDoublesTheExpForADiamond()
    {
        using GameRun run = new GameRun(new GameServer());
        OpenStorehouse("100002");
        OpenFusion();
        PickMainCard(1);
        Assert.Equal("Lv.20", Text("PanelMonsterFusion/Main/mainLevel"));
        // Seven cells are clicked but only six are kept: cost 6 x 100 = 600 and exp 6 x 80 = 480,
        // which is not enough to leave level 20. Card5, the sixth card, is filled.
        AddCards(0, 1, 2, 3, 4, 5, 6);
        Assert.Equal(new[] { "600", "480", "20" }, new[] { "cost_lebal", "gainExp_lebal", "levelTo_label" }.Select(l => Text("PanelMonsterFusion/" + l)));
        Assert.True(Active("PanelMonsterFusion/Card5/icon") && Active("PanelMonsterFusion/doubleexp"));
        // At level 20, doubling the exp is offered for 1 diamond.
        Assert.Equal("1", Text("PanelMonsterFusion/cost_lab"));

        Send("PanelMonsterFusion", "ButtonDoubleExp");
        // Two presses switch doubling on and then off again: exp is back at 480 and the diamonds
        // are still 20.
        Send("PanelMonsterFusion", "ButtonDoubleExp");
        Assert.Equal(new[] { "480", "20" }, new[] { Text("PanelMonsterFusion/gainExp_lebal"), Diamonds });
        // A third press doubles 480 to 960, which is enough for level 21 and power 540, and takes
        // the diamond at once: 20 - 1 = 19 before the fuse.
        Send("PanelMonsterFusion", "ButtonDoubleExp");
        Assert.Equal(new[] { "960", "21", "540", "19" },
            new[] { "gainExp_lebal", "levelTo_label", "powerTo_label" }.Select(l => Text("PanelMonsterFusion/" + l)).Append(Diamonds));
        Send("PanelMonsterFusion", "ButtonFusionAnimal");
        Assert.True(RunUntil(() => Active("PanelMonsterLevelUp"), 3));
        // Fusing charges 600 gold: 5000 - 600 = 4400.
        Assert.Equal(new[] { "21", "4400", "19" }, new[] { Text("PanelMonsterLevelUp/level"), Gold, Diamonds });
    }

    static void OpenShop()
    {
        Send(House, "ButtonPanelMonsterShop");
        Assert.True(Listed("PanelMonsterShop"));
        // One draw costs 1000 gold and five draws cost 4500.
        Assert.Equal(new[] { "1000", "4500" }, new[] { Text("PanelMonsterShop/oneTimePrice"), Text("PanelMonsterShop/fiveTimePrice") });
    }

    // A draw is taken two seconds after the shop (or the last draw) shows, so the button is pressed until it is.
    static bool Draw(string button, Func<bool> drawn)
    {
        // No press is sent while PanelInfo is open, so a refusal dialog stays as it is while
        // drawn() reads it.
        return RunUntil(() => { if (!Active("PanelInfo")) Send("PanelMonsterShop", button); return drawn(); }, 5);
    }

    static void DrawFive()
    {
        OpenShop();
        Assert.True(Draw("ButtonFiveTime", () => Active("PanelGetCard")));
        // 5000 - 4500 = 500 gold is left, and the refusal tests below rely on this amount.
        Assert.Equal("500", Gold);
        // The grid is polled until it holds five cards; the test then only waits, with nothing
        // sent, for the panel to close.
        Assert.True(RunUntil(() => GameObject.Find("PanelGetCard/grid").GetComponentsInChildren<PTakeCardItem>().Length == 5, 4));
        Assert.True(RunUntil(() => !Active("PanelGetCard"), 4));
    }

    [Fact]
    public void FusionWithoutMainCardMaterialsOrGoldIsRefusedAndTheLastLeadsToTheGoldShop()
    {
        using GameRun run = new GameRun(new GameServer());
        OpenStorehouse("100002");
        DrawFive();
        Send("PanelMonsterShop", "ButtonClosePanelMonsterShop");
        Assert.True(RunUntil(() => Active(House) && !Active("PanelMonsterShop") && !Active("PanelWait"), 3));
        OpenFusion();
        Send("PanelMonsterFusion", "ButtonFusionAnimal");
        // Each missing step is refused in order: first the main card, then the materials.
        Assert.True(Shows("Choose the monster to level up first."));
        Ok();
        PickMainCard(1);
        Send("PanelMonsterFusion", "ButtonFusionAnimal");
        Assert.True(Shows("Choose the monsters to fuse into it first."));
        Ok();

        // Six cards cost 600 but only 500 gold is left after five draws, so the fuse is refused,
        // its OK opens PanelGoldShop, and gold stays at 500.
        AddCards(0, 1, 2, 3, 4, 5);
        Assert.Equal("600", Text("PanelMonsterFusion/cost_lebal"));
        Send("PanelMonsterFusion", "ButtonFusionAnimal");
        Assert.True(Shows("Not enough gold."));
        Ok();
        Assert.True(RunUntil(() => Active("PanelGoldShop"), 3));
        Assert.Equal("500", Gold);
    }

    [Fact]
    public void J21_EggLottoDrawsFiveCardsForGoldAndWithoutGoldLeadsToTheGoldShop()
    {
        using GameRun run = new GameRun(new GameServer());
        OpenStorehouse("100001");
        DrawFive();
        Assert.Equal(3, GameObject.Find("PanelMonsterShop/selectMonsterView").GetComponent<PSelectMonsterView>().listDatas.Count);
        // One more draw costs 1000 against the 500 left.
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
        // The single card is detected through its cloned item in the grid.
        Assert.True(Draw("ButtonOneTime", () => Active("PanelGetCard/grid/TakeCardItem(Clone)")));
        // Gold drops to 5000 - 1000 = 4000.
        Assert.Equal("4000", Gold);
        Assert.Single(GameObject.Find("PanelGetCard/grid").GetComponentsInChildren<PTakeCardItem>());
        Assert.True(RunUntil(() => !Active("PanelGetCard"), 5));
        Send("PanelMonsterShop", "ButtonClosePanelMonsterShop");
        Assert.True(RunUntil(() => Active(House) && !Active("PanelMonsterShop") && !Active("PanelWait"), 3));
        // The 12 cards plus the one drawn card make 13.
        Assert.Equal(13, GameObject.Find(House + "/selectMonsterView").GetComponent<PSelectMonsterView>().listDatas.Count);
        // After run.Boot(), OpenStorehouse logs in again, this time as Emma.
        run.Boot();

        OpenStorehouse("100005");
        // 152 monsters in pages of eight make exactly 19 full pages.
        Assert.Equal("1 / 19", Text(House + "/pageShow"));
        OpenShop();
        Assert.True(Draw("ButtonOneTime", () => Text("PanelInfo/_contentLabel") == "Your monster storehouse is full. Sell or fuse some monsters first."));
        Ok();
        Assert.True(RunUntil(() => !Active("PanelMonsterShop") && Active(House), 3));
        // A full storehouse refuses the draw before charging: gold stays at 5000, and OK returns
        // to the storehouse.
        Assert.Equal("5000", Gold);
    }

    // The server refuses a draw the stale local gold allowed: the lobby's info dialog says so.
    [Fact]
    public void ADrawTheServerCannotChargeShowsNotEnoughGold()
    {
        using GameRun run = new GameRun(new GameServer());
        OpenStorehouse("100001");
        DrawFive();
        // Only the local gold is raised to 1000, while the server still holds 500 from DrawFive,
        // so a 1000-gold draw is refused.
        PRoleManager.ModifyUserInfo(b => b.Gold = 1000);
        Assert.True(Draw("ButtonOneTime", () => Text("PanelInfo/_contentLabel") == "Not enough gold."));
        Assert.Equal("Info", Text("PanelInfo/_titleLabel"));
        // No card panel opens, and the dialog is the plain info dialog, as in the sell refusal.
        Assert.False(Active("PanelInfo/_actorSprite") || Active("PanelGetCard"));
        Ok();
        Assert.True(Active("PanelMonsterShop") && !Active("PanelInfo"));
    }
}
