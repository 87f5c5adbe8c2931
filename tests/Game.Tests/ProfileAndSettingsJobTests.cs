/*
 * Checks the lobby's leaderboard profiles, monster lists, activity monsters, settings, language
 * choice and skill help through a GameRun over a new GameServer. Each test logs in, reaches a
 * panel by sending button messages, and polls labels, sprites and panel activity, using the shared
 * lookups Row, Sprite and Items. The settings and language tests restart or reload the game and
 * check what survives, reading run.Config for the stored language. Only one test sets
 * FB_TEST_USER, and it clears the variable in a finally block because this class has no Dispose.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static GameRun;

public class ProfileAndSettingsJobTests
{
    // The leaderboard rows are added in the lobby panel's Start.
    static GameObject Row(string player)
    {
        PRankingPanelItem row = null;
        // The row is assigned inside the predicate, so the match found during polling is the one
        // returned; if no row has the name within 2 seconds, the assert fails first.
        Assert.True(RunUntil(() => (row = Items<PRankingPanelItem>("PanelLobbyMain").FirstOrDefault(r => r.playerName.text == player)) != null, 2));
        return row.gameObject;
    }
    static string Sprite(string path) => GameObject.Find(path).GetComponent<UISprite>().spriteName;
    /// <summary>
    /// Returns the components in hierarchy order, and the ordered asserts below rely on that order.
    /// </summary>
    static T[] Items<T>(string panel) where T : Component => GameObject.Find(panel).GetComponentsInChildren<T>();

    [Fact]
    public void J13_RowOpensThatPlayersProfileAndOwnProfileListsBossesUpToTheLastMonsterEachOpeningMonsterInfo()
    {
        using GameRun run = new GameRun(new GameServer());
        LogIn();
        Row("David Evans").SendMessage("ButtonClickEvent");
        Assert.True(RunUntil(() => Active("PanelProfile"), 2));
        Assert.Equal(new[] { "David Evans", "90000" }, new[] { Text("PanelProfile/playerName"), Text("PanelProfile/bestScore") });
        Assert.Equal(new[] { "00102", "00703", "common_lv_03" }, new[] { "bestHero", "lastMonster", "heroLevel" }.Select(n => Sprite("PanelProfile/" + n)));
        // Another player's profile shows that player's name, score and sprites, but no
        // callMonsterList button.
        Assert.False(Active("PanelProfile/callMonsterList"));
        Send("PanelProfile", "ButtonOK");

        Row("Anna Berg").SendMessage("ButtonClickEvent");
        Assert.True(RunUntil(() => Text("PanelProfile/playerName") == "Anna Berg", 2));
        Assert.Equal("00702", Sprite("PanelProfile/lastMonster"));
        Send("PanelProfile", "ButtonCallMonterList");
        Assert.True(RunUntil(() => Active("PanelMonsterList"), 2));
        PPanelMonsterListItem[] cells = Items<PPanelMonsterListItem>("PanelMonsterList/grid");
        // From Anna Berg's profile the list opens with 9 cells; the first two show a monster
        // sprite and the next two do not.
        Assert.Equal(9, cells.Length);
        Assert.Equal(new[] { true, true, false, false }, cells.Take(4).Select(c => c._spriteMonster.gameObject.activeSelf));
        Assert.Equal("00903", cells[1]._spriteMonster.GetComponent<UISprite>().spriteName);

        // cells[1] has a monster sprite, so its info panel opens, on Stone Golem.
        cells[1].SendMessage("ButtonCallMonsterInfo");
        Assert.True(RunUntil(() => Active("PanelMonsterInfo"), 2));
        Assert.Equal("Stone Golem", Text("PanelMonsterInfo/_labelName"));
    }

    [Fact]
    public void MonsterListOpensOnlyFromOwnProfileUnlocksBossesBeforeTheLastMonsterAndItsInfoGrantsNoReward()
    {
        System.Environment.SetEnvironmentVariable("FB_TEST_USER", "100004");
        try
        {
            using GameRun run = new GameRun(new GameServer());
            LogIn();
            // Logged in as 100004, the list opens from David Evans' profile, while the button on
            // Anna Berg's profile opens nothing.
            Row("Anna Berg").SendMessage("ButtonClickEvent");
            Assert.True(RunUntil(() => Active("PanelProfile"), 2));
            Send("PanelProfile", "ButtonCallMonterList");
            // This short poll must fail: the list stays shut for 0.5 seconds.
            Assert.False(RunUntil(() => Active("PanelMonsterList"), 0.5));
            Send("PanelProfile", "ButtonOK");

            Row("David Evans").SendMessage("ButtonClickEvent");
            Assert.True(RunUntil(() => Text("PanelProfile/playerName") == "David Evans" && Active("PanelProfile/callMonsterList"), 2));
            Send("PanelProfile", "ButtonCallMonterList");
            Assert.True(RunUntil(() => Active("PanelMonsterList"), 2));
            PPanelMonsterListItem[] cells = Items<PPanelMonsterListItem>("PanelMonsterList/grid");
            // Gold is read before the info panel opens, so the later equality shows that opening
            // the info granted nothing.
            string gold = Text("PanelRmbShop/Gold/Number");
            cells[5].SendMessage("ButtonCallMonsterInfo");
            Assert.True(RunUntil(() => Active("PanelMonsterInfo"), 2));
            Assert.False(Active("PanelMonsterInfo/_buttonclose") || Active("PanelMonsterInfo/_buttonShare") || Active("PanelMonsterInfo/_numberGold"));
            Send("PanelMonsterInfo", "MiddleButtonClose");
            Assert.True(RunUntil(() => !Active("PanelMonsterInfo"), 2));
            Assert.Equal(gold, Text("PanelRmbShop/Gold/Number"));
            cells[6].SendMessage("ButtonCallMonsterInfo");
            // cells[6] opens no info panel within 0.5 seconds, while cells[5] did.
            Assert.False(RunUntil(() => Active("PanelMonsterInfo"), 0.5));
        }
        finally { System.Environment.SetEnvironmentVariable("FB_TEST_USER", null); }
    }

    [Fact]
    public void J14_ActivityMonstersListEveryTenthStageMonsterEachOpeningHeroInfoWithoutLevel()
    {
        using GameRun run = new GameRun(new GameServer());
        LogIn();
        Send("PanelLobbyMain", "ButtonOpenActivityMonster");
        Assert.True(RunUntil(() => Active("PanelActivityMonster"), 2));
        PActivityMonsterItem[] cells = Items<PActivityMonsterItem>("PanelActivityMonster/grid");
        // Three cells for every tenth slot, each holding the same monster.
        Assert.Equal(new[] { "Slot 10", "Slot 20", "Slot 30" }, cells.Select(c => c._labelSpace.text));
        Assert.All(cells, c => Assert.Equal("King Slime", c._labelName.text));

        cells[1].SendMessage("ButtonCallMonsterInfo");
        Assert.True(RunUntil(() => Active("PanelHeroInfo"), 2));
        Assert.Equal(new[] { "King Slime", "261" }, new[] { Text("PanelHeroInfo/_labelName"), Text("PanelHeroInfo/_labelPower") });
        Assert.Equal("common_lv_03", Sprite("PanelHeroInfo/spriteLevelIcon"));
        // Opened from here, HeroInfo shows the level icon but hides both level labels.
        Assert.False(Active("PanelHeroInfo/_labelLevel") || Active("PanelHeroInfo/_labelLv"));
        Send("PanelHeroInfo", "MiddleButtonClose");
        Assert.True(RunUntil(() => !Active("PanelHeroInfo") && Active("PanelActivityMonster"), 2));
        Send("PanelActivityMonster", "ButtonClose");
        Assert.True(RunUntil(() => !Active("PanelActivityMonster"), 2));
    }

    [Fact]
    public void J26_SettingsSwitchSoundMusicAndPushAndTheSoundAndMusicChoicesHoldOnTheNextStart()
    {
        using GameRun run = new GameRun(new GameServer());
        LogIn();
        Send("PanelLobbyMain", "ButtonGameSet");
        Assert.True(RunUntil(() => Active("PanelSet"), 2));
        Assert.Equal("1.0", Text("PanelSet/ver"));
        // All three toggles start on, and the lobby music plays at volume 1.
        Assert.All(new[] { "sound", "bgm", "fb" }, n => Assert.Equal("hk_option_bgm_on", Sprite("PanelSet/" + n)));
        Assert.Equal(1f, GameObject.Find("BGM_lobby").GetComponent<AudioSource>().volume);

        Send("PanelSet", "ButtonSound");
        Send("PanelSet", "ButtonBGM");
        Send("PanelSet", "ButtonFaceBookInfo");
        Assert.All(new[] { "sound", "bgm", "fb" }, n => Assert.Equal("hk_option_bgm_off", Sprite("PanelSet/" + n)));
        Assert.Equal(0f, GameObject.Find("BGM_lobby").GetComponent<AudioSource>().volume);
        // Switching everything off mutes the lobby music to 0 and sets facebookSwith to 0.
        Assert.Equal(0, Globals.instanse.facebookSwith);
        Send("PanelSet", "ButtonClosePanel");
        Assert.True(RunUntil(() => !Active("PanelSet"), 2));

        // After run.Boot() and a new login, sound and music are still off; the fb toggle is not
        // checked again.
        run.Boot();
        LogIn();
        Assert.Equal(0f, GameObject.Find("BGM_lobby").GetComponent<AudioSource>().volume);
        Send("PanelLobbyMain", "ButtonGameSet");
        Assert.True(RunUntil(() => Active("PanelSet"), 2));
        Assert.Equal(new[] { "hk_option_bgm_off", "hk_option_bgm_off" }, new[] { Sprite("PanelSet/sound"), Sprite("PanelSet/bgm") });
        Send("PanelSet", "ButtonBGM");
        // Turning the music back on restores volume 1 at once.
        Assert.Equal(1f, GameObject.Find("BGM_lobby").GetComponent<AudioSource>().volume);
    }

    // Settings, then the language list, then the i-th language; waits for the lobby to come back through Loading.
    static void ChooseLanguage(int i)
    {
        Send("PanelLobbyMain", "ButtonGameSet");
        Assert.True(RunUntil(() => Active("PanelSet"), 2));
        Send("PanelSet", "ButtonLanguage");
        Assert.True(RunUntil(() => Active("PanelLanguage"), 2));
        PLanguageItem[] items = Items<PLanguageItem>("PanelLanguage/grid");
        Assert.Equal(new[] { "Chinese (Hong Kong)", "English" }, items.Select(item => item.text.text));
        // Kept before the choice: Unity's == null is true for a destroyed object, so lobby == null
        // below shows that the old lobby was replaced by a reloaded one.
        GameObject lobby = GameObject.Find("PanelLobbyMain");
        // The handler receives the item's Button child as its argument.
        items[i].gameObject.SendMessage("ButtonLanguage", items[i].transform.Find("Button").gameObject);
        Assert.True(RunUntil(() => Application.loadedLevelName == "Loading", 2));
        Assert.True(RunUntil(() => lobby == null && Application.loadedLevelName == "Loddy" && Active("PanelLobbyMain"), 5));
    }

    [Fact]
    public void J27_ChoosingHkStoresItAndReloadsTableAndFontThroughLoadingAndChoosingItAgainKeepsIt()
    {
        using GameRun run = new GameRun(new GameServer());
        LogIn();
        Assert.Equal("en_font", PLanguageManager.languageFont.name);
        // No language is stored in the config until one is chosen.
        Assert.DoesNotMatch("language", run.Config);

        ChooseLanguage(0);
        Assert.Matches("language: \"hk\"", run.Config);
        Assert.Equal("hk", PLanguageManager.Instance.Language);
        Assert.Equal("hk_font", PLanguageManager.languageFont.name);
        // After the switch, TextByKeyAndValue(120, 10) gives "Slot 10".
        Assert.Equal("Slot 10", PLanguageManager.TextByKeyAndValue(120, 10));

        // Choosing hk a second time goes through Loading again and keeps hk, with the same font.
        ChooseLanguage(0);
        Assert.Matches("language: \"hk\"", run.Config);
        Assert.Equal("hk_font", PLanguageManager.languageFont.name);

        ChooseLanguage(1);
        Assert.Matches("language: \"en\"", run.Config);
        Assert.Equal("en_font", PLanguageManager.languageFont.name);
    }

    [Fact]
    public void J28_SkillHelpFromTheBoosterPanelListsTheActiveThenThePassiveSkillsOfTheSkillPropTable()
    {
        using GameRun run = new GameRun(new GameServer());
        LogIn();
        Send("PanelLobbyMain", "ButtonPanelLobbyMain");
        Assert.True(RunUntil(() => Active("PanelSelectItem"), 5));
        Send("PanelSelectItem", "ButtonSkill");
        Assert.True(RunUntil(() => Items<PPanelSkillItem>("PanelSkillDescribe/grid").Length > 0, 2));
        PPanelSkillItem[] rows = Items<PPanelSkillItem>("PanelSkillDescribe/grid");
        Assert.Equal(new[] { "Active skills", "skill_2", "skill_4", "skill_6", "skill_9", "Passive skills", "monsterskill_0", "monsterskill_2" },
            rows.Select(r => string.IsNullOrEmpty(r.skillIcon.spriteName) ? r.skillDescribe.text : r.skillIcon.spriteName));
        Assert.Equal("Stone: the monster turns jewels to stone.", rows[7].skillDescribe.text);
        // Rows move down 90 below a header and 120 below a skill row: 0, -90, then 120 more each
        // time to -570 for the passive header, then -660 and -780.
        Assert.Equal(new[] { 0f, -90f, -210f, -330f, -450f, -570f, -660f, -780f }, rows.Select(r => r.transform.localPosition.y));

        Send("PanelSkillDescribe", "ButtonClose");
        Assert.True(RunUntil(() => !Active("PanelSkillDescribe") && Active("PanelSelectItem"), 2));
        Send("PanelSelectItem", "ButtonSkill");
        Assert.True(RunUntil(() => Active("PanelSkillDescribe/grid/SkillDescribeTab(Clone)"), 2));
        // Reopening the panel again gives 8 rows, not twice as many.
        Assert.Equal(8, Items<PPanelSkillItem>("PanelSkillDescribe/grid").Length);
    }
}
