using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using static GameRun;
using static GameJobTests;

// J03: the new player (Finn Gray, 100006, unknown to the server) led by the guide from the lobby to a normal game.
public class NewPlayerJobTests : IDisposable
{
    public NewPlayerJobTests() => Environment.SetEnvironmentVariable("FB_TEST_USER", "100006");
    public void Dispose() => Environment.SetEnvironmentVariable("FB_TEST_USER", null);

    // The guide's intro with this text at this step, then its button.
    static void Ok(int text, int step, double read = 1)
    {
        Assert.True(RunUntil(() => PGuideManager.GuideIndex == step && Text("PanelIntroduce/info") == PLanguageManager.TextByKeyAndValue(text) && !Active("PanelWait"), 20), "intro " + text + " at step " + step);
        RunUntil(() => false, read);
        Send("PanelIntroduce", "ButtonOk");
        Engine.Frame();
    }

    static void GuideLink(GameStateType state, params (int x, int y)[] cells)
    {
        Assert.True(RunUntil(() => Level.gameState == state, 10));
        RunUntil(() => false, 1.5);
        Link(cells.Select(c => Cell(c.x, c.y)).ToList());
    }

    // The level's end as far as the lobby: the high-score panel if any, the battle result closed.
    static void EndGameToLobby()
    {
        Assert.True(RunUntil(() => Active("PanelRefreshScore") || Active("PanelBattleResult"), 30));
        if (Active("PanelRefreshScore")) Send("UI Root", "ButtonRefreshScoreOK");
        Assert.True(RunUntil(() => Active("PanelBattleResult") && !Active("PanelLastMonster"), 15));
        RunUntil(() => false, 1);
        Send("PanelBattleResult", "ButtonClose");
        Assert.True(RunUntil(() => Application.loadedLevelName == "Loddy" && Active("PanelLobbyMain"), 15));
    }

    [Fact]
    public void J03_TheGuideLeadsANewPlayerThroughStorehouseLottoEquipFirstGameFusionAndBoostersToANormalGame()
    {
        using GameRun run = new GameRun(Server(gameTime: 3));
        LogIn();
        if (RunUntil(() => Active("PanelWeekRanking"), 2)) Send("PanelWeekRanking", "ButtonClosePanel");
        Ok(77, 0);                      // lobby -> storehouse
        Ok(78, 1);                      // -> monster shop
        Ok(79, 2, 2.1);                 // -> one egg draw (the shop takes a draw 2 s after it opens)
        Ok(80, 3);                      // card shown -> shop closed
        Ok(80, 4);                      // storehouse -> slot 0
        Ok(81, 4);                      // first card equipped
        Ok(82, 6);                      // -> the first game
        Assert.True(RunUntil(() => Application.loadedLevelName == "Game", 10));
        Assert.True(PGuideManager.IsFirstGame);
        GuideLink(GameStateType.GST_GUIDE_STEP1, (0, 6), (1, 6), (2, 6));
        GuideLink(GameStateType.GST_GUIDE_STEP2, (0, 6), (0, 5), (1, 5), (2, 5));
        GuideLink(GameStateType.GST_GUIDE_STEP3, (3, 6), (4, 6), (5, 6), (5, 5), (4, 5), (3, 5), (3, 4));
        GuideLink(GameStateType.GST_GUIDE_STEP4, (3, 6));
        Assert.True(RunUntil(() => Level.gameState == GameStateType.GST_GAME, 10));
        EndGameToLobby();
        Assert.False(PGuideManager.IsFirstGame);

        Ok(77, 7);                      // lobby -> storehouse
        Ok(83, 8);                      // -> fusion
        Ok(84, 9);                      // -> main card picker
        Ok(81, 10);                     // first card is the main card
        Ok(85, 11);                     // -> cards to feed
        Ok(81, 12);                     // first card fed
        Ok(86, 13);                     // fuse
        Assert.True(RunUntil(() => Active("PanelMonsterLevelUp"), 20));
        Assert.Equal("2", Text("PanelMonsterLevelUp/level"));
        Ok(82, 14);                     // -> a game
        Assert.True(RunUntil(() => Application.loadedLevelName == "Game" && (Active("PanelFriendPower") || Active("PanelPushProp")), 10));
        if (Active("PanelFriendPower"))
        {
            RunUntil(() => false, 3.1);
            Send("PanelFriendPower", "ButtonOK");
        }
        Assert.True(RunUntil(() => Active("PanelPushProp"), 3));
        Send("UI Root", "ButtonCancelUseProp");
        EndGameToLobby();

        Ok(77, 15);                     // lobby -> boosters
        Ok(87, 16);
        Ok(87, 17);
        Ok(87, 18);
        Ok(82, 19);                     // -> start
        Assert.Equal(-1, PGuideManager.GuideIndex);
        Assert.True(RunUntil(() => Application.loadedLevelName == "Game" && (Active("PanelFriendPower") || Active("PanelPushProp")), 10));
    }

    // A player the server knows (exp above 0) skips the guide: its step is -1 and the lobby shows no intro.
    [Fact]
    public void APlayerWithExperienceSkipsTheGuide()
    {
        Environment.SetEnvironmentVariable("FB_TEST_USER", "100003");
        using GameRun run = new GameRun(new GameServer());
        LogIn();
        RunUntil(() => false, 1);
        Assert.Equal(-1, PGuideManager.GuideIndex);
        Assert.False(PGuideManager.IsFirstGame);
        Assert.False(Active("PanelIntroduce"));
    }
}
