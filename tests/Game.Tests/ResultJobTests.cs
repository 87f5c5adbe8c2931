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

    // A path of at least three like jewels from the cell, each a neighbour of the one before.
    static List<PBlockArea> Path(List<PBlockArea> path, List<PBlockArea> cells)
    {
        if (path.Count >= 3) return path;
        foreach (PBlockArea c in cells.Where(c => !path.Contains(c) && c.jewelType == path[0].jewelType && path[^1].isRimBlock(c.indexX, c.indexY)))
        {
            List<PBlockArea> found = Path(path.Append(c).ToList(), cells);
            if (found != null) return found;
        }
        return null;
    }

    // One chain of like jewels dragged from cell to neighbouring cell, as a player links them.
    static bool LinkChain()
    {
        PGameLevel level = PGameLevel.Instance;
        if (!level.canInput || level.gameState != GameStateType.GST_GAME) return false;
        List<PBlockArea> cells = level.normalAreaGroups.Where(c => c.CanSelete).ToList();
        foreach (PBlockArea start in cells)
        {
            List<PBlockArea> path = Path(new List<PBlockArea> { start }, cells);
            if (path == null) continue;
            for (PBlockArea next; (next = cells.FirstOrDefault(c => !path.Contains(c) && c.jewelType == start.jewelType && path[^1].isRimBlock(c.indexX, c.indexY))) != null;) path.Add(next);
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

    // Starts a level from the lobby (J29/J30) and plays it to its end, linking chains while it lets (chains: how many at
    // most), until StageClear has been sent.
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

    // Signs in the given Facebook test user (J01) and lets the lobby's opening panels come up.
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

    // The result panel, after the daily mission's "clear" dialog when this game finished the mission.
    static void BattleResult()
    {
        Assert.True(RunUntil(() => Active("PanelBattleResult") || Active("PanelInfo"), 5));
        if (Active("PanelInfo")) Send("PanelInfo", "ButtonOk");
        Assert.True(RunUntil(() => Active("PanelBattleResult"), 5));
    }

    static int Number(string path) => int.Parse(Text(path));

    // The positions past the stored 5 up to the one reached whose PanelMonsterInfo the result opens, and the gold it shows for them.
    static int[] BossPositions(int reached) => Enumerable.Range(6, reached - 5).Where(p => new[] { 3, 6, 9, 0 }.Contains(p % 10)).ToArray();
    static int BossGold(IEnumerable<int> positions) => positions.Sum(p => p % 10 == 0 ? 1000 : 500);

    [Fact]
    public void J34_ALevelPlayedPastTheStoredMonsterShowsBestScoreCardsResultAndBossesThenPassedFriendsLeadToTheRankUp()
    {
        using GameRun run = Start("100003");
        int oldBest = PRoleManager.Instance.UserInfo.HighScore, oldGold = PRoleManager.Instance.UserInfo.Gold;
        PlayLevel(1000);
        int reached = PGameLevel.Instance.NowMonsterIndex;
        bool won = PPanelContainerGame.Instance.winTheGame;
        Assert.True(reached > 6, "reached " + reached);

        Assert.True(RunUntil(() => Active("PanelRefreshScore"), 5));
        int best = Number("PanelRefreshScore/score");
        Assert.True(best > oldBest);
        Assert.False(Active("PanelTakeCard"));
        Send("UI Root", "ButtonRefreshScoreOK");
        Assert.True(RunUntil(() => Active("PanelTakeCard/grid/TakeCardItem(Clone)"), 5));
        if (won) Assert.True(RunUntil(() => Active("PanelLastMonster"), 10));
        Assert.True(RunUntil(() => Active("PanelBattleResult"), 10));
        int gold = Number("PanelBattleResult/gold");

        // Best is the score stored before this game; the total is score + bonus, the new best.
        Assert.Equal(oldBest, Number("PanelBattleResult/bestScore"));
        int score = Number("PanelBattleResult/gameScore"), bonus = Number("PanelBattleResult/levelBonus");
        Assert.Equal(score * 4 / 100, bonus);
        Assert.Equal(best, Number("PanelBattleResult/allScore"));
        Assert.Equal(20 + best / 500, Number("PanelBattleResult/exp"));
        Assert.Equal(Math.Min(reached, 29) + 1, GameObject.Find("PanelBattleResult/monsterListGrid").GetComponentsInChildren<PBattleResultAnimalItem>().Length);

        // One boss card a passed position ending 3, 6, 9 or 0 beyond the stored 5, each closed with its reward.
        int[] expected = BossPositions(reached);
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
        // The header: the gold before, the result's, each boss reward shown and the like's 500.
        Assert.True(RunUntil(() => Text("PanelRmbShop/Gold/Number") == PRoleManager.Instance.UserInfo.Gold.ToString(), 3));
        Assert.Equal(oldGold + gold + BossGold(expected) + 500, PRoleManager.Instance.UserInfo.Gold);
    }

    [Fact]
    public void J35_ALevelUpWithoutPassedFriendsShowsPanelLevelUpWithTheLevelsGoldThenTheLobby()
    {
        using GameRun run = Start("100005");
        PlayLevel(0);
        BattleResult();
        Assert.False(Active("PanelRefreshScore") || Active("PanelMonsterInfo"));
        Send("PanelBattleResult", "ButtonReady");
        Assert.True(RunUntil(() => Application.loadedLevelName == "Expression" && Active("PanelLevelUp"), 10));
        Assert.Equal(new[] { "8", "1600" }, new[] { "_numberLevel", "_numberGold" }.Select(n => Text("PanelLevelUp/" + n + "/Number")));
        Assert.False(Active("PanelRankUP"));
        Send("PanelLevelUp", "ButtonOk");
        Assert.True(RunUntil(() => Application.loadedLevelName == "Loddy" && Text("PanelRmbShop/Rank/Number") == "8", 10));
    }

    // The shares of the result chain and the Expression scene: each posts a feed through the Facebook stand-in, and the
    // boss and rank-up shares are rewarded by the server.
    [Fact]
    public void J36_TheBestScoreBossAndRankUpSharesPostFeedsAndTheServerRewardsThem()
    {
        using GameRun run = Start("100003");
        PlayLevel(1000);
        Assert.True(PGameLevel.Instance.NowMonsterIndex > 6);
        Assert.True(RunUntil(() => Active("PanelRefreshScore"), 5));
        Send("UI Root", "ButtonRefreshScoreShare");
        Assert.True(RunUntil(() => Active("PanelInfo"), 3));
        Assert.False(GameObject.Find("PanelRefreshScore/_ButtonShare").GetComponent<BoxCollider>().enabled);
        Send("PanelInfo", "ButtonOk");
        Send("UI Root", "ButtonRefreshScoreOK");

        Assert.True(RunUntil(() => Active("PanelMonsterInfo"), 20));
        // The server's gold, already holding this game's and its boss rewards, plus the boss share's 200.
        int gold = PRoleManager.Instance.UserInfo.Gold + Number("PanelBattleResult/gold") + BossGold(BossPositions(PGameLevel.Instance.NowMonsterIndex));
        Send("PanelMonsterInfo", "ButtonShare");
        Assert.True(RunUntil(() => Active("PanelInfo"), 5));
        Assert.Equal(gold + 200, PRoleManager.Instance.UserInfo.Gold);
        Assert.False(Active("PanelMonsterInfo/_icon"));
        Send("PanelInfo", "ButtonOk");
        while (RunUntil(() => Active("PanelMonsterInfo"), 3)) Send("PanelMonsterInfo", "ButtonClose");
        Assert.True(RunUntil(() => !Active("PanelLastMonster"), 5));

        Send("PanelBattleResult", "ButtonClose");
        Assert.True(RunUntil(() => Application.loadedLevelName == "Expression" && Active("PanelRankUP"), 10));
        Assert.True(RunUntil(() => Text("PanelRankUP/otherObj/name") != "", 2));
        int friendPoint = PRoleManager.Instance.UserInfo.FriendPoint;
        Send("PanelRankUP", "ButtonShowOff");
        Assert.True(RunUntil(() => Active("PanelInfo"), 3));
        Send("PanelInfo", "ButtonOk");
        Assert.True(RunUntil(() => PRoleManager.Instance.UserInfo.FriendPoint == friendPoint + 10 * PRoleManager.RankUp().Count, 5));
        Assert.False(GameObject.Find("PanelRankUP/showoff_btn").GetComponent<BoxCollider>().enabled);
    }

    // J37: the ad plugins start with the managers; the rating prompt comes with the third result and its second button
    // rates: the server's reward, then the market.
    [Fact]
    public void J37_AdPluginsStartWithTheGameAndTheThirdResultsRatingPromptRewardsAndOpensTheMarket()
    {
        StringWriter log = new StringWriter();
        TextWriter stdout = Console.Out;
        Console.SetOut(log);
        try
        {
            using GameRun run = Start("100004");
            string start = log.ToString();
            Assert.True(GameObject.Find("PAdManagerHelper") != null);
            foreach (string call in new[] { "InMobiAndroid.initialize(", "MetapsPluginAndroid.SendAction(", "TapjoyPlugin.SetCallbackHandler(PAdManagerHelper)", "TapjoyPlugin.RequestTapjoyConnect(" })
                Assert.Contains(call, start);
            for (int game = 1; game <= 3; game++)
            {
                PlayLevel(0);
                BattleResult();
                if (game < 3)
                {
                    Assert.DoesNotContain("DIALOG", log.ToString());
                    Send("PanelBattleResult", "ButtonClose");
                    Assert.True(RunUntil(() => Application.loadedLevelName == "Loddy" && Active("PanelLobbyMain") && !Active("PanelWait"), 10));
                }
            }
            System.Text.RegularExpressions.Match dialog = System.Text.RegularExpressions.Regex.Match(log.ToString(), "DIALOG (\\d+) .*1=\"Rate now\"");
            Assert.True(dialog.Success);
            int gold = PRoleManager.Instance.UserInfo.Gold;
            Send("PPlatformHelper", "AlertDialog", "99;1");
            Send("PPlatformHelper", "AlertDialog", dialog.Groups[1].Value + ";1");
            Assert.True(RunUntil(() => log.ToString().Contains("OpenMarket(\"market://details?id=com.example.monstergame\")"), 5));
            Assert.Equal(gold + 500, PRoleManager.Instance.UserInfo.Gold);
        }
        finally { Console.SetOut(stdout); }
    }

    // The Expression scene as PPanelBattleResult.OpenNextScene opens it: a new level and passed friends chain the rank-up
    // (registered under the name PanelRankUP that the code runs) after the level-up; with neither it goes to the lobby.
    [Fact]
    public void ExpressionChainsTheRankUpAfterTheLevelUpAndWithNothingToShowGoesToTheLobby()
    {
        using GameRun run = Start("100001");
        UserInfo old = PRoleManager.Instance.UserInfo;
        PRoleManager.ModifyUserInfo(b => b.WeekScore = 40000);
        PSceneManager.OpenExpressionScene(old.ToBuilder().SetLevel(old.Level + 1).SetWeekScore(40000).Build());
        Assert.True(RunUntil(() => Application.loadedLevelName == "Expression" && Active("PanelLevelUp"), 10));
        Assert.False(Active("PanelRankUP"));
        Send("PanelLevelUp", "ButtonOk");
        Assert.True(RunUntil(() => Active("PanelRankUP") && Text("PanelRankUP/otherObj/name") == "Emma Fischer", 3));
        Assert.False(Active("PanelLevelUp"));
        Assert.Equal(new[] { "Anna Berg", "3", "40000" }, new[] { "name", "rank", "score" }.Select(n => Text("PanelRankUP/selfObj/" + n)));
        Assert.True(RunUntil(() => Text("PanelRankUP/otherObj/name") == "Ben Carter", 6));
        Assert.Equal("2", Text("PanelRankUP/selfObj/rank"));
        Send("PanelRankUP", "ButtonClose");
        Assert.True(RunUntil(() => Application.loadedLevelName == "Loddy" && Active("PanelLobbyMain"), 10));

        PSceneManager.OpenExpressionScene(PRoleManager.Instance.UserInfo);
        Assert.True(RunUntil(() => Application.loadedLevelName == "Expression", 10));
        Assert.True(RunUntil(() => Application.loadedLevelName == "Loddy" && Active("PanelLobbyMain"), 10));
    }
}
