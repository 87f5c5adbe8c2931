using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.bravarex.pmg.proto.client;
using UnityEngine;
using Xunit;
using static GameRun;

// J34-J37: a level played to its end through the board's touch input, then the result chain, the Expression scene,
// the shares and the rating prompt.
public class ResultJobTests
{
    // Frames without pacing: the level's clock counts frames, the server's replies are waited for with RunUntil.
    static void Frames(int n) { for (int i = 0; i < n; i++) Engine.Frame(); }

    static void Touch(PBlockArea cell, TouchPhase phase)
    {
        Vector3 p = Camera.main.WorldToScreenPoint(cell.transform.position);
        Input.Feed(new Vector2(p.x, p.y), phase);
        Engine.Frame();
    }

    // One chain of like jewels found by the game's own hint search, dragged from cell to neighbouring cell.
    static bool LinkChain()
    {
        PGameLevel level = PGameLevel.Instance;
        if (!level.canInput || level.gameState != GameStateType.GST_GAME) return false;
        List<PBlockArea> cells = level.ErgodicGetOptionalJewelList(3);
        foreach (PBlockArea start in cells)
        {
            List<PBlockArea> path = new List<PBlockArea> { start };
            for (PBlockArea next; (next = cells.FirstOrDefault(c => !path.Contains(c) && path[^1].isRimBlock(c.indexX, c.indexY))) != null;) path.Add(next);
            if (path.Count < 3) continue;
            Touch(path[0], TouchPhase.Began);
            foreach (PBlockArea c in path.Skip(1)) Touch(c, TouchPhase.Moved);
            Touch(path[^1], TouchPhase.Ended);
            return true;
        }
        // No chain: a prop is fired by a tap.
        PBlockArea prop = level.propAreaGroups.FirstOrDefault(c => c.CanSelete && c.jewelType < JewelType.JT_BALLISTIC_BOMB);
        if (prop == null) return false;
        Touch(prop, TouchPhase.Began);
        Touch(prop, TouchPhase.Ended);
        return true;
    }

    // Signs in the given test user (J01), starts a level from the lobby (J29/J30) and plays it to its end, linking
    // chains while it lets (chains: how many at most), until StageClear has been sent.
    static void PlayLevel(int chains)
    {
        Send("PanelLobbyMain", "ButtonPanelLobbyMain");
        Assert.True(RunUntil(() => Active("PanelSelectItem"), 5));
        Send("PanelSelectItem", "ButtonStartGame");
        Assert.True(RunUntil(() => Application.loadedLevelName == "Game" && (Active("PanelFriendPower") || Active("PanelPushProp")), 10));
        if (Active("PanelFriendPower"))
        {
            Frames(200);
            Send("PanelFriendPower", "ButtonOK");
            Assert.True(RunUntil(() => Active("PanelPushProp"), 3));
        }
        Send("UI Root", "ButtonCancelUseProp");
        for (int i = 0; i < 30000 && PGameLevel.Instance.gameState != GameStateType.GST_ENDGAME; i++)
            if (chains <= 0 || !LinkChain()) Engine.Frame();
            else chains--;
        Assert.Equal(GameStateType.GST_ENDGAME, PGameLevel.Instance.gameState);
    }

    static GameRun Start(string user)
    {
        Environment.SetEnvironmentVariable("FB_TEST_USER", user);
        try
        {
            GameRun run = new GameRun(new GameServer());
            LogIn();
            RunUntil(() => Active("PanelWeekRanking"), 2);
            return run;
        }
        finally { Environment.SetEnvironmentVariable("FB_TEST_USER", null); }
    }

    static int Number(string path) => int.Parse(Text(path));

    [Fact]
    public void J34_AWonLevelShowsBestScoreCardsLastMonsterResultAndBossesThenPassedFriendsLeadToTheRankUp()
    {
        using GameRun run = Start("100003");
        int oldBest = PRoleManager.Instance.UserInfo.HighScore, oldGold = PRoleManager.Instance.UserInfo.Gold;
        PlayLevel(1000);
        int reached = PGameLevel.Instance.NowMonsterIndex;
        bool won = PPanelContainerGame.Instance.winTheGame;
        Assert.True(reached > 20, "reached " + reached);

        Assert.True(RunUntil(() => Active("PanelRefreshScore"), 5));
        int best = Number("PanelRefreshScore/score");
        Assert.True(best > oldBest);
        Send("UI Root", "ButtonRefreshScoreOK");
        Assert.True(RunUntil(() => Active("PanelTakeCard/grid/TakeCardItem(Clone)"), 5));
        if (won) Assert.True(RunUntil(() => Active("PanelLastMonster"), 10));
        Assert.True(RunUntil(() => Active("PanelBattleResult"), 10));

        // Best is the score stored before this game; the total is score + bonus, the new best.
        Assert.Equal(oldBest, Number("PanelBattleResult/bestScore"));
        int score = Number("PanelBattleResult/gameScore"), bonus = Number("PanelBattleResult/levelBonus");
        Assert.Equal(score * 4 / 100, bonus);
        Assert.Equal(best, Number("PanelBattleResult/allScore"));
        Assert.Equal(20 + best / 500, Number("PanelBattleResult/exp"));
        Assert.Equal(Math.Min(reached, 29) + 1, GameObject.Find("PanelBattleResult/monsterListGrid").GetComponentsInChildren<PBattleResultAnimalItem>().Length);

        // One boss card a passed position ending 3, 6, 9 or 0 beyond the stored 5, each closed with its reward.
        int[] expected = Enumerable.Range(6, reached - 5).Where(p => new[] { 3, 6, 9, 0 }.Contains(p % 10)).ToArray();
        List<int> positions = new List<int>();
        for (int i = 0; i < expected.Length; i++)
        {
            Assert.True(RunUntil(() => Active("PanelMonsterInfo"), 5));
            positions.Add(Convert.ToInt32(PPanelContainerBase.Instance.CurrentPanelData("MonsterInfoMonsterPosition")));
            Send("PanelMonsterInfo", "ButtonClose");
        }
        Assert.Equal(expected, positions);
        if (won) Assert.True(RunUntil(() => Active("PanelLastMonster"), 5));
        Assert.True(RunUntil(() => !Active("PanelLastMonster") && !Active("PanelMonsterInfo"), 5));

        Send("PanelBattleResult", "ButtonGoodJob");
        Assert.True(RunUntil(() => !Active("PanelBattleResult/showLike"), 5));

        // The week score passes every friend: the Expression scene shows the rank-up, then the lobby.
        Send("PanelBattleResult", "ButtonClose");
        Assert.True(RunUntil(() => Application.loadedLevelName == "Expression" && Active("PanelRankUP"), 10));
        Assert.False(Active("PanelLevelUp"));
        Assert.True(RunUntil(() => Text("PanelRankUP/selfObj/score") == best.ToString(), 2));
        Send("PanelRankUP", "ButtonClose");
        Assert.True(RunUntil(() => Application.loadedLevelName == "Loddy" && Active("PanelLobbyMain"), 10));
        Assert.True(RunUntil(() => Text("PanelRmbShop/Gold/Number") == PRoleManager.Instance.UserInfo.Gold.ToString(), 3));
        Assert.True(PRoleManager.Instance.UserInfo.Gold > oldGold + 500);
    }
}
