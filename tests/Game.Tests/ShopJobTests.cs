/*
 * Drives the running game through its shops and prize wheels by sending button messages to named
 * panels, then checks labels and the player's stored values against amounts worked out in the
 * test. Each test starts a GameRun on a new GameServer, logs in one test user and closes the
 * lobby's opening pop-ups before acting. The helpers wait with RunUntil because panels and server
 * replies arrive over later frames. Wheel results are checked by reading the angle where the plate
 * stopped and mapping it through the arc tables to the expected multiplier or prize sprite. Dialog
 * text is read and dismissed through Confirm, and each diamond-shortage path is expected to end in
 * PanelDemandShop with nothing spent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using com.bravarex.pmg.proto.client;
using Google.ProtocolBuffers;
using UnityEngine;
using Xunit;
using static GameRun;

public class ShopJobTests
{
    // The lucky wheel's arcs (PPanelLuckySpin.Awake), clockwise from 0: multiplier by end angle.
    static readonly (int end, int beat)[] LuckyArcs = { (30, 3), (70, 2), (100, 1), (140, 3), (180, 2), (220, 1), (260, 5), (290, 1), (320, 3), (360, 1) };

    // The item wheel's arcs (PPanelItemSpin.Awake): prize sprite by end angle, and the booster (shop item id) and stock it adds.
    static readonly (int end, string sprite)[] ItemArcs = { (40, "itemspin_shuazi02"), (110, "itemspin_xingxing01"), (150, "itemspin_xingxing02"),
        (220, "itemspin_haoyou10"), (260, "itemspin_haoyou20"), (290, "itemspin_haoyou30"), (360, "itemspin_shuazi01") };
    /// <summary>
    /// Only four sprites of ItemArcs have an entry, all for ids 5 and 6, so a spin that stops on
    /// any other arc adds no booster stock in J12.
    /// </summary>
    static readonly Dictionary<string, (int id, int count)> ItemPrizes = new Dictionary<string, (int, int)> {
        ["itemspin_shuazi01"] = (5, 1), ["itemspin_shuazi02"] = (5, 2), ["itemspin_xingxing01"] = (6, 1), ["itemspin_xingxing02"] = (6, 2) };

    /// <summary>
    /// Number("Diamond") parses the label PanelRmbShop/Diamond/Number, and int.Parse throws if that
    /// text is not a plain integer.
    /// </summary>
    static int Number(string name) => int.Parse(Text("PanelRmbShop/" + name + "/Number"));

    // Logs in as a test user of the Facebook stand-in (an id of test_users.json).
    static void LogInAs(string user)
    {
        // The variable is cleared in finally so that a failing login cannot leave this user set
        // for the next test.
        Environment.SetEnvironmentVariable("FB_TEST_USER", user);
        try { LogIn(); }
        finally { Environment.SetEnvironmentVariable("FB_TEST_USER", null); }
    }

    // One RPC as the game sends it (its session header), answered while frames run.
    static T Call<T>(string name, IMessageLite request, Func<byte[], T> parse, out int error) where T : class
    {
        // int.MinValue means no reply yet, and the callback overwrites it with the reply's error
        // code, which is what RunUntil waits for.
        int err = int.MinValue;
        T answer = null;
        // The parser runs only when the error is 0 and reads the first element of the reply array,
        // so on an error the answer stays null and callers must check the error value.
        PNetManager.Instance.SendMessage(name, new RpcCallback((e, r) => { err = e; if (e == 0) answer = parse(r[0]); }), request);
        Assert.True(RunUntil(() => err != int.MinValue, 5));
        error = err;
        return answer;
    }

    // A dialog's text, then its OK.
    static string Confirm()
    {
        // The label is read before OK is pressed, and the wait for the dialog to close lets a
        // second Confirm see the next dialog, as J24's confirmation and result dialogs need.
        Assert.True(RunUntil(() => Active("PanelInfo"), 5));
        string text = Text("PanelInfo/_contentLabel");
        Send("PanelInfo", "ButtonOk");
        Assert.True(RunUntil(() => !Active("PanelInfo"), 2));
        return text;
    }

    // A button handler that takes the pressed button, as NGUI passes it.
    static void Press(string panel, string method, string button) => GameObject.Find(panel).SendMessage(method, GameObject.Find(button));

    /// <summary>
    /// offer is the item index in the panel path: BuyGold(1) presses PanelGoldShop/Item1/ButtonBuy,
    /// the 10-diamond, 1000-gold offer that J22 checks.
    /// </summary>
    static void BuyGold(int offer) => Press("PanelGoldShop", "ButtonPayGoldShop", "PanelGoldShop/Item" + offer + "/ButtonBuy");

    // The lobby's opening pop-ups (notices, weekly ranking, mission text) closed one by one, until the named panel
    // shows or none is left.
    static void CloseLobbyPopups(string until = null)
    {
        string[] popups = { "PanelNotice", "PanelWeekRanking", "PanelInfo" };
        // The cap of ten closes keeps a pop-up that keeps coming back from looping forever.
        for (int i = 0; i < 10; i++)
        {
            // The result is ignored because running out of time only means no pop-up is left.
            RunUntil(() => (until != null && Active(until)) || popups.Any(Active), 2);
            string shown = popups.FirstOrDefault(Active);
            // The target is checked first, so it stays open even while a pop-up is also shown;
            // PanelInfo is closed with ButtonOk and the others with ButtonClosePanel.
            if ((until != null && Active(until)) || shown == null) break;
            Send(shown, shown == "PanelInfo" ? "ButtonOk" : "ButtonClosePanel");
        }
        if (until != null) Assert.True(RunUntil(() => Active(until), 3));
    }

    // A game played to the end as far as the server and the lobby see it: StageClear until the daily mission is
    // achieved, its reply kept as PPanelContainerGame keeps it, then back to the lobby.
    static void FinishDailyMissionAndReturnToLobby()
    {
        StageClearResponse clear = null;
        // StageClear is sent up to three times, stopping as soon as a reply reports the daily
        // mission achieved.
        for (int i = 0; i < 3 && (clear == null || clear.Mission.IsAchieve == 0); i++)
        {
            StageClearRequest request = StageClearRequest.CreateBuilder().SetUserId(PRoleManager.Instance.UserInfo.Id)
                .SetScore(20000).SetGold(2000).SetLastMonsterSeq(20).Build();
            clear = Call("StageClear", request, StageClearResponse.ParseFrom, out int error);
            Assert.Equal(0, error);
        }
        // Three replies without an achieved mission fail the test here.
        Assert.Equal(1, clear.Mission.IsAchieve);
        // Mission is stored before isMissionFinish because that flag is derived from it, and
        // reloading the lobby afterwards makes its panels read the new mission and user info.
        PRoleManager.Instance.Mission = clear.Mission.ToBuilder();
        PRoleManager.Instance.isMissionFinish = PRoleManager.Instance.Mission.IsAchieve > 0;
        PRoleManager.Instance.UserInfo = clear.UserInfo;
        PSceneManager.OpenLobbyScene();
        Assert.True(RunUntil(() => Application.loadedLevelName == "Loddy" && Active("PanelLobbyMain"), 10));
    }

    // The arc under the pointer once a wheel (PPlate) has stopped.
    static T PlateArc<T>(string plate, IEnumerable<(int end, T value)> arcs)
    {
        float z = GameObject.Find(plate).transform.rotation.eulerAngles.z;
        // The angle is rounded and brought into 0 to 359: 359.7 rounds to 360 and becomes 0, which
        // falls in LuckyArcs' first arc, a multiplier of 3, and -45 becomes 315, which falls in
        // the arc ending at 320, also 3.
        int angle = ((int)Math.Round(z) % 360 + 360) % 360;
        // Ends rise to 360 in both tables, so the first end above the angle always exists.
        return arcs.First(a => angle < a.end).value;
    }

    static int PlateArc() => PlateArc("PanelLucky/Plate", LuckyArcs);

    [Fact]
    public void J11_MissionRewardSpinsTheWheelToTheServersOffsetAndTheDiamondRespinMultipliesIt()
    {
        using GameRun run = new GameRun(new GameServer());
        LogInAs("100002");
        FinishDailyMissionAndReturnToLobby();
        CloseLobbyPopups("PanelDailyMisson");

        Send("PanelDailyMisson", "ButtonReward");
        Assert.True(RunUntil(() => Active("PanelLucky"), 5));
        int level = PRoleManager.Instance.UserInfo.Level, gold = Number("Gold"), diamonds = Number("Diamond");
        // The base gold is 500 and the level gold is 5 per level: at level 8 that is 40, so a
        // multiplier of 2 wins (500 + 40) * 2 = 1080.
        Assert.Equal(("500", (5 * level).ToString()), (Text("PanelLucky/_labelNumberBaseGold"), Text("PanelLucky/_labelNumberLevelGold")));
        Assert.Equal("?", Text("PanelLucky/_labelNumberBeat"));

        Send("PanelLucky", "ButtonSpin");
        // The result label shows "?" until the wheel stops and the win is known.
        Assert.True(RunUntil(() => Text("PanelLucky/_labelNumberResult") != "?", 15));
        int beat = int.Parse(Text("PanelLucky/_labelNumberBeat")), won = int.Parse(Text("PanelLucky/_labelNumberResult"));
        Assert.Equal(beat, PlateArc());
        Assert.Equal((500 + 5 * level) * beat, won);
        Assert.Equal(gold + won, Number("Gold"));
        Assert.True(Active("PanelLucky/Button2/ButtonDiamondSpin"));

        Send("PanelLucky", "ButtonDiamondSpin");
        // The diamond is taken as soon as the respin starts, before the wheel stops.
        Assert.Equal(diamonds - 1, Number("Diamond"));
        Assert.True(RunUntil(() => Active("PanelLucky/Button3"), 15));
        int again = int.Parse(Text("PanelLucky/_labelNumberBeat"));
        Assert.Equal(again, PlateArc());
        // The respin multiplies the first win rather than the base: 1080 spun again at 3 adds
        // 3240, so gold ends at the start plus 1080 plus 3240.
        Assert.Equal(won * again, int.Parse(Text("PanelLucky/_labelNumberResult")));
        Assert.Equal(gold + won + won * again, Number("Gold"));
        Assert.Equal(diamonds - 1, Number("Diamond"));
    }

    [Fact]
    public void LuckySpinSharePaysFriendPointsAndTheRespinWithoutDiamondsLeadsToTheDiamondShop()
    {
        using GameRun run = new GameRun(new GameServer());
        LogInAs("100002");
        CloseLobbyPopups();
        Send("PanelRmbShop", "ButtonPanelGoldShop");
        Assert.True(RunUntil(() => Active("PanelGoldShop"), 5));
        // Two purchases of offer 1 bring this user's diamonds to 0, as checked below, so the later
        // diamond respin meets a shortage.
        for (int i = 0; i < 2; i++)
        {
            BuyGold(1);
            Assert.Equal("Purchase complete!", Confirm());
        }
        Send("PanelGoldShop", "ButtonClosePanelGoldShop");
        Assert.Equal(0, Number("Diamond"));
        FinishDailyMissionAndReturnToLobby();
        CloseLobbyPopups("PanelDailyMisson");
        Send("PanelDailyMisson", "ButtonReward");
        Assert.True(RunUntil(() => Active("PanelLucky"), 5));
        Send("PanelLucky", "ButtonSpin");
        Assert.True(RunUntil(() => Active("PanelLucky/Button2"), 15));
        string won = Text("PanelLucky/_labelNumberResult");
        int friendPoints = int.Parse(Text("PanelRmbShop/StrengthItem/FriendPoint"));

        Send("PanelLucky", "ButtonShare");
        Assert.Equal("Shared successfully!", Confirm());
        Assert.Equal(friendPoints + 10, int.Parse(Text("PanelRmbShop/StrengthItem/FriendPoint")));
        // The disabled collider and hidden icon stop the share from paying a second time.
        Assert.False(GameObject.Find("PanelLucky/ButtonShare").GetComponent<BoxCollider>().enabled);
        Assert.False(Active("PanelLucky/ButtonShare/Icon"));

        Send("PanelLucky", "ButtonDiamondSpin");
        Assert.Equal("Not enough diamonds. Buy some diamonds?", Confirm());
        Assert.True(RunUntil(() => Active("PanelDemandShop"), 5));
        Assert.Equal(0, Number("Diamond"));
        // After the shortage the first win and the respin button remain, so the respin can be
        // tried again once diamonds are bought.
        Assert.Equal(won, Text("PanelLucky/_labelNumberResult"));
        Assert.True(Active("PanelLucky/Button2/ButtonDiamondSpin"));
    }

    [Fact]
    public void J12_ItemSpinIsFreeOnceThenCostsDiamondsStopsOnThePrizeAndRefreshesTheBoosters()
    {
        using GameRun run = new GameRun(new GameServer());
        LogInAs("100002");
        CloseLobbyPopups();
        Send("PanelLobbyMain", "ButtonPanelLobbyMain");
        Assert.True(RunUntil(() => Active("PanelSelectItem"), 5));
        Assert.True(Active("PanelSelectItem/free"));
        int diamonds = Number("Diamond");
        // Stock is indexed by shop item id, and eight slots cover ids 5 and 6.
        int[] stock = new int[8];

        Send("PanelSelectItem", "ButtonLottery");
        Assert.True(RunUntil(() => Active("PanelItemSpin"), 5));
        Assert.True(Active("PanelItemSpin/Buttons/ButtonFreeSpin"));
        Assert.False(Active("PanelItemSpin/Buttons/ButtonDiamondSpin"));
        // The first spin is free and the second costs 3 diamonds, the price the respin button
        // shows after each spin.
        foreach (int price in new[] { 0, 3 })
        {
            Send("PanelItemSpin", "ButtonSpin");
            Assert.True(RunUntil(() => Active("PanelItemSpin/Over"), 15));
            string prize = GameObject.Find("PanelItemSpin/Over/Item").GetComponent<UISprite>().spriteName;
            Assert.Equal(PlateArc("PanelItemSpin/Plate", ItemArcs), prize);
            if (ItemPrizes.TryGetValue(prize, out var won)) stock[won.id] += won.count;
            diamonds -= price;
            Assert.Equal(diamonds, Number("Diamond"));
            Assert.Equal("3", Text("PanelItemSpin/Buttons/ButtonDiamondSpin/Price"));
            // The next spin is sent only once the diamond spin button's collider is enabled again.
            Assert.True(RunUntil(() => GameObject.Find("PanelItemSpin/Buttons/ButtonDiamondSpin").GetComponent<BoxCollider>().enabled, 5));
        }

        Send("PanelItemSpin", "ButtonClose");
        Assert.True(RunUntil(() => !Active("PanelItemSpin"), 2));
        Assert.False(Active("PanelSelectItem/free"));
        foreach (int id in new[] { 5, 6 })
            Assert.Equal(stock[id] > 0 ? stock[id].ToString() : null, Text("PanelSelectItem/items/Item" + (id - 1) + "/unlock/free"));
    }

    [Fact]
    public void TickingASpinOnlyBoosterWithoutStockAsksAndOpensTheItemSpinInstead()
    {
        using GameRun run = new GameRun(new GameServer());
        LogInAs("100004");
        CloseLobbyPopups();
        Send("PanelLobbyMain", "ButtonPanelLobbyMain");
        Assert.True(RunUntil(() => Active("PanelSelectItem"), 5));
        // A 0.2 pause with a condition that never holds lets the panel finish setting up before
        // the click.
        RunUntil(() => false, 0.2);
        Send("PanelSelectItem/items/Item4", "OnClick");
        Assert.Equal("Spend gold on an item spin?", Confirm());
        Assert.True(RunUntil(() => Active("PanelItemSpin"), 5));
        Assert.True(Active("PanelItemSpin/Buttons/ButtonDiamondSpin"));
        Assert.False(GameObject.Find("PanelSelectItem/items/Item4").GetComponent<PItem>().isChecked);
        // Neither diamonds nor gold change, since the booster is left unticked and the spin has
        // not been bought.
        Assert.Equal((20, 5000), (Number("Diamond"), Number("Gold")));
    }

    [Fact]
    public void J22_GoldShopTurnsDiamondsIntoGoldAndTooFewDiamondsLeadToTheDiamondShop()
    {
        using GameRun run = new GameRun(new GameServer());
        LogInAs("100004");
        CloseLobbyPopups();
        Send("PanelRmbShop", "ButtonPanelGoldShop");
        Assert.True(RunUntil(() => Active("PanelGoldShop"), 5));
        // Labels are read in order Count, Discount and Price, for item 1 and then item 2.
        Assert.Equal(new[] { "1000", "+0%", "10", "3000", "+5%", "28" },
            new[] { 1, 2 }.SelectMany(i => new[] { "Count", "Discount", "Price" }.Select(l => Text("PanelGoldShop/Item" + i + "/" + l))));
        Assert.Equal((20, 5000), (Number("Diamond"), Number("Gold")));

        BuyGold(1);
        Assert.Equal("Purchase complete!", Confirm());
        // Offer 1 trades 10 diamonds for 1000 gold: 20 becomes 10 and 5000 becomes 6000.
        Assert.Equal((10, 6000), (Number("Diamond"), Number("Gold")));

        BuyGold(2);
        // Offer 2 costs 28 diamonds, more than the 10 left.
        Assert.Equal("Not enough diamonds. Buy some diamonds?", Confirm());
        Assert.True(RunUntil(() => Active("PanelDemandShop"), 5));
        Assert.Equal((10, 6000), (Number("Diamond"), Number("Gold")));
    }

    [Fact]
    public void OpeningTheGoldShopFromTheBoosterScreenUnticksTheBoostersAndRefundsTheirGold()
    {
        using GameRun run = new GameRun(new GameServer());
        LogInAs("100004");
        CloseLobbyPopups();
        Send("PanelLobbyMain", "ButtonPanelLobbyMain");
        Assert.True(RunUntil(() => Active("PanelSelectItem"), 5));
        RunUntil(() => false, 0.2);
        Send("PanelSelectItem/items/Item0", "OnClick");
        Assert.True(GameObject.Find("PanelSelectItem/items/Item0").GetComponent<PItem>().isChecked);
        // Ticking Item0 takes its 300 gold at once, and opening the gold shop is expected to give
        // it back.
        Assert.Equal(5000 - 300, Number("Gold"));

        Send("PanelRmbShop", "ButtonPanelGoldShop");
        Assert.True(RunUntil(() => Active("PanelGoldShop"), 5));
        Assert.False(GameObject.Find("PanelSelectItem/items/Item0").GetComponent<PItem>().isChecked);
        Assert.Equal(5000, Number("Gold"));
    }

    [Fact]
    public void J23_DiamondShopShowsTheOffersAndTheUnpaidStoreEndsThePurchaseWithoutDiamonds()
    {
        using GameRun run = new GameRun(new GameServer());
        LogInAs("100004");
        CloseLobbyPopups();
        // The store's localised price of a product, as Google Play's item details give it, replaces the dollar price.
        Send("PStoreHelper", "ProductReceiptDetailData", "diamond_60;0,99 €");
        Send("PanelRmbShop", "ButtonPanelDemandShop");
        Assert.True(RunUntil(() => Active("PanelDemandShop"), 5));
        // Item1 shows the store's price fed above, while item 3 keeps its dollar price.
        Assert.Equal(new[] { "60", "+0%", "0,99 €", "700", "+15%", "$10" },
            new[] { 1, 3 }.SelectMany(i => new[] { "Number", "Discount", "Price" }.Select(l => Text("PanelDemandShop/grid/DiamondItem" + i + "/" + l))));

        Press("PanelDemandShop", "ButtonBuyDiamond", "PanelDemandShop/grid/DiamondItem3/buyBtn");
        // PanelWait must show during the attempt and be gone once the failure dialog is dismissed.
        Assert.True(RunUntil(() => Active("PanelWait"), 1));
        Assert.Equal("The purchase failed.", Confirm());
        Assert.False(Active("PanelWait"));
        Assert.Equal(20, Number("Diamond"));
    }

    [Fact]
    public void J23_ReceiptFedToTheStoreIsRefusedByTheServerConsumedAndGivesNoDiamonds()
    {
        using GameRun run = new GameRun(new GameServer());
        LogInAs("100004");
        CloseLobbyPopups();
        Send("PanelRmbShop", "ButtonPanelDemandShop");
        Assert.True(RunUntil(() => Active("PanelDemandShop"), 5));

        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        // Console output is captured to read the store code's log lines and is restored in finally
        // even if a step fails.
        Console.SetOut(log);
        try
        {
            Press("PanelDemandShop", "ButtonBuyDiamond", "PanelDemandShop/grid/DiamondItem1/buyBtn");
            // The private _queueStore field of PStoreManager is read by reflection to wait until
            // the purchase is queued before the receipt is fed, and renaming that field breaks
            // this test.
            var pending = (System.Collections.ICollection)typeof(PStoreManager).GetField("_queueStore", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(PStoreManager.Instance);
            Assert.True(RunUntil(() => pending.Count > 0, 5));
            Send("PStoreHelper", "ProductReceiptData", "{\"orderId\":\"GPA.1234-5678\",\"packageName\":\"com.example.monsters\",\"productId\":\"diamond_60\","
                + "\"purchaseTime\":1765700000000,\"developerPayload\":\"payload\",\"purchaseToken\":\"token-1\"}");
            Assert.Equal("The purchase failed.", Confirm());
        }
        finally { Console.SetOut(console); }
        // The log must show the receipt's purchase time copied into the server request and the
        // order id passed to ConsumePurchase even though no diamonds arrive.
        Assert.Contains("request.PurchaseTime : 1765700000000", log.ToString());
        Assert.Contains("ConsumePurchase(\"GPA.1234-5678\")", log.ToString());
        Assert.False(Active("PanelWait"));
        Assert.Equal(20, Number("Diamond"));
    }

    [Fact]
    public void TheHeadersShopButtonsCloseTheOtherShopFirst()
    {
        using GameRun run = new GameRun(new GameServer());
        LogInAs("100004");
        CloseLobbyPopups();
        Send("PanelRmbShop", "ButtonPanelGoldShop");
        Assert.True(RunUntil(() => Active("PanelGoldShop"), 5));
        // Opening the diamond shop from the header must close the gold shop, and the reverse holds
        // on the next press.
        Send("PanelRmbShop", "ButtonPanelDemandShop");
        Assert.True(RunUntil(() => Active("PanelDemandShop"), 5));
        Assert.False(Active("PanelGoldShop"));
        Send("PanelRmbShop", "ButtonPanelGoldShop");
        Assert.True(RunUntil(() => Active("PanelGoldShop"), 5));
        Assert.False(Active("PanelDemandShop"));
        Send("PanelGoldShop", "ButtonClosePanelGoldShop");
        Assert.True(RunUntil(() => !Active("PanelGoldShop"), 2));
        Assert.True(Active("PanelLobbyMain"));
    }

    [Fact]
    public void J24_HeartShopTurnsDiamondsIntoHeartsAfterTheConfirmation()
    {
        using GameRun run = new GameRun(new GameServer());
        LogInAs("100004");
        CloseLobbyPopups();
        // The header's heart counter reads "+0" before the purchase and "+5" after it.
        Assert.True(RunUntil(() => Text("PanelRmbShop/StrengthItem/Time") == "+0", 2));
        Send("PanelRmbShop/StrengthItem", "ButtonHeartShopPanel");
        Assert.True(RunUntil(() => Active("PanelHeartShop"), 5));
        Assert.Equal(("5", "5"), (Text("PanelHeartShop/HeartNum"), Text("PanelHeartShop/ButtonBuyHeart/Price")));

        Send("PanelHeartShop", "ButtonBuyHeart");
        // Buying hearts shows two dialogs in turn, the confirmation and then the result.
        Assert.Equal("Buy 5 hearts?", Confirm());
        Assert.Equal("Purchase complete!", Confirm());
        // Five hearts cost 5 diamonds, so 20 becomes 15, and hearts go from 5 to 10.
        Assert.Equal(15, Number("Diamond"));
        Assert.True(RunUntil(() => Text("PanelRmbShop/StrengthItem/Time") == "+5", 2));
        Assert.Equal(10, PRoleManager.Instance.Heart.Heart);
    }

    [Fact]
    public void WithoutEnoughDiamondsHeartsAndItemSpinsLeadToTheDiamondShopAndNothingIsSpent()
    {
        using GameRun run = new GameRun(new GameServer());
        LogInAs("100004");
        CloseLobbyPopups();
        Send("PanelRmbShop", "ButtonPanelGoldShop");
        Assert.True(RunUntil(() => Active("PanelGoldShop"), 5));
        // Two purchases of offer 1 spend all 20 of this user's diamonds.
        for (int i = 0; i < 2; i++)
        {
            BuyGold(1);
            Assert.Equal("Purchase complete!", Confirm());
        }
        Send("PanelGoldShop", "ButtonClosePanelGoldShop");
        Assert.Equal(0, Number("Diamond"));

        Send("PanelRmbShop/StrengthItem", "ButtonHeartShopPanel");
        Assert.True(RunUntil(() => Active("PanelHeartShop"), 5));
        Send("PanelHeartShop", "ButtonBuyHeart");
        Assert.Equal("Not enough diamonds. Buy some diamonds?", Confirm());
        Assert.True(RunUntil(() => Active("PanelDemandShop"), 5));
        Send("PanelDemandShop", "ButtonClosePanelDemandShop");
        Send("PanelHeartShop", "ButtonClosePanel");
        // Hearts stay at 5, showing that the refused purchase took nothing.
        Assert.Equal(5, PRoleManager.Instance.Heart.Heart);

        Send("PanelLobbyMain", "ButtonPanelLobbyMain");
        Assert.True(RunUntil(() => Active("PanelSelectItem"), 5));
        // This user has no free item spin, so the spin goes straight to the diamond price and
        // meets the shortage.
        Assert.False(Active("PanelSelectItem/free"));
        Send("PanelSelectItem", "ButtonLottery");
        Assert.True(RunUntil(() => Active("PanelItemSpin"), 5));
        Assert.True(Active("PanelItemSpin/Buttons/ButtonDiamondSpin"));
        Send("PanelItemSpin", "ButtonSpin");
        Assert.Equal("Not enough diamonds. Buy some diamonds?", Confirm());
        Assert.True(RunUntil(() => Active("PanelDemandShop"), 5));
        // No prize panel appears, since the spin never started.
        Assert.False(Active("PanelItemSpin/Over"));
        Assert.Equal(0, Number("Diamond"));
    }
}
