/*
 * Gathers public string constants, sorted by comments into scene, panel, network, test data, info
 * dialog, event and notification groups. The class has no fields, state or methods, so every use
 * is a plain read such as PCommon.kPanelInfo. Because these are const, each value is copied into
 * the calling code when that code compiles, so a changed value only reaches callers that are
 * rebuilt with it.
 */
using UnityEngine;

/// <summary>
/// Only const members are declared, so an instance of this type would carry nothing. A const string
/// can serve as a switch case label or an attribute argument, which a static readonly field could
/// not.
/// </summary>
public class PCommon 
{    
    // Scene 
    public const string kSceneName = "sceneName";

    /// <summary>
    /// This value starts lower-case, like those of kSceneName and kPaneName, while most other
    /// values start upper-case. String equality in C# is case-sensitive by default, so keys should
    /// come from these constants rather than be retyped.
    /// </summary>
    public const string kSceneLoadMode = "sceneLoadMode";
    /// <summary>
    /// These two values share the LoadLevel prefix and differ only in the Async ending, so a
    /// StartsWith test would match both; only a whole-string comparison tells them apart.
    /// </summary>
    public const string kSceneLoadLevel = "LoadLevel";
    public const string kSceneLoadLevelAsync = "LoadLevelAsync";

    /// <summary>
    /// Unlike the panel group, whose values mostly begin with Panel, the scene values are bare
    /// words with no group prefix.
    /// </summary>
    public const string kSceneServer = "Server";
    public const string kSceneLogin = "Login";
    public const string kSceneGame = "Game";
    public const string kSceneLoadding = "Loading";
    public const string kSceneLoddy = "Loddy";


    public const string kSceneExpression = "Expression";
    public const string kSceneCartoon = "Cartoon";

    // Panel 
    public const string kPanelInitName = "PanelInitName***";
    /// <summary>
    /// Panel values are not all built from the constant name: several differ in spelling or case
    /// from the name that holds them, so comparing against the constant is the only reliable match.
    /// </summary>
    public const string kPanelInvokeTime = "PanelInvokeTime";
    public const string kPaneName = "panelName";
    public const string kPanelMode = "panelMode";
    public const string kPanelWait = "PanelWait";
    public const string kPanelGoldShopName = "PanelGoldShop";
    public const string kPanelDiamondShopName = "PanelDemandShop";
    public const string kPanelRmbShopName = "PanelRmbShop";
    public const string kPanelPanelSelectItem = "PanelSelectItem";
    public const string kPanelMonsterStorehouse = "PanelMonsterStoreHouse";
    public const string kPanelMonsterShop = "PanelMonsterShop";
    public const string kPanelInfo = "PanelInfo";
    public const string kPanelYesOrNo = "PanelYesOrNo";

    public const string kPanelSelectMonster = "PanelSelectMonster";
    public const string kPanelMonsterSell = "PanelMonsterSell";

    public const string kPanelFusionMonster = "PanelMonsterFusion";
    public const string kPanelFusionMonsterSelect = "PanelFunsionSelectMonster";
    public const string kPanelFusionMonsterAdd = "PanelFusionMonsterAdd";
    public const string kPanelProfile = "PanelProfile";
    public const string kPanelProfileSelf = "PanelProfileSelf";
    public const string kPanelMonsterInfo = "PanelMonsterInfo";
    public const string kPanelMailMessage = "PanelMailMessage";

    public const string kPanelLevelUp = "PanelLevelUp";
    public const string kPanelLogin = "PanelLogin";
    public const string kPanelLobbyMain = "PanelLobbyMain";
    public const string kPanelRankUp = "PanelRankUP";
    public const string kPanelMonsterList = "PanelMonsterList";
    public const string kPanelActivityMonster = "PanelActivityMonster";

    public const string kPanelMonsterLevelUp = "PanelMonsterLevelUp";
    public const string kPanelGetCard = "PanelGetCard";
    public const string kPanelHeroInfo = "PanelHeroInfo";
    public const string kPanelHeartShop = "PanelHeartShop";
    public const string kPanelLucky = "PanelLucky";
    public const string kPanelInviteList = "PanelInviteFriend";
    public const string kPanelItemSpin = "PanelItemSpin";
    public const string kPanelExitInfo = "PanelExitInfo";
    public const string kPanelSet = "PanelSet";
    public const string kPanelGetAnimalInfo = "PanelGetAnimalInfo";

    public const string kPanelDailyMisson = "PanelDailyMisson";
    public const string kPanelNotice = "PanelNotice";
    public const string kPanelIntroduce = "PanelIntroduce";
    public const string kPanelWeekRanking = "PanelWeekRanking";
    public const string kPanelTimeOutProp = "PanelTimeOutProp";
    public const string kPanelSkillDescribe = "PanelSkillDescribe";
    public const string kPanelLastMonster = "PanelLastMonster";
    public const string kPanelLanguage = "PanelLanguage";

    // 公告牌
    public const string kPanelAnnouncement = "PanelAnnouncement";
    public const string kPanelFriendPower = "PanelFriendPower";
    public const string kPanelPushProp = "PanelPushProp";
    public const string kPanelTakeCard = "PanelTakeCard";
    public const string kPanelRefreshScore = "PanelRefreshScore";
    public const string kPanelPause = "PanelPause";
    public const string kPanelBattleResult = "PanelBattleResult";

    // Net 
    public const string kNetEcho = ".echo";
    /// <summary>
    /// Unlike kNetEcho just above, which begins with a dot, the network values from here on are
    /// bare names with no prefix or separator.
    /// </summary>
    public const string kNetStartGame = "StartGame";
    public const string kNetMonsterList = "MonsterList";
    public const string kNetGetShopList = "GetShopList";
    public const string kNetStageClear = "StageClear";
    public const string kNetUserLogin = "UserLogin";
    public const string kNetGetGoldShopList = "GetGoldShopList";
    public const string kNetGetDiamondShopList = "GetDiamondShopList";
    public const string kNetPayGoldShop = "PayGoldShop";
    public const string kNetPayDiamondShop = "PayDiamondShop";
    public const string kNetGetPlayerPackage = "GetPlayerPackage";
    public const string kNetOpenPlayerPackage = "OpenPlayerPackage";
    public const string kNetGetPlayerAnimal = "GetPlayerAnimal";
    public const string kNetEquipAnimal = "EquipAnimal";
    public const string kNetGetProductId = "GetProductId";
    public const string kNetLottoPage = "LottoPage";
    public const string kNetLottoAnimal = "LottoAnimal";
    public const string kNetRecycleAnimal = "RecycleAnimal";
    public const string kNetUpdateHeart = "UpdateHeart";
    public const string kNetRankList = "RankList";
    public const string kNetBatchInvite = "BatchInvite";
    public const string kNetSendHeart = "SendHeart";

    public const string kNetSysRankList = "SysRankList";
    public const string kNetAnimalRankList = "AnimalRankList";
    public const string kNetUpdateSignature = "UpdateSignature";
    public const string kNetShareBoss = "ShareBoss";
    public const string kNetFusionAnimal = "FusionAnimal";

    public const string kNetShowUserMessage = "ShowUserMessage";
    public const string kNetAcceptUserMessage = "AcceptUserMessage";

    public const string kNetLottoOffset = "LottoOffset";
    public const string kNetGetHeartShopList = "GetHeartShopList";
    public const string kNetPayHeartShop = "PayHeartShop";
    public const string kNetInviteList = "InviteList";
    public const string kNetLottoItem = "LottoItem";
    public const string kNetLottoItemShop = "LottoItemShop";
    public const string kNetIngameBuyItem = "IngameBuyItem";

    public const string kNetInvite = "Invite";

    public const string kNetUpdatePushSwitch = "UpdatePushSwitch";
    public const string kNetActivity = "Activity";
    public const string kNetRankUp = "RankUp";
    public const string kNetIABPre = "IABPre";
    public const string kNetIABProduct = "IABProduct";
    public const string kNetShareRankUp = "ShareRankUp";
    public const string kNetGetAnimalResource = "GetAnimalResource";
    public const string kNetShareGoldLucky = "ShareGoldLucky";
    public const string kNetClearPlayerPackage = "ClearPlayerPackage";

    /// <summary>
    /// The names of these two constants end in Request, but their values do not: they are LikeGame
    /// and FiveStar.
    /// </summary>
    public const string kNetLikeGameRequest = "LikeGame";
    public const string kNetFiveStarRequest = "FiveStar";

    /////////////////////////////////////测试部分  
    public const string kStartGameRequest = "StartGameRequest";
    /// <summary>
    /// The values in this group are ordinary constants like the rest; nothing marks them to the
    /// compiler as test-only.
    /// </summary>
    public const string kSceneStartGameResponse = "StartGameResponse";
    public const string kNextSceneData = "nextSceneData";
    public const string kNextPanelData = "nextPanelData";
    public const string kGetShopListResponse = "GetShopListResponse";
    public const string kGetPlayerAnimalResponse = " GetPlayerAnimalResponse";
    public const string kEquipMonsterCardIndex = "EquipMonsterCardIndex";
    public const string kLottoPageResponse = "LottoPageResponse";

    public const string kMonsterSellData = "MonsterSellData";

    public const string kFirstPanelName = "FirstPanelName";
    public const string kFirstPanelData = "FirstPanelData";
    public const string kRankUpData = "RankUpData";
    public const string kRankUserId = "RankUserId";

    /// <summary>
    /// Nine constants here share the BattleResult name prefix, but the value of
    /// kBattleResultLevelBonous is BattleLevelBonous, so a prefix match on BattleResult over the
    /// values would miss it.
    /// </summary>
    public const string kBattleResultScore = "BattleResultScore";
    public const string kBattleResultLevelBonous = "BattleLevelBonous";
    public const string kBattleResultExpGet = "BattleResultExpGet";
    public const string kBattleResultGoldGet = "BattleResultGoldGet";
    public const string kBattleResultUserInfo = "BattleResultUserInfo";
    public const string kBattleResultHeart = "BattleResultHeart";
    public const string kBattleResultShowLike = "BattleResultShowLike";
    public const string kBattleResultShowFiveStart = "BattleResultShowFiveStart";
    public const string kBattleResultMonsterList = "BattleResultMonsterList";
    public const string kMonsterInfoMonsterPosition = "MonsterInfoMonsterPosition";
    public const string kLevelUpGold = "LevelUpGold";
    public const string kLevelUpLevel= "LevelUpLevel";
    public const string kRankUpList = "RankUpList";
    public const string kSceneUserInfoData = "SceneUserInfoData";
    public const string kActivityMonsterList = "ActivityMonsterList";
    public const string kLuckyData = "LuckyData";
    public const string kItemSpinData = "ItemSpinData";

    public const string kInviteAnimalData = "nviteAnimalData";
    public const string kActivityBmpKey = "activityBmpKey";
    public const string kWeekRankList = "weekRankList";
    public const string kPlayerAnimalCount = "playerAnimalCount";
    public const string kFriendPower = "FriendPower";
    public const string kRefreshScore = "RefreshScore";

    // Info

    public const string kInfoCloseDelegate = "InfoCloseDelegate";
    
    /// <summary>
    /// The info group mixes values with and without an Info prefix, for example InfoOkDelegate
    /// beside TitleName, so no shared prefix identifies the values of this group.
    /// </summary>
    public const string kInfoOkDelegate = "InfoOkDelegate";
    public const string kInfoYesDelegate = "InfoYesDelegate";
    public const string kInfoNoDelegate = "kInfoNoDelegate";
    public const string kInfoIntroduceDelegate = "IntroduceDelegate";
    public const string kInfoIntroducePos = "InfoIntroducePos";
    public const string kInfoIntroduceNeedOk = "InfoIntroduceNeedOk";
    public const string kInfoIntroduceGuideIndex = "kInfoIntroduceGuideIndex";
    public const string kInfoTitleName = "TitleName";
    public const string kInfoOpenSlotPrice = "OpenSlotPrice";
    
    /// <summary>
    /// These seven keys are one atlas plus a normal and a pressed sprite name for each of the Ok,
    /// Yes and No buttons; the three buttons each get their own sprite pair but share the single
    /// atlas key.
    /// </summary>
    public const string kInfoOkButtonAtlas = "OkButtonAtlas";
    public const string kInfoOkButtonNormalSpriteName = "OkButtonNormalSpriteName";
    public const string kInfoOkButtonPressSpriteName = "OkButtonPressSpriteName";
    public const string kInfoYesButtonNormalSpriteName = "YesButtonNormalSpriteName";
    public const string kInfoYesButtonPressSpriteName = "YesButtonPressSpriteName";
    public const string kInfoNoButtonNormalSpriteName = "NoButtonNormalSpriteName";
    public const string kInfoNoButtonPressSpriteName = "NoButtonPressSpriteName";
    public const string kInfoContent = "InfoContent";
    public const string kInfoYesOrNoContent = "InfoYesOrNoContent";
    
    public const string kInfoIconSpriteName = "IconSpriteName";
    public const string kInfoActorSpriteName = "IconActorSpriteName";
    public const string kInfoOkMode = "InfoOkMode";
    public const string kInfoOkNoCloseMode = "OkNoCloseMode";
    public const string kInfoPlayAnimal = "PlayAnimal";
    public const string kInfoMonster = "InfoMonster";

    // Event

    public const string kEventTypeItemGold = "EventItemGold";
    /// <summary>
    /// Value spellings do not track the names in every case here either: kEventTypeItemGold, just
    /// above, holds EventItemGold, without the Type part.
    /// </summary>
    public const string kEventTypeGold = "EventTypeGold";
    public const string kEventTypeFriendPoint = "EventTypeFriendPoint";
    public const string kEventTypeRmb = "EventTypeRmb";
	public const string kEventTypeRank = "EventTypeRank";
	public const string kEventTypeExp = "EventTypeExp";
	public const string kEventTypeUpdateItemData = "EventTypeUpdateItemData";

    /// <summary>
    /// These two values are the only ones in the class that contain underscores; they are
    /// lower-case and differ only in their ios and android starts.
    /// </summary>
    public const string kEventIOSBuy = "ios_buy_diamond";
    public const string kEventAndroidBUy = "android_buy_diamond";

    // Notification
    public const string kEventNotification = "NotificationType";

}
