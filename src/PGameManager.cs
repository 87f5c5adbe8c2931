using UnityEngine;
using com.bravarex.pmg.proto.client;
using PConfig;
using Google.ProtocolBuffers;
using System.IO;
using System;


// 和游戏有关的设定

public class PGameManager : PManagerBase
{
    #region SingleInstance
    private PGameManager()
    {
    }

    private static PGameManager _instance = null;
    public static PGameManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new PGameManager();
                _instance.Init();
            }
            return _instance;
        }
    }
    #endregion

    #region Client Mode
    private EClientMode _clientMode;
    public EClientMode ClientMode
    {
        get { return this._clientMode; }
    }

    public static EDeviceType DeviceType
    {
        get
        {
            EDeviceType deviceType = EDeviceType.None;

            // Options : Android And IOS
#if UNITY_ANDROID
            deviceType = EDeviceType.Android;
#elif UNITY_IPHONE
            deviceType = EDeviceType.IOS;
#elif UNITY_STANDALONE_WIN
            deviceType = EDeviceType.Window;
#endif

            return deviceType;
        }
    }
    #endregion

    #region Game Config
    private PConfig.Config.Builder _gameConfig = PConfig.Config.DefaultInstance.ToBuilder();

    public PConfig.Config.Builder GameConfig
    {
        get { return this._gameConfig; }
    }

    public PConfig.UserInfo GameConfigUserInfo
    {
        get { return this._gameConfig.UserInfo; }
        set 
        { 
            this._gameConfig.UserInfo = value;
            this.AutoWriteConfig();
        }
    }

    public delegate void ConfigUserInfoDelegate(PConfig.UserInfo.Builder builder); 
    public static void ModifyConfigUserInfo(ConfigUserInfoDelegate userInfoDelegate)
    {
        PConfig.UserInfo.Builder builder = Instance.GameConfigUserInfo.ToBuilder();
        userInfoDelegate(builder);
        Instance.GameConfigUserInfo = builder.Build();
    }

    #endregion

    #region Init
    private void Init()
    {
        this._clientMode = EClientMode.kPublish;

        GameObject obj = new GameObject("PCameraAdjustor");
        PCameraAdjustor adjustor = obj.AddComponent<PCameraAdjustor>();

        this.InitGameInfo();
        Application.targetFrameRate = 60;

        RegisterNotifications();
        ClearNotifications();
    }
    #endregion

    #region Device Tocken
    public static void RegisterNotifications()
    {
    }

    public static void ClearNotifications()
    {
        Log.Info("Application Clear Notifications ...");
    }

    public static string DeviceToken()
    {
        return string.Empty;
    }

    #endregion Device Tocken
    #region Game Config 
    // 从 配置文件中获得 的 数据 
    private void InitGameInfo()
    {
        string filePath = Application.persistentDataPath + "/game.txt";
        if (File.Exists(filePath))
        {
            string context = File.ReadAllText(filePath);

            try
            {
                PConfig.Config.Builder builder = PConfig.Config.CreateBuilder();
                Google.ProtocolBuffers.TextFormat.Merge(context, builder);
                this._gameConfig = builder;
            }
            catch (Exception e)
            {
                Log.Error("Failed to load game config: " + e.Message);
            }
        }
    }

    public void AutoWriteConfig()
    {
        string filePath = Application.persistentDataPath + "/game.txt";
        if (File.Exists(filePath))
        {
            File.Delete(filePath);
        }
        Log.Info("Auto Write Config");
        File.WriteAllText(filePath, this._gameConfig.Build().ToString());
    }

    #endregion 配置文件的相关操作
    #region 通过 怪兽的位置 算出 或得的奖励  用到的地方有很多 
    // 通过 怪兽的位置 算出 或得的奖励  用到的地方有很多 
    // 被爆掉的怪兽 和 可以被攻下的怪兽 
    public static void MonsterReward(int monsterPosition, out int gold, out int diamond)
    {
        gold = diamond = 0;

        int indexPosition = monsterPosition % 10;
        if (indexPosition == 0)
        {
            gold = 1000;

            // 判断是不是 宝箱 的 位置
        }
        else if (indexPosition == 3 || indexPosition == 6 || indexPosition == 9)
        {
            gold = 500;
        }
        else
        {
            gold = 500;
        }
    }
    #endregion
    #region 怪兽技能 和 动物相关的数据获取 根据 GroupId 
    // 每个怪兽的描述
    public static string MonsterSkillDesction(Monster monster)
    {
        string desc = string.Empty;
        int baseKey = 2000000;
        for (int i = 0; i < 5; i++)
        {
            float value = monster.GetMonsterSkill(i) * 100;
            if (value != 0)
            {
                desc = desc + "\n" + PLanguageManager.TextByKeyAndValue(baseKey + i + 1, value);
            }
        }

        if (desc.Length == 0)
        {
            desc = PLanguageManager.TextByKeyAndValue(baseKey);
        }

        return desc;
    }

    // 每个人怪兽的名称
    // 参数 string resName 传入的数据是资源的编号
    public static string PlayerAnimalName(string resName)
    {
        if (resName == string.Empty)
        {
            return resName;
        }

        string desc = string.Empty;
        int baseKey = 4100000;

        int index = 0;
        int.TryParse(resName, out index);
        baseKey += index;

        desc = PLanguageManager.TextByKeyAndValue(baseKey);
        return desc;
    }

    // 每个人的动物的技能
    // 参数 string resName 传入的数据是资源的编号
    public static string PlayerAnimalSkillDescription(string resName)
    {
        if (resName == string.Empty)
        {
            return resName;
        }

        string desc = string.Empty;
        int baseKey = 4000000;

        int index = 0;
        int.TryParse(resName, out index);
        baseKey += index;

        desc = PLanguageManager.TextByKeyAndValue(baseKey);
        return desc;
    }

    #endregion
    #region 任务相关 Mission
    public static string MissionDescription(int id, int target, string value)
    {
        string desc = string.Empty;
        int baseKey = 5000000;
        baseKey += id;
        desc = PLanguageManager.TextByKeyAndValue(baseKey, target, value);

        return desc;
    }
    #endregion 任务相关
    #region 分享动作
    //发起分享的动作
    public static void ShareGameAction(PConfig.EGameActionType actionType, string index = "1")
    {
        Log.Info("*********************shareGameAction : actionType : {0}, index : {1}", actionType, index);
        PConfig.GameActionMessage gameActionMessage = PResourceManager.Instance.GameActionMessageByTypeAndIndex(actionType, index);
        PConfig.GameActionObject gameActionObject = PResourceManager.Instance.GameActionObjectByType(actionType);

        if (gameActionMessage != null && gameActionObject != null)
        {
            PSocialFB.Instance.SendActions((result) =>
            {
                try
                {
                    if (result != null)
                    {
                        Log.Info("SendActions (actionType: {0}, actionIndex : {1}) Success!", actionType, index);
                    }
                    else
                    {
                        Log.Info("SendActions (actionType: {0}, actionIndex : {1} , objectId : {2}) Failed!", actionType, index, gameActionMessage.ObjectId);
                    }
                }

                catch (System.Exception e)
                {
                    Log.Error("SendActions Error:{0}", e.Message);
                }
            },
            gameActionObject.Action,
            gameActionObject.Object,
            gameActionMessage.ObjectId,
            "YOUR_FB_APP_NAMESPACE");
        }
        else
        {
            Log.Error("ShareGameAction Error, gameActionMessage : {0}, gameActionObject : {1}", gameActionMessage, gameActionObject);
        }
    }
    #endregion

    #region CSharp Java Method

    public static string GameVersion()
    {
        return PLogManager.Instance.Version;
    }

    public static void GameNotification(ENotificationType type)
    {
        AndroidJavaClass jc = new AndroidJavaClass("com.pellatra.android.util.PPlatform");
        jc.CallStatic("LocalNotification","test-1","test-2",30);
    }
    #endregion

}
