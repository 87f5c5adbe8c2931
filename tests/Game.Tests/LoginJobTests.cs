/*
 * Tests the Login scene and the client's RPC layer: the announcement list, Facebook login with the
 * user id and token saved to game.txt, a server that is missing or never answers, a second login
 * from elsewhere, the ClientRpc timeout, and the server picker. Most tests drive a GameRun. Raw
 * TcpListeners that accept connections but never reply act as silent servers, and a ClientRpc
 * outside the game only advances when its Update is called.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using com.bravarex.pmg.proto.client;
using UnityEngine;
using Xunit;
using static GameRun;

public class LoginJobTests
{
    /// <summary>
    /// Group 1 captures the saved numeric user id and group 2 the token. \s* lets the fields be
    /// separated by spaces or line breaks.
    /// </summary>
    static readonly Regex SavedUser = new Regex("userInfo \\{\\s*id: (\\d+)\\s*token: \"(\\w+)\"");

    [Fact]
    public void J01_FacebookLoginOpensTheLobbyWithThePlayersBalancesAndFindsThePlayerAgainNextRun()
    {
        using GameRun run = new GameRun(new GameServer());
        LogIn();
        Assert.True(RunUntil(() => Text("PanelRmbShop/Rank/Number") != "", 2));
        Assert.Equal(new[] { "20", "5000", "6" }, new[] { "Diamond", "Gold", "Rank" }.Select(n => Text("PanelRmbShop/" + n + "/Number")));
        // The config text is passed as the failure message, so a mismatch shows what was actually
        // saved.
        Match first = SavedUser.Match(run.Config);
        Assert.True(first.Success, run.Config);

        // Logging in again must keep the same user id but get a new token.
        run.Boot();
        LogIn();
        Match second = SavedUser.Match(run.Config);
        Assert.Equal(first.Groups[1].Value, second.Groups[1].Value);
        Assert.NotEqual(first.Groups[2].Value, second.Groups[2].Value);
    }

    [Fact]
    public void J02_AnnouncementsAreListedAndClosingThemShowsTheLoginButton()
    {
        using GameRun run = new GameRun(new GameServer());
        Assert.True(RunUntil(() => Active("PanelAnnouncement/grid/AnnouncementItem(Clone)"), 5));
        // The login button stays hidden while announcements are shown.
        Assert.False(Active("login_btn"));
        Assert.Equal(new[] { "Welcome to the monster world!", "Daily missions" },
            GameObject.Find("PanelAnnouncement").GetComponentsInChildren<PAnnouncementItem>().Select(i => i.transform.Find("title").GetComponent<UILabel>().text));
        Send("PanelAnnouncement", "ButtonClose");
        Assert.True(RunUntil(() => Active("login_btn"), 3));
        Assert.False(Active("PanelAnnouncement"));
    }

    [Fact]
    public void AnnouncementServerThatNeverAnswersGivesWayToLoginAfterEightSeconds()
    {
        // Binds loopback port 80 and never answers, so the announcement request connects and then
        // hangs until the game gives up.
        TcpListener silent = new TcpListener(IPAddress.Loopback, 80);
        silent.Start();
        try
        {
            using GameRun run = new GameRun(null);
            // For the first 8 s only the wait panel is shown; after that, the login button must
            // follow within 5 more seconds.
            Assert.False(RunUntil(() => Active("login_btn"), 8));
            Assert.True(Active("PanelWait"));
            Assert.True(RunUntil(() => Active("login_btn"), 5));
            Assert.False(Active("PanelWait") || Active("PanelAnnouncement"));
        }
        finally { silent.Stop(); }
    }

    [Fact]
    public void J38_WithoutServerAnnouncementsAreSkippedAndLoginEndsInLostConnectionThenLoginAgain()
    {
        using GameRun run = new GameRun(null);
        Assert.True(RunUntil(() => Active("login_btn"), 5));
        Assert.False(Active("PanelAnnouncement"));
        Send("PanelLogin", "ButtonFaceBookLogin");
        Assert.True(RunUntil(() => Active("PanelInfo"), 5));
        Assert.Equal("The connection to the server was lost. Please log in again.", Text("PanelInfo/_contentLabel"));
        Send("PanelInfo", "ButtonOk");
        Assert.True(RunUntil(() => Application.loadedLevelName == "Login" && Active("login_btn"), 3));
        Assert.False(Active("PanelInfo"));
    }

    [Fact]
    public void J38_LoginOnAnotherDeviceMakesTheFirstSessionStaleAndSendsItBackToLogin()
    {
        using GameRun run = new GameRun(new GameServer());
        LogIn();
        // The result is ignored; this only gives a notice time to appear before the second login.
        RunUntil(() => Active("PanelNotice"), 2);
        ClientRpc other = new ClientRpc("localhost", 9000);
        int error = int.MinValue;
        UserLoginResponse answer = null;
        // Signs in the same account from a second ClientRpc on port 9000, with a 5 s timeout.
        other.RequestRpc("UserLogin", 5, (e, r) => { error = e; answer = e == 0 ? UserLoginResponse.ParseFrom(r[0]) : null; },
            UserLoginRequest.CreateBuilder().SetFacebookId("100001").SetToken("other-device").SetNickName("Anna Berg")
                .SetDeviceType(PGameManager.DeviceType).SetEmail("anna.berg@example.com").SetDeviceId("").Build());
        // This client is advanced only by its own Update, so each frame also moves it forward by
        // 1/60 s.
        Assert.True(RunUntil(() => { other.Update(1 / 60.0); return error != int.MinValue; }, 5));
        Assert.Equal(0, error);
        Assert.Equal(SavedUser.Match(run.Config).Groups[1].Value, answer.UserInfo.Id.ToString());

        // The first session's next request is the one told that its login has been replaced.
        Send("PanelLobbyMain", "ButtonOpenMailMessage");
        Assert.True(RunUntil(() => Active("PanelInfo"), 5));
        Assert.Equal("Your account was logged in on another device.", Text("PanelInfo/_contentLabel"));
        Send("PanelInfo", "ButtonOk");
        Assert.True(RunUntil(() => Application.loadedLevelName == "Login" && Active("login_btn"), 5));
    }

    [Fact]
    public void RpcWithoutReplyIsAnsweredMinusOneOnceItsTimeoutHasPassed()
    {
        // Port 0 lets the system pick a free port, which is then read back from LocalEndpoint.
        TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
        silent.Start();
        try
        {
            ClientRpc rpc = new ClientRpc("localhost", ((IPEndPoint)silent.LocalEndpoint).Port);
            List<int> errors = new List<int>();
            rpc.RequestRpc("UserLogin", 0.05, (e, r) => errors.Add(e), UserLoginRequest.CreateBuilder().SetFacebookId("100001").Build());
            rpc.Update(0.03);
            // After 0.03 s, the 0.05 s timeout has not passed yet.
            Assert.Empty(errors);
            rpc.Update(0.03);
            rpc.Update(0.03);
            // The second Update brings the total to 0.06 s and fires the callback with -1. The
            // third call shows it is not fired again.
            Assert.Equal(new[] { -1 }, errors);
        }
        finally { silent.Stop(); }
    }

    [Fact]
    public void J39_ServerPickerSavesTheChosenHostAndOpensLogin()
    {
        using GameRun run = new GameRun(null, "Server");
        // Lets at least one frame run so the Server scene's objects are live before messages are
        // sent.
        RunUntil(() => Time.frameCount > 0, 1);
        Send("HostList", "OnItemClick", "localhost:9000");
        Assert.Equal("localhost:9000", Text("PanelIp/Host"));
        Send("PanelIp", "ButtonGo");
        Assert.True(RunUntil(() => Application.loadedLevelName == "Login" && Active("PanelLogin"), 3));
        // The chosen host is saved to game.txt under serverInfo.
        Assert.Matches("serverInfo \\{\\s*hostAndPort: \"localhost:9000\"", run.Config);
    }
}
