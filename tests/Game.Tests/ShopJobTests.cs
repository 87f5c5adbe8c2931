using System;
using System.Collections.Generic;
using System.Linq;
using com.bravarex.pmg.proto.client;
using Google.ProtocolBuffers;
using UnityEngine;
using Xunit;
using static GameRun;

public class ShopJobTests
{
    // The lucky wheel's arcs (PPanelLuckySpin.Awake), clockwise from 0: multiplier by end angle.
    static readonly int[][] LuckyArcs = { new[] { 30, 3 }, new[] { 70, 2 }, new[] { 100, 1 }, new[] { 140, 3 }, new[] { 180, 2 },
        new[] { 220, 1 }, new[] { 260, 5 }, new[] { 290, 1 }, new[] { 320, 3 }, new[] { 360, 1 } };

    static int Number(string name) => int.Parse(Text("PanelRmbShop/" + name + "/Number"));

    // Logs in as a test user of the Facebook stand-in (an index of test_users.json).
    static void LogInAs(string user)
    {
        Environment.SetEnvironmentVariable("FB_TEST_USER", user);
        try { LogIn(); }
        finally { Environment.SetEnvironmentVariable("FB_TEST_USER", null); }
    }

    // One RPC as the game sends it (its session header), answered while frames run.
    static T Call<T>(string name, IMessageLite request, Func<byte[], T> parse, out int error) where T : class
    {
        int err = int.MinValue;
        T answer = null;
        PNetManager.Instance.SendMessage(name, new RpcCallback((e, r) => { err = e; if (e == 0) answer = parse(r[0]); }), request);
        Assert.True(RunUntil(() => err != int.MinValue, 5));
        error = err;
        return answer;
    }

    // The lobby's opening pop-ups (notices, weekly ranking, mission text) closed until the named panel is the one shown.
    static void CloseLobbyPopupsUntil(string panel)
    {
        for (int i = 0; i < 10 && !Active(panel); i++)
        {
            RunUntil(() => Active(panel) || Active("PanelNotice") || Active("PanelWeekRanking") || Active("PanelInfo"), 3);
            if (Active(panel)) break;
            if (Active("PanelNotice")) Send("PanelNotice", "ButtonClosePanel");
            else if (Active("PanelWeekRanking")) Send("PanelWeekRanking", "ButtonClosePanel");
            else if (Active("PanelInfo")) Send("PanelInfo", "ButtonOk");
        }
        Assert.True(RunUntil(() => Active(panel), 3));
    }

    // A game played to the end as far as the server and the lobby see it: StageClear until the daily mission is
    // achieved, its reply kept as PPanelContainerGame keeps it, then back to the lobby.
    static void FinishDailyMissionAndReturnToLobby()
    {
        StageClearResponse clear = null;
        for (int i = 0; i < 3 && (clear == null || clear.Mission.IsAchieve == 0); i++)
        {
            StageClearRequest request = StageClearRequest.CreateBuilder().SetUserId(PRoleManager.Instance.UserInfo.Id)
                .SetScore(20000).SetGold(2000).SetLastMonsterSeq(20).Build();
            clear = Call("StageClear", request, StageClearResponse.ParseFrom, out int error);
            Assert.Equal(0, error);
        }
        Assert.Equal(1, clear.Mission.IsAchieve);
        PRoleManager.Instance.Mission = clear.Mission.ToBuilder();
        PRoleManager.Instance.isMissionFinish = PRoleManager.Instance.Mission.IsAchieve > 0;
        PRoleManager.Instance.UserInfo = clear.UserInfo;
        PSceneManager.OpenLobbyScene();
        Assert.True(RunUntil(() => Application.loadedLevelName == "Loddy" && Active("PanelLobbyMain"), 10));
    }

    static int PlateArc()
    {
        float z = GameObject.Find("PanelLucky/Plate").transform.rotation.eulerAngles.z;
        int angle = ((int)Math.Round(z) % 360 + 360) % 360;
        return LuckyArcs.First(a => angle < a[0])[1];
    }

    [Fact]
    public void J11_MissionRewardSpinsTheWheelToTheServersOffsetAndTheDiamondRespinMultipliesIt()
    {
        using GameRun run = new GameRun(new GameServer());
        LogInAs("100002");
        FinishDailyMissionAndReturnToLobby();
        CloseLobbyPopupsUntil("PanelDailyMisson");

        Send("PanelDailyMisson", "ButtonReward");
        Assert.True(RunUntil(() => Active("PanelLucky"), 5));
        int level = PRoleManager.Instance.UserInfo.Level, gold = Number("Gold"), diamonds = Number("Diamond");
        Assert.Equal((500 + 5 * level).ToString(), (int.Parse(Text("PanelLucky/_labelNumberBaseGold")) + int.Parse(Text("PanelLucky/_labelNumberLevelGold"))).ToString());
        Assert.Equal("?", Text("PanelLucky/_labelNumberBeat"));

        Send("PanelLucky", "ButtonSpin");
        Assert.True(RunUntil(() => Text("PanelLucky/_labelNumberResult") != "?", 15));
        int beat = int.Parse(Text("PanelLucky/_labelNumberBeat")), won = int.Parse(Text("PanelLucky/_labelNumberResult"));
        Assert.Equal(beat, PlateArc());
        Assert.Equal((500 + 5 * level) * beat, won);
        Assert.Equal(gold + won, Number("Gold"));
        Assert.True(Active("PanelLucky/Button2/ButtonDiamondSpin"));

        Send("PanelLucky", "ButtonDiamondSpin");
        Assert.Equal(diamonds - 1, Number("Diamond"));
        Assert.True(RunUntil(() => Active("PanelLucky/Button3"), 15));
        int again = int.Parse(Text("PanelLucky/_labelNumberBeat"));
        Assert.Equal(again, PlateArc());
        Assert.Equal(won * again, int.Parse(Text("PanelLucky/_labelNumberResult")));
        Assert.Equal(gold + won + won * again, Number("Gold"));
    }
}
