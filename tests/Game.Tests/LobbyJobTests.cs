/*
 * Drives the lobby the way a player would, through xunit tests. Each test builds a GameRun, logs
 * in, then sends UI messages to GameObjects found by path and advances frames with RunUntil until
 * the expected panels, labels or manager state appear. Shared helpers open the mail box, accept
 * mail items, close the lobby pop-ups and invite friends. ServerWithCatalogue edits a copy of
 * catalogue.json so a test can change mission targets, invite milestones, hearts or recovery
 * times. Some tests call Boot a second time on the same run to log in again: statics are reset but
 * the Data folder and what the game saved there are kept. TestUser picks, through FB_TEST_USER,
 * which user the next login signs in.
 */
using System;
using System.IO;
using System.Linq;
using com.bravarex.pmg.proto.client;
using UnityEngine;
using Xunit;
using static GameRun;

/// <summary>
/// Every test shares the game's static state, which is why GameRun's assembly attribute turns off
/// parallel test runs.
/// </summary>
public class LobbyJobTests
{
    // The Facebook stand-in signs in the test user named by FB_TEST_USER: 100003 (level 4) meets no notice, intro or mission pop-up.
    sealed class TestUser : IDisposable
    {
        /// <summary>
        /// The variable is process-wide, so it affects every later Boot until Dispose. When
        /// TestUser is declared before the GameRun, it is disposed after the run, because using
        /// declarations dispose in reverse order.
        /// </summary>
        public TestUser(string id) { Environment.SetEnvironmentVariable("FB_TEST_USER", id); }
        /// <summary>
        /// Setting it to null removes the variable, so later tests sign in the default user again.
        /// </summary>
        public void Dispose() { Environment.SetEnvironmentVariable("FB_TEST_USER", null); }
    }

    /// <summary>
    /// Looks the parent up again on each call, so rows the game rebuilds are picked up. A parent
    /// that Find cannot return throws NullReferenceException instead of giving an empty array.
    /// </summary>
    static T[] Rows<T>(string parent) where T : Component => GameObject.Find(parent).GetComponentsInChildren<T>();

    static void CloseWeekRanking()
    {
        // For user 100003, the week ranking is the only lobby pop-up, so one close reaches the
        // plain lobby.
        Assert.True(RunUntil(() => Active("PanelWeekRanking"), 3));
        Send("PanelWeekRanking", "ButtonClosePanel");
    }

    // The lobby's pop-up chain (notices, intros, week ranking, mission info) closed one by one as the player does.
    static void CloseLobbyPopups()
    {
        // Each pass waits up to 1.5 s (and 90 frames) for any of the four pop-ups. The loop ends
        // only after a window in which none appears, so even a lobby with no pop-ups costs about
        // 1.5 s. Closing one pop-up may bring up the next, and the if-chain decides which one is
        // closed first when several are open.
        while (RunUntil(() => Active("PanelNotice") || Active("PanelIntroduce") || Active("PanelWeekRanking") || Active("PanelInfo"), 1.5))
        {
            if (Active("PanelNotice")) Send("PanelNotice", "ButtonClosePanel");
            else if (Active("PanelIntroduce")) Send("PanelIntroduce", "ButtonOk");
            else if (Active("PanelWeekRanking")) Send("PanelWeekRanking", "ButtonClosePanel");
            else Send("PanelInfo", "ButtonOk");
        }
    }

    static PMailMessageItem[] OpenMail()
    {
        Send("PanelLobbyMain", "ButtonOpenMailMessage");
        // PanelWait still being shown means the mail request has not been answered, so rows are
        // read only after it is gone.
        Assert.True(RunUntil(() => Active("PanelMailMessage") && !Active("PanelWait"), 3));
        return Rows<PMailMessageItem>("PanelMailMessage/groups1/mailView");
    }

    // A mail item's button is answered after the confirm dialog's OK, the list then rebuilt with one message less.
    static void Accept(PMailMessageItem item, string handler)
    {
        // Counts under the whole PanelMailMessage rather than mailView, so the same query can be
        // repeated after the list is rebuilt.
        int before = Rows<PMailMessageItem>("PanelMailMessage").Length;
        // The handler name is a method on the item's component, reached through SendMessage; the
        // game answers with a confirm dialog, not the action itself.
        item.gameObject.SendMessage(handler);
        Assert.True(RunUntil(() => Active("PanelInfo"), 2));
        Send("PanelInfo", "ButtonOk");
        // Waits for both the request to end and the count to drop by one. For example, 4 rows
        // before means it waits for exactly 3.
        Assert.True(RunUntil(() => !Active("PanelWait") && Rows<PMailMessageItem>("PanelMailMessage").Length == before - 1, 3));
    }

    [Fact]
    public void J04_LobbyListsFriendsByWeekScoreWithMissionMailBadgeDaysLeftAndHearts()
    {
        using GameRun run = new GameRun(new GameServer());
        LogIn();
        // The add-friend row is checked as the signal that the friend list has finished building
        // before the rows are read.
        Assert.True(RunUntil(() => Active("PanelLobbyMain/rankingView/RankingAddFriend(Clone)"), 2));
        PRankingPanelItem[] rows = Rows<PRankingPanelItem>("PanelLobbyMain/rankingView");
        Assert.Equal(new[] { "David Evans", "Ben Carter", "Emma Fischer", "Anna Berg", "Clara Diaz" }, rows.Select(r => r.playerName.text));
        // Only the first three places use badge sprites; from the fourth on, the rank is shown as
        // a number in playerRankingLabel.
        Assert.Equal(new[] { "rank_no1", "rank_no2", "rank_no3" }, rows.Take(3).Select(r => r.playerRanking.spriteName));
        Assert.Equal("4", rows[3].playerRankingLabel.text);
        Assert.True(rows[3].signatureButton.gameObject.activeSelf && !rows[3].strengthButton.gameObject.activeSelf);
        Assert.True(rows[0].strengthButton.gameObject.activeSelf && !rows[0].signatureButton.gameObject.activeSelf);
        // Enumerating a Transform yields its child transforms in order, so Last() is the final
        // row: the add-friend row comes after all friends.
        Assert.EndsWith("RankingAddFriend(Clone)", GameObject.Find("PanelLobbyMain/rankingView").transform.Cast<Transform>().Last().name);

        PlayerMission.Builder mission = PRoleManager.Instance.Mission;
        // Built as "Num / Target"; for example Num 2 and Target 5 give "2 / 5".
        Assert.Equal(mission.Num + " / " + mission.Target, Text("PanelLobbyMain/progress"));
        Assert.Equal(PRoleManager.Instance.MissionProgress, GameObject.Find("PanelLobbyMain/missionSlider").GetComponent<UISlider>().sliderValue);
        Assert.Equal("4", Text("PanelLobbyMain/pushIcon/Number"));
        // Days left in the week, counting Monday as the first day. DayOfWeek puts Sunday at 0, so
        // (d + 6) % 7 gives Monday 0 through Sunday 6. For Wednesday (3): (3 + 6) % 7 = 2, and 7 -
        // 2 = 5.
        Assert.Equal((7 - ((int)DateTime.Now.DayOfWeek + 6) % 7).ToString(), Text("PanelLobbyMain/day"));
        // "+0" is what the heart timer shows when no heart is being recovered; J25 shows the mm:ss
        // countdown below five hearts.
        Assert.Equal("+0", Text("PanelRmbShop/StrengthItem/Time"));
        Assert.Equal("50", Text("PanelRmbShop/StrengthItem/FriendPoint"));
        Assert.All(Rows<UISprite>("PanelRmbShop/StrengthItem").Where(s => s.name.StartsWith("Heart")), s => Assert.True(s.enabled));
    }

    [Fact]
    public void J05_NoticeShowsTheActivityImageAndDontShowAgainIsKeptForTheNextLogin()
    {
        using GameRun run = new GameRun(new GameServer());
        LogIn();
        Assert.True(RunUntil(() => Active("PanelNotice/Clip/bmp"), 3));
        UITexture bmp = GameObject.Find("PanelNotice/Clip/bmp").GetComponent<UITexture>();
        Assert.Equal(8, bmp.mainTexture.width);
        Assert.Equal(new Vector3(8, 8, 1), bmp.transform.localScale);
        // The sprite name check below is how the checkbox shows its ticked state.
        Send("PanelNotice", "ButtonCheck");
        Assert.Equal(1, PlayerPrefs.GetInt("is_openActivity"));
        Assert.Equal("common_button06_down", GameObject.Find("PanelNotice/check").GetComponent<UISprite>().spriteName);

        // Statics are reset and the Login scene is reloaded, but Data is kept, so the setting
        // written by the tick must survive into the second login.
        run.Boot();
        LogIn();
        // Expects RunUntil to time out, so this waits the full 1.5 s for a notice that must never
        // appear.
        Assert.False(RunUntil(() => Active("PanelNotice"), 1.5));
    }

    [Fact]
    public void NoticeTickedTwiceIsShownAgainAndBelowLevelFiveNoneShows()
    {
        using GameRun run = new GameRun(new GameServer());
        LogIn();
        Assert.True(RunUntil(() => Active("PanelNotice"), 3));
        Send("PanelNotice", "ButtonCheck");
        // A second tick toggles the setting back to 0, and no "day" key is written either way.
        Send("PanelNotice", "ButtonCheck");
        Assert.Equal(0, PlayerPrefs.GetInt("is_openActivity"));
        Assert.False(PlayerPrefs.HasKey("day"));

        using TestUser clara = new TestUser("100003");
        run.Boot();
        LogIn();
        // Waiting for the week ranking proves the lobby's pop-up chain has already started, so a
        // missing notice is not just slow to show.
        Assert.True(RunUntil(() => Active("PanelWeekRanking"), 3));
        Assert.False(Active("PanelNotice"));
    }

    [Fact]
    public void J06_WeekRankingListsLastWeeksScoresWithBadgesForTheFirstThreeAndClosingClearsThem()
    {
        using TestUser clara = new TestUser("100003");
        using GameRun run = new GameRun(new GameServer());
        LogIn();
        Assert.True(RunUntil(() => Active("PanelWeekRanking/root/WeekRankingItem(Clone)"), 3));
        PWeekRankingItem[] rows = Rows<PWeekRankingItem>("PanelWeekRanking/root");
        Assert.Equal(new[] { "David Evans", "Ben Carter", "Emma Fischer", "Anna Berg", "Clara Diaz" }, rows.Select(r => r.playerName.text));
        Assert.Equal(new[] { "67500", "48750", "38250", "31500", "13500" }, rows.Select(r => r.playerScore.text));
        Assert.Equal(new[] { "rank_no1", "rank_no2", "rank_no3" }, rows.Take(3).Select(r => r.playerRank.spriteName));
        // Rows after the first three hide their rank badge object completely.
        Assert.All(rows.Skip(3), r => Assert.False(r.playerRank.gameObject.activeSelf));
        Send("PanelWeekRanking", "ButtonClosePanel");
        Assert.False(Active("PanelWeekRanking"));
        // Closing the panel also clears the list the role manager holds.
        Assert.Empty(PRoleManager.Instance.WeekRankList);
    }

    [Fact]
    public void J07_AcceptingMailUpdatesTheHeaderRebuildsTheListAndLowersTheCount()
    {
        using TestUser clara = new TestUser("100003");
        using GameRun run = new GameRun(new GameServer());
        LogIn();
        CloseWeekRanking();
        PMailMessageItem[] mail = OpenMail();
        // Single requires each item to show exactly one of its four buttons. The expected order
        // also means mail[0] is answered by AcceptHeart and mail[3] by AcceptCard, as the next
        // test relies on.
        Assert.Equal(new[] { "buttonS", "buttonG", "buttonD", "buttonC" },
            mail.Select(m => new[] { m.buttonS, m.buttonG, m.buttonD, m.buttonC }.Single(b => b.gameObject.activeSelf).name));
        Assert.Equal("Emma Fischer sent you a heart.", mail[0].info.text);

        Accept(mail[0], "AcceptHeart");
        // The heart timer label takes "+1" once the accepted heart has been added.
        Assert.True(RunUntil(() => Text("PanelRmbShop/StrengthItem/Time") == "+1", 1.5));
        // Each accepted mail lowers NewMailNum by one.
        Assert.Equal(3, PRoleManager.Instance.NewMailNum);
        // The list is rebuilt after each accept, so the first row is queried again rather than
        // taken from the earlier array.
        Accept(Rows<PMailMessageItem>("PanelMailMessage")[0], "AcceptGold");
        Assert.Equal("5500", Text("PanelRmbShop/Gold/Number"));
        Accept(Rows<PMailMessageItem>("PanelMailMessage")[0], "AcceptDiamond");
        Assert.Equal("25", Text("PanelRmbShop/Diamond/Number"));
        Assert.Equal(1, PRoleManager.Instance.NewMailNum);
    }

    [Fact]
    public void AcceptingACardLeavesNoWaitPanelAndAcceptAllEmptiesTheBox()
    {
        using TestUser clara = new TestUser("100003");
        using GameRun run = new GameRun(new GameServer());
        LogIn();
        CloseWeekRanking();
        PMailMessageItem[] mail = OpenMail();
        // Accepting a card goes through the same confirm dialog, and Accept already checks that
        // PanelWait is gone.
        Accept(mail[3], "AcceptCard");

        // Accept-all also asks for confirmation first.
        Send("PanelMailMessage", "AcceptAllMessage");
        Assert.True(RunUntil(() => Active("PanelInfo"), 2));
        Send("PanelInfo", "ButtonOk");
        // An empty box switches to groups2 and hides groups1, the list group.
        Assert.True(RunUntil(() => Active("PanelMailMessage/groups2"), 3));
        Assert.False(Active("PanelMailMessage/groups1") || Active("PanelWait"));
        Assert.Equal("25", Text("PanelRmbShop/Diamond/Number"));
        Assert.Equal(0, PRoleManager.Instance.NewMailNum);
    }

    [Fact]
    public void J08_HeartToAFriendStartsItsCountdownSignatureIsSavedAndARowAsksForTheProfile()
    {
        using TestUser clara = new TestUser("100003");
        using GameRun run = new GameRun(new GameServer());
        LogIn();
        CloseWeekRanking();
        PRankingPanelItem[] rows = Rows<PRankingPanelItem>("PanelLobbyMain/rankingView");
        // Sends a heart to the top friend through that row's own handler, which asks for
        // confirmation like mail does.
        rows[0].gameObject.SendMessage("SendStrength");
        Assert.True(RunUntil(() => Active("PanelInfo"), 2));
        Send("PanelInfo", "ButtonOk");
        // Success shows both the row's countdown and a higher friend-point total.
        Assert.True(RunUntil(() => rows[0].timespan.gameObject.activeSelf && Text("PanelRmbShop/StrengthItem/FriendPoint") == "60", 3));
        Assert.False(rows[0].strengthButton.gameObject.activeSelf);
        // An hour away shows 01:00:00, under an hour mm:ss.
        Assert.True(RunUntil(() => System.Text.RegularExpressions.Regex.IsMatch(rows[0].timespan.GetComponent<UILabel>().text, "^59:[0-5][0-9]$"), 2.5),
            rows[0].timespan.GetComponent<UILabel>().text);

        // Single also asserts that exactly one row belongs to the signed-in player.
        PRankingPanelItem self = rows.Single(r => r.isSelf);
        self.gameObject.SendMessage("ButtonActiveInput");
        // OnInput is sent with the whole string, as typed characters.
        self.playerSignature.gameObject.SendMessage("OnInput", "Hi all");
        self.playerSignature.Submit();
        // Clicking another row while the signature save is still pending shows PanelWait instead
        // of that friend's profile.
        rows[1].gameObject.SendMessage("ButtonClickEvent");
        Assert.Equal("PanelWait", PPanelContainerBase.Instance.CurrentPanelData("panelName"));
        Assert.True(RunUntil(() => !Active("PanelWait"), 2));
        Assert.Equal("Hi all", PRoleManager.Instance.UserInfo.Signature);
        self.gameObject.SendMessage("ButtonActiveInput");
        // Six backspaces erase the six characters of "Hi all", leaving an empty signature.
        self.playerSignature.gameObject.SendMessage("OnInput", "\b\b\b\b\b\b");
        self.playerSignature.Submit();
        Assert.True(RunUntil(() => !Active("PanelWait"), 2));
        // An empty signature is saved and shown as "nothing".
        Assert.Equal("nothing", PRoleManager.Instance.UserInfo.Signature);
        Assert.Equal("nothing", self.playerSignature.text);

        // Once the save has finished, the same click opens the profile, with the clicked row's
        // entry as its data.
        rows[1].gameObject.SendMessage("ButtonClickEvent");
        Assert.Equal("PanelProfile", PPanelContainerBase.Instance.CurrentPanelData("panelName"));
        Assert.Equal("Ben Carter", ((RankListItem)PPanelContainerBase.Instance.CurrentPanelData("PanelProfile")).NickName);
        Assert.Equal(false, PPanelContainerBase.Instance.CurrentPanelData("PanelProfileSelf"));
    }

    // A server whose catalogue is the shipped one with texts replaced, pairs of old and new (an edited copy, as a run would pass it).
    static GameServer ServerWithCatalogue(params string[] fromTo)
    {
        // Reads the catalogue shipped next to the test binaries; the original file is never
        // written.
        string text = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "catalogue.json"));
        // Arguments come in pairs of old and new text, so an odd count indexes past the end.
        for (int i = 0; i < fromTo.Length; i += 2)
        {
            // Failing here catches a catalogue change that would otherwise turn the replacement
            // into a silent no-op.
            Assert.Contains(fromTo[i], text);
            // Replace changes every occurrence, not just the first.
            text = text.Replace(fromTo[i], fromTo[i + 1]);
        }
        // Each call writes its copy to its own new temp folder, so runs do not share an edited
        // catalogue.
        string copy = Path.Combine(Directory.CreateTempSubdirectory("catalogue").FullName, "catalogue.json");
        File.WriteAllText(copy, text);
        return new GameServer(catalogue: copy);
    }

    static void Invite(string name)
    {
        // Single requires exactly one invite row with that name.
        Rows<PInviteItem>("PanelInviteFriend/grid").Single(i => i.playerName.text == name).gameObject.SendMessage("ButtonInvite");
        // The invite's result dialog counts only once its request has finished.
        Assert.True(RunUntil(() => Active("PanelInfo") && !Active("PanelWait"), 3));
    }

    static void OkAndRefresh(int rows)
    {
        Send("PanelInfo", "ButtonOk");
        // An invited friend leaves the grid, so the expected row count is one fewer than before
        // the invite.
        Assert.True(RunUntil(() => !Active("PanelWait") && !Active("PanelInfo") && Rows<PInviteItem>("PanelInviteFriend/grid").Length == rows, 3));
    }

    [Fact]
    public void J09_InvitingFriendsGivesGoldThenTheMilestoneMonsterAndAFriendInvitedByAnotherGivesNothing()
    {
        using GameRun run = new GameRun(ServerWithCatalogue("{\"num\": 10, \"animal\": 201}", "{\"num\": 2, \"animal\": 201}"));
        LogIn();
        CloseLobbyPopups();
        Send("PanelLobbyMain", "ButtonInvite");
        Assert.True(RunUntil(() => Active("PanelInviteFriend") && !Active("PanelWait"), 3));
        Assert.Equal(new[] { "Ben Carter", "Clara Diaz", "David Evans", "Emma Fischer", "Finn Gray" }, Rows<PInviteItem>("PanelInviteFriend/grid").Select(i => i.playerName.text));
        Assert.Equal(new[] { "00201", "00301", "00102" }, new[] { 1, 2, 3 }.Select(n => GameObject.Find("PanelInviteFriend/Animal" + n).GetComponent<UISprite>().spriteName));
        // The counter still reads against 10 with the edited catalogue.
        Assert.Equal("0 / 10", Text("PanelInviteFriend/label"));

        Invite("Ben Carter");
        Assert.Equal("Invitation sent! You got a gold reward.", Text("PanelInfo/_contentLabel"));
        OkAndRefresh(4);
        // The first invite adds 100 gold to the 5000 balance.
        Assert.Equal("5100", Text("PanelRmbShop/Gold/Number"));
        Assert.Equal("1 / 10", Text("PanelInviteFriend/label"));

        // This second invite reaches the edited milestone: after the OK comes the monster pop-up,
        // and the grid shrinks to three rows.
        Invite("Clara Diaz");
        Send("PanelInfo", "ButtonOk");
        Assert.True(RunUntil(() => Active("PanelGetAnimalInfo"), 2));
        Assert.Equal("00201", GameObject.Find("PanelGetAnimalInfo/sprite").GetComponent<UISprite>().spriteName);
        Send("PanelGetAnimalInfo", "ButtonOk");
        Assert.True(RunUntil(() => !Active("PanelWait") && Rows<PInviteItem>("PanelInviteFriend/grid").Length == 3, 3));
        // ButtonGetAnimal2 opens the hero panel for the second reward animal, the 00301 sprite
        // shown in the grid header.
        Send("PanelInviteFriend", "ButtonGetAnimal2");
        Assert.Equal("PanelHeroInfo", PPanelContainerBase.Instance.CurrentPanelData("panelName"));
        Assert.Equal("00301", ((PlayerAnimal)PPanelContainerBase.Instance.CurrentPanelData("PlayAnimal")).ResouceName);

        using TestUser clara = new TestUser("100003");
        // Signs in user 100003 on the same server. That user's invite of a friend the first user
        // already invited is refused, the list is refreshed, and neither the gold nor the count
        // changes.
        run.Boot();
        LogIn();
        CloseWeekRanking();
        Send("PanelLobbyMain", "ButtonInvite");
        Assert.True(RunUntil(() => Active("PanelInviteFriend") && !Active("PanelWait"), 3));
        Invite("Ben Carter");
        Assert.Equal("That could not be done. The list will now be refreshed.", Text("PanelInfo/_contentLabel"));
        OkAndRefresh(4);
        Assert.Equal("0 / 10", Text("PanelInviteFriend/label"));
        Assert.Equal("5000", Text("PanelRmbShop/Gold/Number"));
    }

    [Fact]
    public void BatchInviteFromTheBoosterScreenPaysOnceADayAndCountsDownToMidnight()
    {
        using GameRun run = new GameRun(new GameServer());
        LogIn();
        CloseLobbyPopups();
        Send("PanelLobbyMain", "ButtonPanelLobbyMain");
        Assert.True(RunUntil(() => Active("PanelSelectItem") && !Active("PanelWait"), 3));
        // No invite countdown is shown before today's batch invite.
        Assert.False(Active("PanelSelectItem/invitetimespan"));
        Send("PanelSelectItem", "ButtonInvite");
        Assert.True(RunUntil(() => Text("PanelRmbShop/StrengthItem/FriendPoint") == "75", 2));
        // After a paid invite, the button is disabled until the countdown ends.
        Assert.False(GameObject.Find("PanelSelectItem/buttoninvite").GetComponent<UIImageButton>().Enable);
        // Time left until the next local midnight, taken right after the invite, to compare with
        // the countdown label.
        TimeSpan left = DateTime.Today.AddDays(1) - DateTime.Now;
        Assert.True(RunUntil(() => Text("PanelSelectItem/invitetimespan") != "", 1.5));
        string shown = Text("PanelSelectItem/invitetimespan");
        // Under an hour the label is mm:ss, five characters long. "00:" is prefixed so that
        // TimeSpan.Parse does not read it as hours and minutes; for example "42:10" becomes
        // "00:42:10". Up to 3 s of difference is allowed for frame timing.
        Assert.InRange((left - TimeSpan.Parse(shown.Length == 5 ? "00:" + shown : shown)).TotalSeconds, -3, 3);

        Send("PanelSelectItem", "ButtonInvite");
        // A second press on the same day must leave the friend points at 75 for a full second.
        Assert.False(RunUntil(() => Text("PanelRmbShop/StrengthItem/FriendPoint") != "75", 1));
    }

    static string MissionText()
    {
        // With the mission button, the answer comes as a PanelInfo dialog whose text is returned.
        Send("PanelLobbyMain", "ButtonMission");
        Assert.True(RunUntil(() => Active("PanelInfo"), 2));
        return Text("PanelInfo/_contentLabel");
    }

    [Fact]
    public void J10_FinishedMissionShowsClearThenAfterTheGameThePanelWhoseRewardAsksForTheLuckySpin()
    {
        using TestUser ben = new TestUser("100002");
        using GameRun run = new GameRun(ServerWithCatalogue("{\"id\": 1, \"target\": 3}, {\"id\": 3, \"target\": 20}, {\"id\": 6, \"target\": 2000}", "{\"id\": 1, \"target\": 0}"));
        LogIn();
        CloseLobbyPopups();
        Assert.Equal("Mission complete! Come back tomorrow for a new mission.", MissionText());
        Send("PanelInfo", "ButtonOk");

        // The game's end as PPanelContainerGame takes it: StageClear carries the achieved mission.
        int error = int.MinValue;
        // The error code starts at int.MinValue, meaning no answer yet. The response is parsed
        // only when the error is 0, so a failure leaves clear null.
        StageClearResponse clear = null;
        PNetManager.Instance.SendMessage("StageClear", new RpcCallback((e, r) => { error = e; clear = e == 0 ? StageClearResponse.ParseFrom(r[0]) : null; }),
            StageClearRequest.CreateBuilder().SetUserId(PRoleManager.Instance.UserInfo.Id).SetScore(1000).SetGold(100).SetLastMonsterSeq(1).Build());
        // RunUntil advances frames until the StageClear answer arrives.
        Assert.True(RunUntil(() => error == 0, 5));
        // Copies what the game scene does with the answer before returning to the lobby.
        PRoleManager.Instance.Mission = clear.Mission.ToBuilder();
        PRoleManager.Instance.isMissionFinish = PRoleManager.Instance.Mission.IsAchieve > 0;
        PSceneManager.OpenLobbyScene();
        Assert.True(RunUntil(() => Application.loadedLevelName == "Loddy" && Active("PanelDailyMisson"), 10));
        // The lobby resets the finished flag once the daily-mission panel has been opened.
        Assert.False(PRoleManager.Instance.isMissionFinish);

        Send("PanelDailyMisson", "ButtonReward");
        Assert.True(RunUntil(() => "PanelLucky".Equals(PPanelContainerBase.Instance.CurrentPanelData("panelName")), 3));
        // A nonzero offset shows that the lucky-spin data was fetched before the panel opened.
        Assert.NotEqual(0, ((LottoOffsetResponse)PPanelContainerBase.Instance.CurrentPanelData("LuckyData")).Offset);
    }

    [Fact]
    public void MissionButtonBelowLevelSevenTellsWhenItOpensAndAnUnstartedMissionIsDescribed()
    {
        using GameRun run = new GameRun(new GameServer());
        LogIn();
        CloseLobbyPopups();
        // The default user is below level 7, so the mission button only tells when missions open.
        Assert.Equal("Daily missions open at level 7.", MissionText());

        using TestUser ben = new TestUser("100002");
        run.Boot();
        LogIn();
        // Waiting for the notice first makes sure the lobby pop-up chain has started before
        // CloseLobbyPopups looks for its quiet window.
        Assert.True(RunUntil(() => Active("PanelNotice"), 3));
        CloseLobbyPopups();
        PlayerMission.Builder mission = PRoleManager.Instance.Mission;
        // The description has to mention the mission's target number.
        Assert.Contains(mission.Target.ToString(), MissionText());
        Assert.Equal("Mission", Text("PanelInfo/_titleLabel"));
        Assert.Equal(mission.ResourceName, GameObject.Find("PanelInfo/_actorSprite").GetComponent<UISprite>().spriteName);
    }

    [Fact]
    public void J25_BelowFiveHeartsTheCountdownRunsAndTheServerAddsTheHeartWhenDue()
    {
        using TestUser clara = new TestUser("100003");
        using GameRun run = new GameRun(ServerWithCatalogue("\"heart\": 5, \"animal\": 101", "\"heart\": 4, \"animal\": 101", "\"heartRecoverSeconds\": 480", "\"heartRecoverSeconds\": 8"));
        LogIn();
        Assert.Equal(4, PRoleManager.Instance.Heart.Heart);
        Assert.True(RunUntil(() => Text("PanelRmbShop/StrengthItem/Time") != "", 1.5));
        // The countdown starts at no more than 8 s and is shown as mm:ss.
        Assert.Matches("^00:0[0-8]$", Text("PanelRmbShop/StrengthItem/Time"));
        UISprite[] hearts = Rows<UISprite>("PanelRmbShop/StrengthItem").Where(h => h.name.StartsWith("Heart")).ToArray();
        Assert.Equal(new[] { true, true, true, true, false }, hearts.Select(h => h.enabled));

        // Allows 11 s: the 8 s recovery plus time for the server to add the heart and the label to
        // return to "+0".
        Assert.True(RunUntil(() => PRoleManager.Instance.Heart.Heart == 5 && Text("PanelRmbShop/StrengthItem/Time") == "+0", 11));
        // Checks the same sprite objects captured before, now with all five enabled.
        Assert.All(hearts, h => Assert.True(h.enabled));
    }

    [Fact]
    public void J38_ClientBelowTheServersMinimumVersionIsSentToTheUpdatePage()
    {
        using GameRun run = new GameRun(new GameServer { MinVersion = "1.2.0" });
        // The steps of LogIn are done by hand because this login must stop at the update dialog
        // instead of reaching the lobby.
        Assert.True(RunUntil(() => Active("PanelAnnouncement"), 5));
        Send("PanelAnnouncement", "ButtonClose");
        Assert.True(RunUntil(() => Active("login_btn"), 3));
        Send("PanelLogin", "ButtonFaceBookLogin");
        Assert.True(RunUntil(() => Active("PanelInfo"), 5));
        Assert.Equal("A new version is available. Please update the game.", Text("PanelInfo/_contentLabel"));
        // Application.OpenURL is checked through what it writes to the console. Console output is
        // restored in finally so that later tests are not redirected.
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try { Send("PanelInfo", "ButtonOk"); }
        finally { Console.SetOut(console); }
        Assert.Contains("Application.OpenURL http://www.game-update.example/update.html", log.ToString());
        // After OK, the game stays on the Login scene.
        Assert.Equal("Login", Application.loadedLevelName);
    }

    [Fact]
    public void J38_MaintenanceStartedDuringPlayReturnsToLoginAndTheSameVersionPasses()
    {
        // The reference is kept so maintenance can be switched on after login.
        GameServer server = new GameServer { MinVersion = "1.0.0" };
        using GameRun run = new GameRun(server);
        LogIn();
        // Only the next request after the switch sees maintenance; opening the mail box supplies
        // that request.
        server.Maintenance = true;
        Send("PanelLobbyMain", "ButtonOpenMailMessage");
        Assert.True(RunUntil(() => Active("PanelInfo"), 5));
        Assert.Equal("The server is under maintenance. Please come back later.", Text("PanelInfo/_contentLabel"));
        Send("PanelInfo", "ButtonOk");
        Assert.True(RunUntil(() => Application.loadedLevelName == "Login" && Active("PanelLogin"), 5));
    }
}
