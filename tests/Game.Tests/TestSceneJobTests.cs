/*
 * Xunit tests that start a game run on the "Test" scene, drive its panels by sending messages,
 * advance frames with RunUntil, and check which panels are active, which textures are loaded and
 * what is written to the console. Each test owns one GameRun in a using declaration, so the run is
 * disposed when the test ends. Some tests pass no server.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using static GameRun;

public class TestSceneJobTests
{
    /// <summary>
    /// GameObject.Find returns null for a missing path, so this throws rather than returning null
    /// when the object is absent; a null result means the object exists but has no texture.
    /// </summary>
    static Texture TextureOf(string path) => GameObject.Find(path).GetComponent<UITexture>().mainTexture;

    // What the game logs while the action runs (the stand-ins print to the console), the frames run until it holds the text.
    static string Logged(Action action, string until = "")
    {
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        // With the default empty text, Contains is true at once, so no frames are waited for.
        // RunUntil's result is ignored: if the text never appears, the log is still returned and
        // the caller's assertion fails instead.
        try { action(); RunUntil(() => log.ToString().Contains(until), 3); }
        finally { Console.SetOut(console); }
        return log.ToString();
    }

    [Fact]
    public void J40_TestSceneSwitchesPanelsLoadsItsTexturesAndReloads()
    {
        using GameRun run = new GameRun(new GameServer(), "Test");
        Assert.True(RunUntil(() => TextureOf("TestResource/texture") != null && TextureOf("TestResource/texture2") != null, 5));
        // Assert.Equal compares sequences, so the panel's texture order matters as well as the
        // names.
        Assert.Equal(new[] { "00703", "00702", "00701", "00903", "00902" },
            GameObject.Find("TexturePanel").GetComponent<UITexturePanelTest>().textures.Select(t => t.mainTexture.name));
        Assert.True(Active("Panels/PanelMain"));

        // Panel switching is checked straight after Send, with no frames run.
        Send("PanelMain", "GotoA");
        Assert.True(Active("Panels/PanelA") && !Active("Panels/PanelMain"));
        // The tint is not set on the switch itself, so frames are run for up to one unit.
        Assert.True(RunUntil(() => GameObject.Find("PanelA").GetComponent<UITexture>().color == new Color(1, 0, 0, 1), 1));
        Send("PanelA", "Back");
        Assert.True(Active("Panels/PanelMain") && !Active("Panels/PanelA"));

        Send("PanelMain", "GotoB");
        Assert.True(RunUntil(() => TextureOf("PanelMain/_texture") != null, 5));

        Send("PanelMain", "LoadScene");
        // The condition is never true, so this runs frames for the whole period to let the reload
        // happen.
        RunUntil(() => false, 0.1);
        Assert.Null(TextureOf("PanelMain/_texture"));
        Assert.NotNull(TextureOf("TestResource/texture"));
        Send("PanelMain", "GotoA");
        Assert.True(Active("Panels/PanelA") && !Active("Panels/PanelMain"));
    }

    [Fact]
    public void FacebookButtonsAnswerNothingSignedOutAndFeedThePickedFriendSignedIn()
    {
        using GameRun run = new GameRun(null, "Test");
        UIPopupList popup = GameObject.Find("PanelTest/_popupList").GetComponent<UIPopupList>();
        Assert.Contains("RequestFriends Error:not signed in", Logged(() => Send("PanelTest", "ButtonFriend")));
        Assert.Empty(popup.items);

        Send("PanelTest", "ButtonLogin");
        Send("PanelTest", "ButtonFriend");
        // Each item is a name joined to an id with '+'. Id 100001, which posts the feed on the
        // next line, is not in the list.
        Assert.Equal(new[] { "Ben Carter+100002", "Clara Diaz+100003", "David Evans+100004", "Emma Fischer+100005", "Finn Gray+100006" }, popup.items);
        Assert.Contains("100001 posted 100001_", Logged(() => Send("PanelTest", "ButtonFeed")));
        // Picking an item changes the feed's target from 100001 to 100003.
        GameObject.Find("PanelTest/_popupList").SendMessage("OnItemClick", "Clara Diaz+100003");
        Assert.Contains("100001 posted 100003_", Logged(() => Send("PanelTest", "ButtonFeed")));

        Send("PanelTest", "ButtonLogout");
        Assert.Contains("RequestUserInfo(UserId:me) Error:not signed in", Logged(() => Send("PanelTest", "ButtonInfo")));
        // The login answer arrives later, so the capture waits for its text.
        Assert.Contains("LoginResponse : ESRS_Ok", Logged(() => Send("PanelTest", "ButtonLogin"), "LoginResponse"));
    }

    [Fact]
    public void StoreTestPurchaseIsAnsweredUnpaid()
    {
        using GameRun run = new GameRun(null, "Test");
        string log = Logged(() => Send("PanelTest", "ButtonIOSIAP"), "Product Response");
        Assert.Contains("Product Response...Status:ESS_ERROR", log);
    }

    [Fact]
    public void ImagesThatCannotBeFetchedLeaveTheirTexturesBlank()
    {
        using GameRun run = new GameRun(null, "Test");
        // The action is empty, so this only waits until the last image fetch has failed.
        string log = Logged(() => { }, "avatar/180/0.jpg erro");
        Assert.Contains("Load Resource form http://images.example/photo/middle.jpg erro", log);
        Assert.Null(TextureOf("TestResource/texture"));
        Assert.Null(TextureOf("TestResource/texture2"));
        Send("PanelMain", "GotoB");
        // No texture appears within half a unit.
        Assert.False(RunUntil(() => TextureOf("PanelMain/_texture") != null, 0.5));
        Assert.NotNull(TextureOf("TexturePanel/Texture0"));
    }
}
