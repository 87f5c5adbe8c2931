/*
 * Keeps the player's tutorial progress and one-time hint flags in Unity PlayerPrefs, so they
 * persist between runs. GuideIndex holds the current step, and each step check returns true only
 * while the stored index equals its own number, from 0 through 19. Any other value, such as the -1
 * that IsNewPerson writes for players with experience, makes every step check false. The bool
 * flags read as true when their key was never saved, and the level gates read the user info held
 * by PRoleManager.
 */
using UnityEngine;

using PConfig;
using com.bravarex.pmg.proto.client;

using System.Net.Sockets;

/// <summary>
/// The base class is the plain PManagerBase, not MonoBehaviour, so constructing this registers it
/// with the manager container, and Unity itself never calls Start or Update here.
/// </summary>
public class PGuideManager : PManagerBase 
{
    //--------------------------------------
    #region SingleInstance
    public PGuideManager ()
    {
    }

    private static PGuideManager _instance = null;
    /// <summary>
    /// The single instance is built lazily on the first read, and Init runs once right after
    /// construction.
    /// </summary>
    public static PGuideManager Instance
    {
        get
        {
            if(_instance == null)
            {
                _instance = new PGuideManager();
                _instance.Init();
            }
            return _instance;
        }
    }
    #endregion
    //--------------------------------------
    #region Init
    private void Start()
    {
    }
    
    /// <summary>
    /// Because this is private and not marked override, it does not replace PManagerBase.Update;
    /// the container's per-frame call runs the empty base method.
    /// </summary>
    private void Update()
    {

    }
    
    private void Init()
    {
    }
    #endregion
    //--------------------------------------
    #region 是不是第一个游戏
    private static bool? _is_firstgame = null; 
    /// <summary>
    /// The value is cached in a nullable bool. The first read loads PlayerPrefs, where a missing
    /// key gives 1 and therefore true; later reads return the cache without touching PlayerPrefs.
    /// </summary>
    public static bool IsFirstGame
    {
        get
        {
            if (_is_firstgame == null)
            {
               _is_firstgame =  PlayerPrefs.GetInt("IsFirstGame", 1) > 0;
            }
            return _is_firstgame.Value;
        }

        set
        {
            int is_first = (value == true) ? 1 : 0;
            PlayerPrefs.SetInt("IsFirstGame", is_first);

            // After the write, both branches leave the cache equal to value: a null cache is
            // filled by reading back the int just stored, and the other branch copies value
            // directly.
            if (_is_firstgame == null)
            {
                _is_firstgame = PlayerPrefs.GetInt("IsFirstGame", 1) > 0;
            }
            else
            {
                _is_firstgame = value;
            }
        }
    }

    /// <summary>
    /// Unlike IsFirstGame, this and the following flags have no cache and read PlayerPrefs on every
    /// access. A never-written key reads as 1, so a fresh install starts with every flag true;
    /// false is stored as 0.
    /// </summary>
    public static bool Is5OpenSlot
    {
        get
        {
            int isFrist = PlayerPrefs.GetInt("Is5OpenSlot",1);
            return isFrist > 0;
        }
        set
        {
            int is_first = (value == true) ? 1 : 0;
            PlayerPrefs.SetInt("Is5OpenSlot", is_first);
        }
    }

    public static bool IsMonsterList
    {
        get
        {
            int isFrist = PlayerPrefs.GetInt("IsMonsterList", 1);
            return isFrist > 0;
        }
        set
        {
            int is_first = (value == true) ? 1 : 0;
            PlayerPrefs.SetInt("IsMonsterList", is_first);
        }
    }

    public static bool IsInviteFriend
    {
        get
        {
            int isFrist = PlayerPrefs.GetInt("IsInviteFriend", 1);
            return isFrist > 0;
        }
        set
        {
            int is_first = (value == true) ? 1 : 0;
            PlayerPrefs.SetInt("IsInviteFriend", is_first);
        }
    }

    public static bool IsIntroduce
    {
        get
        {
            int isFrist = PlayerPrefs.GetInt("IsIntroduce", 1);
            return isFrist > 0;
        }
        set
        {
            int is_first = (value == true) ? 1 : 0;
            PlayerPrefs.SetInt("IsIntroduce", is_first);
        }
    }
    #endregion
    //--------------------------------------
    #region GuideIndex
    // 记录  引导进行到那一步了 
    public static int GuideIndex
    {
        get
        {
            // A missing key reads as 0, so a fresh install starts at the first step, where only
            // IsOpenMonsterStoreHouse is true.
            int index = PlayerPrefs.GetInt("GuideIndex",0);
            return index;
        }
        set
        {
            // Any int is stored as given; a value outside 0 to 19 leaves every step check below
            // false.
            PlayerPrefs.SetInt("GuideIndex",value);
        }
    }

    // 第1步
    public static bool IsOpenMonsterStoreHouse()
    {
        // Each step check compares against one fixed number, and each of 0 to 19 is used exactly
        // once, so at most one check is true at a time; for example, GuideIndex 7 makes only
        // IsOpenMonsterStoreHouse2 true.
        if(GuideIndex == 0)
        {
            return true;
        }
        return false;
    }
    // 第2步
    public static bool IsOpenMonsterShop()
    {
        if (GuideIndex == 1)
        {
            return true;
        }
        return false;
    }
    // 第3步
    public static bool IsOpenLottoAnimal()
    {
        if (GuideIndex == 2)
        {
            return true;
        }
        return false;
    }
    // 第4步
    public static bool IsOpenLottoAnimalFinish()
    {
        if (GuideIndex == 3)
        {
            return true;
        }
        return false;
    }
    // 第5步
    public static bool IsOpenEquipAnimal()
    {
        if (GuideIndex == 4)
        {
            return true;
        }
        return false;
    }
    // 第6步骤
    public static bool IsOpenEquipAnimalFinish()
    {
        if (GuideIndex == 5)
        {
            return true;
        }
        return false;
    }
    // 结束了装备动物的操作
    public static bool IsEquipFinish()
    {
        if (GuideIndex == 6)
        {
            return true;
        }
        return false;
    }

    // 第7步
    public static bool IsOpenMonsterStoreHouse2()
    {
        if (GuideIndex == 7)
        {
            return true;
        }
        return false;
    }

    // 第8步
    public static bool IsOpenFusionMonster()
    {
        if (GuideIndex == 8)
        {
            return true;
        }
        return false;
    }
    // 第9步
    public static bool IsOpenFusionMonsterFinish()
    {
        if (GuideIndex == 9)
        {
            return true;
        }
        return false;
    }

    // 第10步
    public static bool IsOpenFusionMonsterSelect()
    {
        if (GuideIndex == 10)
        {
            return true;
        }
        return false;
    }
    // 第11步
    public static bool IsOpenFusionMonsterSelectFinish()
    {
        if (GuideIndex == 11)
        {
            return true;
        }
        return false;
    }

    // 第12步
    public static bool IsOpenFusionMonsterAdd()
    {
        if (GuideIndex == 12)
        {
            return true;
        }
        return false;
    }
    // 第13步
    public static bool IsOpenFusionMonsterAddFinish()
    {
        if (GuideIndex == 13)
        {
            return true;
        }
        return false;
    }
    // 整个融合怪兽结束
    public static bool IsFusionMonsterFinish()
    {
        if (GuideIndex == 14)
        {
            return true;
        }
        return false;
    }

    // 第15步
    public static bool IsOpenSelectItemPanel()
    {
        if (GuideIndex == 15)
        {
            return true;
        }
        return false;
    }
    // 第16步
    public static bool IsSelectItem0()
    {
        if (GuideIndex == 16)
        {
            return true;
        }
        return false;
    }
    // 第17步
    public static bool IsSelectItem1()
    {
        if (GuideIndex == 17)
        {
            return true;
        }
        return false;
    }
    // 第18步
    public static bool IsSelectItem2()
    {
        if (GuideIndex == 18)
        {
            return true;
        }
        return false;
    }

    // 第19步
    public static bool IsButtonStartGame()
    {
        // 19 is the highest index any check tests, so a value of 20 or more matches none of them.
        if (GuideIndex == 19)
        {
            return true;
        }
        return false;
    }

    #endregion
    //-----------------------------------
    #region NotOpen
    // 是不是新玩家  当玩家 经验 为 0 时 是新玩家 
    public bool IsNewPerson()
    {
        // With no user info yet, this returns false without changing any stored flag or index.
        if (PRoleManager.Instance.UserInfo == null)
        {
            return false;
        }
        // Zero experience counts as a new player and sets IsFirstGame to true. Any other
        // experience writes GuideIndex as -1, turning every step check false, so calling this
        // changes saved progress.
        if (PRoleManager.Instance.UserInfo.Exp == 0)
        {
            IsFirstGame = true;
            return true;
        }
        else
        {
            // 设置游戏的引导攻下结束
            GuideIndex = -1;
            return false;
        }
    }
    
    // 是不是开启了 任务
    public bool IsOpenMission()
    {
        if (PRoleManager.Instance.UserInfo == null)
        {
            return false;
        }
        // Missions unlock at level 7 or higher, so level 6 returns false.
        if (PRoleManager.Instance.UserInfo.Level >= 7)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    // 是不是开启了 活动
    public bool IsOpenActivity()
    {
        if (PRoleManager.Instance.UserInfo == null)
        {
            return false;
        }
        // Activities unlock at level 5, two levels before missions; a null user info counts as
        // locked.
        if (PRoleManager.Instance.UserInfo.Level >= 5)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    #endregion
    //-----------------------------------
}
