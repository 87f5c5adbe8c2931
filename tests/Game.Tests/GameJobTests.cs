/*
 * Drives the game end to end for the jobs J29-J33 through a GameRun harness and a GameServer whose
 * private catalogue is edited by reflection before the run starts. The static helpers, shared with
 * other test classes through using static, log in, open the item panel, take a level past the
 * friend and push-prop panels, turn board cells into one-frame screen touches and search the board
 * for same-coloured chains. Each test then steps frames with RunUntil, Send and Engine.Frame and
 * checks panels, prices, score, game state and the user's data. Catalogue edits must be made
 * before the GameRun is built with that server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;
using com.bravarex.pmg.proto.client;
using UnityEngine;
using Xunit;
using static GameRun;

// The game jobs J29-J33: boosters and start, the level set-up, play, pause, time up.
public class GameJobTests
{
    // A server whose levels last the given seconds (the catalogue's 60 s makes a full level slow), its monsters' skills
    // left out where a test needs the board to stay as it makes it.
    public static GameServer Server(int gameTime = 60, bool monsterSkills = true)
    {
        GameServer server = new GameServer();
        // The catalogue sits in a non-public field named cat; if that field is missing, GetField
        // returns null and this line throws a NullReferenceException.
        JsonNode cat = (JsonNode)typeof(GameServer).GetField("cat", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(server);
        // gameTime is always written, so even the default call puts 60 into the catalogue.
        cat["game"]["gameTime"] = gameTime;
        // Every monster's monsterSkill becomes an array of five zeros.
        if (!monsterSkills) foreach (JsonNode m in cat["monsters"].AsArray()) m["monsterSkill"] = new JsonArray(0f, 0f, 0f, 0f, 0f);
        return server;
    }

    /// <summary>
    /// Read through PGameLevel.Instance on every use, so it follows whichever level object the
    /// current scene holds.
    /// </summary>
    public static PGameLevel Level => PGameLevel.Instance;
    static UserInfo User => PRoleManager.Instance.UserInfo;

    // J29 up to PanelSelectItem: the lobby's start button fetches the heroes and the shop.
    public static void OpenSelectItem()
    {
        LogIn();
        // The result is not asserted, so a run where the notice never shows just spends up to 2 s
        // here.
        RunUntil(() => Active("PanelNotice"), 2);
        Send("PanelLobbyMain", "ButtonPanelLobbyMain");
        Assert.True(RunUntil(() => Active("PanelSelectItem") && !Active("PanelWait"), 5));
        Engine.Frame();
    }

    // J29 and J30 as the player goes: start, the friend's hero, the push prop closed, the countdown.
    public static void StartLevel()
    {
        OpenSelectItem();
        Send("PanelSelectItem", "ButtonStartGame");
        // Either panel may come first, since the friend panel does not always appear.
        Assert.True(RunUntil(() => Application.loadedLevelName == "Game" && (Active("PanelFriendPower") || Active("PanelPushProp")), 10));
        if (Active("PanelFriendPower"))
        {
            // A condition that never holds makes RunUntil only pass about 3.1 s; by then the
            // friend panel's text has changed (in J30 an OK sent at once leaves the panel open),
            // so one OK closes it.
            RunUntil(() => false, 3.1);
            Send("PanelFriendPower", "ButtonOK");
        }
        Assert.True(RunUntil(() => Active("PanelPushProp"), 2));
        // The cancel is sent to "UI Root", not to the push-prop panel itself.
        Send("UI Root", "ButtonCancelUseProp");
        Assert.True(RunUntil(() => Level.gameState == GameStateType.GST_GAME, 5));
    }

    public static string TextMesh(string path) => GameObject.Find(path).GetComponent<tk2dTextMesh>().text;
    public static PBlockArea Cell(int x, int y) => Level.GetBlockAreaByIndex(x, y);
    /// <summary>
    /// Column by column: x is the outer loop, y the inner.
    /// </summary>
    public static IEnumerable<PBlockArea> Cells => Enumerable.Range(0, Globals.areaWidthCount).SelectMany(x => Enumerable.Range(0, Globals.areaHeightCount).Select(y => Cell(x, y)));

    // A touch at the screen point of the cell, as the player's `touch` gives it, for one frame.
    public static void Touch(PBlockArea cell, TouchPhase phase)
    {
        // The cell's world position goes through the main camera to screen pixels, the depth is
        // dropped, and Engine.Frame lets the game read the fed touch within that single frame.
        Vector3 p = Camera.main.WorldToScreenPoint(cell.transform.position);
        Input.Feed(new Vector2(p.x, p.y), phase);
        Engine.Frame();
    }

    /// <summary>
    /// Began on the first cell, Moved on each later one, then Ended on the last cell again, so the
    /// last cell is touched on two frames; a one-cell path gives Began then Ended on it, and an
    /// empty path throws on path[0].
    /// </summary>
    public static void Link(IList<PBlockArea> path)
    {
        Touch(path[0], TouchPhase.Began);
        foreach (PBlockArea cell in path.Skip(1)) Touch(cell, TouchPhase.Moved);
        Touch(path[path.Count - 1], TouchPhase.Ended);
    }

    // A path of neighbouring landed jewels of one colour, found on the board as it stands.
    public static List<PBlockArea> Chain(int length)
    {
        // Depth-first search from the path's last cell over its listRimIndex neighbours, skipping
        // off-board (null), already used, unselectable and differently coloured cells; it returns
        // the first path of the asked length, or null. Each step builds a new list, so
        // backtracking needs no undo: from A, if neighbour B matches but leads nowhere, the search
        // goes on to A's next neighbour with [A] unchanged.
        List<PBlockArea> Walk(List<PBlockArea> path)
        {
            if (path.Count == length) return path;
            foreach (Vector2 n in path[path.Count - 1].listRimIndex)
            {
                PBlockArea next = Cell((int)n.x, (int)n.y);
                if (next == null || path.Contains(next) || !next.CanSelete || next.jewelType != path[0].jewelType) continue;
                List<PBlockArea> found = Walk(path.Append(next).ToList());
                if (found != null) return found;
            }
            return null;
        }
        // Starts only at selectable normal jewels; later cells need only share the start's
        // jewelType.
        foreach (PBlockArea start in Cells.Where(c => c.isJewel && c.CanSelete))
        {
            List<PBlockArea> found = Walk(new List<PBlockArea> { start });
            if (found != null) return found;
        }
        return null;
    }

    public static List<PBlockArea> WaitForChain(int length)
    {
        List<PBlockArea> chain = null;
        // The lambda keeps each attempt in chain, so once RunUntil succeeds chain holds the path
        // found.
        Assert.True(RunUntil(() => (chain = Chain(length)) != null, 5));
        return chain;
    }

    [Fact]
    public void J29_TickingPaidItemsTakesTheirPriceUntickingRefundsAndStartGameSpendsAHeartForTheGameScene()
    {
        using GameRun run = new GameRun(Server());
        OpenSelectItem();
        // Worked prices: 5000 gold, ticking Item0 at 300 leaves 4700, unticking brings 5000 back.
        Assert.Equal("300", Text("PanelSelectItem/items/Item0/unlock/price"));
        Send("PanelSelectItem/items/Item0", "OnClick");
        Assert.True(RunUntil(() => Text("PanelRmbShop/Gold/Number") == "4700", 1));
        Send("PanelSelectItem/items/Item0", "OnClick");
        Assert.True(RunUntil(() => Text("PanelRmbShop/Gold/Number") == "5000", 1));
        Send("PanelSelectItem/items/Item2", "OnClick");
        Assert.Equal(30, User.FriendPoint);
        Assert.Equal("Bigger bombs.", Text("PanelSelectItem/_desctionLabel"));
        int hearts = PRoleManager.Instance.Heart.Heart;

        Send("PanelSelectItem", "ButtonStartGame");
        Assert.True(RunUntil(() => Application.loadedLevelName == "Game" && (Active("PanelFriendPower") || Active("PanelPushProp")), 10));
        // Starting the game costs exactly one heart.
        Assert.Equal(hearts - 1, PRoleManager.Instance.Heart.Heart);
        StartGameResponse started = PSceneManager.Instance.CurrentSceneData()["StartGameResponse"] as StartGameResponse;
        // With Item0 unticked again, the start response carries a single buff, BT_BOMBLEVEL.
        Assert.Equal(new[] { BuffType.BT_BOMBLEVEL }, started.BuffItemList.Select(b => b.BuffType));
    }

    [Fact]
    public void StartWithNoHeartsShowsTheHeartMessageWhoseButtonOpensTheHeartShop()
    {
        using GameRun run = new GameRun(Server());
        OpenSelectItem();
        PRoleManager.Instance.Heart.Heart = 0;
        Send("PanelSelectItem", "ButtonStartGame");
        Assert.True(RunUntil(() => Active("PanelInfo"), 2));
        Assert.Equal("Loddy", Application.loadedLevelName);
        // Expected false: for a full second the hearts stay zero and the scene stays "Loddy".
        Assert.False(RunUntil(() => PRoleManager.Instance.Heart.Heart != 0 || Application.loadedLevelName != "Loddy", 1));
        Send("PanelInfo", "ButtonOk");
        // Either panel passes, as the heart shop may first show the wait panel.
        Assert.True(RunUntil(() => Active("PanelHeartShop") || Active("PanelWait"), 1));
    }

    [Fact]
    public void J30_FriendsHeroThenThePushPropBoughtWithDiamondsThenTheCountdownBringsTheBoard()
    {
        using GameRun run = new GameRun(Server());
        OpenSelectItem();
        Send("PanelSelectItem", "ButtonStartGame");
        Assert.True(RunUntil(() => Active("PanelFriendPower"), 10));
        Send("PanelFriendPower", "ButtonOK");
        // One frame after the first OK the panel is still open; it closes only after its info text
        // has changed.
        Engine.Frame();
        Assert.True(Active("PanelFriendPower"));
        Assert.True(RunUntil(() => Text("PanelFriendPower/info").EndsWith("lends you a monster!"), 3));
        // OK is sent again on each check until the push-prop panel replaces the friend panel.
        Assert.True(RunUntil(() => { Send("PanelFriendPower", "ButtonOK"); return Active("PanelPushProp"); }, 2));

        // The price is read from the button's label, so the check does not fix a price.
        int diamonds = User.Rmb, price = int.Parse(Text("PanelPushProp/buy_btn/price"));
        Send("PanelPushProp", "ButtonBuyJewel");
        Assert.True(RunUntil(() => !Active("PanelPushProp") && Level.gameState == GameStateType.GST_START, 3));
        Assert.Equal(diamonds - price, User.Rmb);
        StartGameResponse started = PSceneManager.Instance.CurrentSceneData()["StartGameResponse"] as StartGameResponse;
        // The bought push prop's buff comes last in the start response's buff list.
        Assert.Equal(started.ShopItem.BuffType, started.BuffItemList.Last().BuffType);

        // After the purchase every cell holds a jewel and exactly one of them is a hero jewel.
        Assert.Equal(Globals.areaWidthCount * Globals.areaHeightCount, Cells.Count(c => c.jewel != null));
        Assert.Single(Cells, c => c.IsHeroJewel());
        Assert.Equal("00701", GameObject.Find("MonsterWaitPoints/point0/MonsterActor(Clone)").GetComponent<PMonsterActorBehaviour>().MosterActorData.mosterlocalinfo.ResourceName);
        // The countdown keeps GST_START for at least 2.5 s and ends within the following second.
        Assert.False(RunUntil(() => Level.gameState == GameStateType.GST_GAME, 2.5));
        Assert.True(RunUntil(() => Level.gameState == GameStateType.GST_GAME, 1));
        Assert.True(Level.canInput);
    }

    [Fact]
    public void J31_LinkingThreeJewelsOfOneColourClearsThemScoresRefillsAndTheHeroesHitTheMonster()
    {
        using GameRun run = new GameRun(Server());
        StartLevel();
        PMonsterActorBehaviour monster = GameObject.Find("MonsterWaitPoints/point0/MonsterActor(Clone)").GetComponent<PMonsterActorBehaviour>();
        int hp = monster.HP;

        List<PBlockArea> chain = WaitForChain(3);
        Link(chain);
        // 135 is 15 × 3², the score of a three-jewel link with no combo.
        Assert.Equal(135, PGameListener.Instance.GameScore);
        Assert.Equal(3, PGameListener.Instance.curRemoveNum);
        Assert.Empty(Level.chooseAreaGroups);
        // Every cleared cell holds a jewel again by the time Link returns.
        Assert.All(Cells, c => Assert.NotNull(c.jewel));
        // The monster's HP drops within 3 s as the heroes' hit lands.
        Assert.True(RunUntil(() => monster.HP < hp, 3));
        Assert.True(RunUntil(() => TextMesh("PGameListener/score") == PGameListener.Instance.GameScore.ToString(), 1));
    }

    [Fact]
    public void AMonsterThatHasEnteredStrikesACellOfTheBoardWithItsSkill()
    {
        GameServer server = Server();
        JsonNode cat = (JsonNode)typeof(GameServer).GetField("cat", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(server);
        // Only the first monster gets a nonzero monsterSkill; the edit has to come before the
        // GameRun below is built with this server.
        cat["monsters"][0]["monsterSkill"] = new JsonArray(1f, 0f, 0f, 0f, 0f);
        using GameRun run = new GameRun(server);
        StartLevel();
        PMonsterActorBehaviour monster = GameObject.Find("MonsterWaitPoints/point0/MonsterActor(Clone)").GetComponent<PMonsterActorBehaviour>();
        // The strike shows as the monster's monsterattack_by object being moved under a board
        // cell.
        Assert.True(RunUntil(() => monster.monsterattack_by.transform.parent.GetComponent<PBlockArea>() != null, 4));
    }

    [Fact]
    public void ALinkShorterThanTheMinimumClearsNothing()
    {
        using GameRun run = new GameRun(Server());
        StartLevel();
        List<PBlockArea> chain = WaitForChain(2);
        GameObject[] jewels = chain.Select(c => c.jewel).ToArray();
        Link(chain);
        Assert.Equal(0, PGameListener.Instance.GameScore);
        // The same jewel objects remain in both cells.
        Assert.Equal(jewels, chain.Select(c => c.jewel));
        Assert.Empty(Level.chooseAreaGroups);
    }

    [Fact]
    public void KillingTheLastMonsterWinsAndEndsTheGameWithStageClear()
    {
        using GameRun run = new GameRun(Server());
        StartLevel();
        // Damage equal to the summed Blood of all monsters kills every one of them in one call.
        Level.CalcuateAttack(Level.monsterdata_list.Sum(m => m.mostermaininfo.Blood));
        Assert.True(PPanelContainerGame.Instance.winTheGame);
        Assert.Equal(GameStateType.GST_ENDGAME, Level.gameState);
        Assert.Equal(Level.monsterdata_list.Count, PGameListener.Instance.LastAnimalPosition);
        Assert.True(RunUntil(() => PGameListener.Instance.LastGameScore == PGameListener.Instance.GameScore, 3));
    }

    [Fact]
    public void J32_PauseStopsTheClockResumeGoesOnAndBackToLobbySendsNoStageClear()
    {
        using GameRun run = new GameRun(Server());
        StartLevel();
        // Exp is kept to show that leaving from the pause panel grants no stage-clear reward.
        int exp = User.Exp;
        Send("UI Root", "ButtonPause");
        Assert.True(Active("PanelPause"));
        Assert.Equal(GameStateType.GST_PAUSE, Level.gameState);
        float clock = PGameListener.Instance.gameTime;
        // Half a second of frames with the pause panel open must leave gameTime unchanged.
        RunUntil(() => false, 0.5);
        Assert.Equal(clock, PGameListener.Instance.gameTime);

        Send("UI Root", "ButtonCancelPause");
        Assert.False(Active("PanelPause"));
        Assert.True(RunUntil(() => PGameListener.Instance.gameTime > clock, 1));
        Assert.True(Level.canInput);

        Send("UI Root", "ButtonPause");
        Send("UI Root", "ButtonBackToLobby");
        Assert.True(RunUntil(() => Application.loadedLevelName == "Loddy" && Active("PanelLobbyMain"), 10));
        Assert.Equal(exp, User.Exp);
    }

    [Fact]
    public void J33_TimeUpWithTheScoreFarFromTheWeeksGoesThroughTheBonusRoundToStageClear()
    {
        using GameRun run = new GameRun(Server(4));
        StartLevel();
        Link(WaitForChain(3));
        Assert.True(RunUntil(() => Level.gameState == GameStateType.GST_TIMEUP, 5));
        Assert.True(Active("PanelTimes/timeup"));
        Assert.True(RunUntil(() => Level.gameState == GameStateType.GST_BONUSSTATE || Level.gameState == GameStateType.GST_ENDGAME, 4));
        // Without the WeekScore adjustment that PlayUntilTheContinueOffer makes, no continue offer
        // is shown.
        Assert.False(Active("PanelTimeOutProp"));
        int exp = User.Exp;
        Assert.True(RunUntil(() => Level.gameState == GameStateType.GST_ENDGAME, 15));
        Assert.True(RunUntil(() => PGameListener.Instance.LastGameScore == PGameListener.Instance.GameScore && PGameListener.Instance.GameScore > 0, 3));
        // Finishing a game clears the first-game guide flag.
        Assert.False(PGuideManager.IsFirstGame);
    }

    // The continue offer comes when the score, with the level's bonus, is 70-90 % of the week's.
    static void PlayUntilTheContinueOffer()
    {
        StartLevel();
        Link(WaitForChain(3));
        // The week's score follows the game's (hero hits still landing add to it) until the offer is decided.
        Assert.True(RunUntil(() =>
        {
            // Worked example: GameScore 135 with powerofscore 0 gives boosted 135 and WeekScore
            // (int)(168.75) = 168, a ratio of about 0.80, inside the 70-90 % window.
            float boosted = PGameListener.Instance.GameScore * (1f + Level.powerofscore / 1000f);
            // Written only when it differs, and checked again on each pass because hero hits
            // landing later still raise GameScore.
            if (PRoleManager.Instance.UserInfo.WeekScore != (int)(boosted / 0.8f)) PRoleManager.ModifyUserInfo(b => b.WeekScore = (int)(boosted / 0.8f));
            return Level.gameState == GameStateType.GST_GAMEENDBUY;
        }, 10));
        Assert.True(Active("PanelTimeOutProp"));
    }

    [Fact]
    public void J33_TheContinueBoughtWithDiamondsAddsTimeAndPlayGoesOn()
    {
        using GameRun run = new GameRun(Server(4));
        PlayUntilTheContinueOffer();
        int diamonds = User.Rmb, price = int.Parse(Text("PanelTimeOutProp/buy_btn/price"));
        float length = Level.gameTime;
        Send("PanelTimeOutProp", "ButtonBuyJewel");
        Assert.True(RunUntil(() => !Active("PanelTimeOutProp"), 3));
        Assert.Equal(diamonds - price, User.Rmb);
        // The continue adds 15 s to the level's length.
        Assert.Equal(length + 15, Level.gameTime);
        Assert.True(RunUntil(() => Level.gameState == GameStateType.GST_GAME, 4));
        // The board holds one area group per column when play resumes.
        Assert.Equal(Globals.areaWidthCount, Level.listAreaGroups.Length);
        Assert.Equal(GameStateType.GST_GAME, Level.gameState);
    }

    [Fact]
    public void J33_TheContinueRefusedGoesToTheBonusRoundAndOnToStageClear()
    {
        using GameRun run = new GameRun(Server(4));
        PlayUntilTheContinueOffer();
        Send("PanelTimeOutProp", "ButtonClosePanel");
        Assert.False(Active("PanelTimeOutProp"));
        // Closing the offer changes the state at once, with no frames run in between.
        Assert.True(Level.gameState == GameStateType.GST_BONUSSTATE || Level.gameState == GameStateType.GST_ENDGAME);
        Assert.True(RunUntil(() => Level.gameState == GameStateType.GST_ENDGAME, 15));
        Assert.True(RunUntil(() => PGameListener.Instance.LastGameScore == PGameListener.Instance.GameScore, 3));
    }
}
