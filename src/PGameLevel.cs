/*
 * Runs one battle of a linking jewel game: a hex-offset grid of PBlockArea cells, touch links of
 * same-type neighbours, prop jewels, and a queue of monsters that the heroes damage. Awake loads
 * prefabs and fills the pools. Start calls InitData to read the start-game response, heroes and
 * monsters, then calls ChangeState, whose entry actions build the board through CreateGame. Each
 * frame, Update asks UpdateGameState whether touch input runs, and otherwise runs CheckBonusState
 * in the bonus phase. A cleared link or a finished prop refills the board through
 * CalculateCreateNewJewel, and _can_input is the shared lock that props clear and StartInput
 * restores.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// Scene-level singleton reached through Instance; the coroutines and Invoke calls used by the
/// props all run on this component.
/// </summary>
public class PGameLevel : MonoBehaviour 
{
    /// <summary>
    /// Set once in Awake. A second PGameLevel logs an error and does not replace it, so Instance
    /// keeps pointing at the first one.
    /// </summary>
    private static PGameLevel instance;
    public static PGameLevel Instance { get { return instance; } }
    /// <summary>
    /// Folder prefix that InitData joins with each monster's FullBodyImg name to load its texture
    /// into monstersprites.
    /// </summary>
    private static readonly string TextureResourcePath = "Texture/Actor/actor_full/";

    public GameObject gameCamera;

    /// <summary>
    /// Awake places these five layer roots at the same x and y but at z 0, -1, -2, -3 and -4, so
    /// each layer gets its own depth.
    /// </summary>
    public GameObject blockGroups;
    public GameObject blockLightGroups;
    public GameObject jewelGroups;
    public GameObject jewelAreaGroups;
    public GameObject lineGroups;
	public GameObject hurryUp;
	public GameObject comboNum;
    public GameObject stoneadoukyuu;
    public GameObject hptextobj;
    public GameObject hpbar;
    /// <summary>
    /// Hero actor slots. Start fills the first slots from herodata_list and hides the rest. Slot 0
    /// is the main hero, with its own entry and attack animations; the other slots are hero icons.
    /// </summary>
    public GameObject[] Heroactors;
    public GameObject guidePoint;
    [System.NonSerialized]
    public GameObject frozenimage;
    /// <summary>
    /// Set by the in-game overtime buff. While it is true, entering GST_START keeps the current
    /// board instead of calling CreateGame again.
    /// </summary>
    bool bisingamebuytime = false;
    /// <summary>
    /// Anchors for the monsters of one round: the n-th monster in a round list is parented to
    /// Monsterwaitpoint[n-1].
    /// </summary>
    public Transform[] Monsterwaitpoint;


    [System.NonSerialized]
    public GameObject blockObj;
    [System.NonSerialized]
    public GameObject jewelObj;
    [System.NonSerialized]
    public GameObject propjewelObj;
    [System.NonSerialized]
    public GameObject herojewelObj;
    [System.NonSerialized]
    public GameObject monsterObj;
    [System.NonSerialized]
    public GameObject effectObj;


    #region Mgame base attr
    [System.NonSerialized]
    public GameStateType gameState;
    [System.NonSerialized]
    public float readyTime;
    #endregion

    #region Mgame normal group
    [System.NonSerialized]
    public List<PBlockArea>[] listAreaGroups = new List<PBlockArea>[Globals.areaWidthCount];
    //已经选择的块
    [System.NonSerialized]
    public List<PBlockArea> chooseAreaGroups = new List<PBlockArea>();
    //所有可以生产的块
    [System.NonSerialized]
    public List<PBlockArea> normalAreaGroups = new List<PBlockArea>();
    //所有道具块
    [System.NonSerialized]
    public List<PBlockArea> propAreaGroups = new List<PBlockArea>();
    //冰冻列表
    [System.NonSerialized]
    public List<PJewel> frozenJewel = new List<PJewel>();

    /// <summary>
    /// 普通宝石队列
    /// </summary>
    [System.NonSerialized]
    public Queue<GameObject> normaljewelobj_queue = new Queue<GameObject>();
    /// <summary>
    /// 道具宝石队列
    /// </summary>
    public Queue<GameObject> propjewelobj_queue = new Queue<GameObject>();
    /// <summary>
    /// 英雄宝石队列
    /// </summary>
    public Queue<GameObject> herojewelobj_queue = new Queue<GameObject>();
    /// <summary>
    /// Pool of hp text objects; InitData puts ten instances in it.
    /// </summary>
    public Queue<GameObject> hptext_queue = new Queue<GameObject>();
    /// <summary>
    /// key TextureName;value:Texture
    /// </summary>
    public Dictionary<string, Texture> monstersprites = new Dictionary<string, Texture>();

    //引导用
    List<PBlockArea> guidearealist = new List<PBlockArea>();

    #endregion

    #region Monsters base attr
    [System.NonSerialized]
    public List<Herodata> herodata_list;
    public List<Monsterdata> monsterdata_list;
    /// <summary>
    /// Index into monsterdata_list of the monster being fought. It is -1 until CreateGame's first
    /// GotoNextMonster, and it equals the list count once every monster is gone.
    /// </summary>
    int nowmonsterindex = -1;
    public int NowMonsterIndex { get { return nowmonsterindex; } }
    /// <summary>
    /// Pool of hp bars. Start adds two, and AddMosterbyNewRound takes one per round, instantiating
    /// another when the pool is empty.
    /// </summary>
    public Queue<GameObject> hpbarqueue = new Queue<GameObject>();
    /// <summary>
    /// Hp bar of the current round. Every monster that AddMosterbyRound drops into that round is
    /// given this same bar.
    /// </summary>
    GameObject currenthpbar;
    /// <summary>
    /// One list per round of monsters. The last list is the current round, and the first is the
    /// oldest, which CheckMonsterWalkOff removes once its lead monster has no HP left.
    /// </summary>
    [System.NonSerialized]
    public List<List<GameObject>> attackmonsters_list = new List<List<GameObject>>();
    #endregion

    #region Prop jewel
    //幸运宝石
    bool isluck = false;
    /// <summary>
    /// Cell where a lucky roll happened during the current link; OnInputEnd fires the lucky prop on
    /// it once the link is released.
    /// </summary>
    PBlockArea luckArea;
    //是否正在点击
    bool _is_begin_input = false;
    //波动时间，避免无操作状态下的波动和操作冲突
    private float bonus_checktime = 0f;
    //普通宝石操作次数
    private byte batchofreward = 0;
	/// <summary>
	/// Prop timings in seconds, used as WaitForSeconds and Invoke delays by the Use* handlers
	/// below.
	/// </summary>
	public float propLuckyWaitTime = 0.4f;
	public float propLuckyTrailTime = 0.15f;
	public float propBrushWaitTime = 0.1f;
	public float propBombWaitTime = 0.1f;
	public float propBlueBombIntervalTime = 0.1f;
	public float propBombEndWaitTime = 0.1f;
	public float propRainBowWaitTime = 0.6f;
    //检查波动时间
    public float checkBonusTime = 0.6f;
    //增加伤害时间
    public float propAddHarmTime = 5f;
    /// <summary>
    /// Seconds since the last touch in GST_GAME. When it passes noinputtimechecktime,
    /// UpdateGameState shows a hint and restarts the count.
    /// </summary>
    private float noinputtime = 0f;
    public float noinputtimechecktime = 3f;
    public float tempCodeBossHitTime = .5f;
    /// <summary>
    /// Length in seconds of the GST_START countdown, copied into readyTime by GST_READY and by the
    /// overtime buff.
    /// </summary>
    public float gamereadytime = 3;
    #endregion
    
    #region control

    /// <summary>
    /// Match length in seconds. InitData sets a default and then the server value, and time buffs
    /// add to it; UseProbabilityCreate divides it to space out time bombs.
    /// </summary>
    public float gameTime { get; set; }
    public int maxJewelNum { get; set; }
    public bool bigbomb { get; set; }
    #endregion

    #region PMG
    //连击开始所需最少连线数
    public int minSlotCount { get; set; }
    //可输入间隔
    public float comboInterval { get; set; }
    //小瓶能量宝石最小必须数量
    public int minLittleEnergyNum { get; set; }
    //小瓶能量宝石最大必须数量
    public int maxLittleEnergyNum { get; set; }
    //大瓶能量宝石最小必须数量
    public int minBigEnergyNum { get; set; }
    //红樱桃宝石最小必须数量
    public int minLittleCherryNum { get; set; }
    //红樱桃宝石最大必须数量
    public int maxLittleCherryNum { get; set; }
    //蓝樱桃宝石最小必须数量
    public int minBigCherryNum { get; set; }
    //FEVER状态开始时各类玛瑙材料最小连线数
    public int feverStartNum { get; set; }
    //Fever持续时间
    public float feverKeepTime { get; set; }
    //连续游戏次数
    public int dailygame { get; set; }
    /// <summary>
    /// Both values come from parameterAB through DecideDiffcultyLevel, using the chosen level.
    /// </summary>
    public float parameterA { get; set; }//调节怪物的血量
    public float parameterB { get; set; }//调节怪物的血量
    public float powerofscore { get; set; }
    public bool isingameendbuy { get; set; }
    public int maxBrushNum { get; set; }
    //多彩宝石
    public int bufferdoublerainbow { get; set; }
    public int bufferrainbow { get; set; }
    public int maxStarNum { get; set; }
    public bool ismustdoublerainbow;
    public bool ingamebursh;

    /// <summary>
    /// Buffs of the current game. CreateGame refreshes it from the start-game response, and
    /// SetSystemBuffer applies each entry through SwitchBuffType.
    /// </summary>
    private PGameBuffDictionary buff_dict = new PGameBuffDictionary();

    /// <summary>
    /// Effect prefabs keyed by name, filled only by _set_uo and read by _get_uo.
    /// </summary>
    private Dictionary<string, UnityEngine.Object> _uo_cache = new Dictionary<string, UnityEngine.Object>();

    /// <summary>
    /// Returns the prefab cached for effectstr. It returns null for a null or empty key, or for a
    /// key never loaded through _set_uo; InitData preloads the eight names the props use.
    /// </summary>
    public UnityEngine.Object _get_uo(string effectstr)
    {
        if (effectstr == null || effectstr == string.Empty)
            return null;
        if (_uo_cache.ContainsKey(effectstr))
        {
            return _uo_cache[effectstr];
        }

        Log.Info("could not found the key in _uo_cache ");
        return null;
    }

    /// <summary>
    /// Loads Prefabs/vfx/&lt;name&gt; at most once per key. A failed load stores null under the
    /// key, so later calls do not retry it.
    /// </summary>
    void _set_uo(string effectstr)
    {
        if (effectstr == null || effectstr == string.Empty)
            return;
        if (!_uo_cache.ContainsKey(effectstr))
        {
            _uo_cache[effectstr] = UnityEngine.Resources.Load("Prefabs/vfx/" + effectstr);
        }
    }
    #endregion

    #region Guide obj
    /// <summary>
    /// Resets the guide step to -1. SetGuideCanSelete adds one first, so it starts at step 0 and
    /// only the first guide cell can be chosen. Outside the guide states SetGuideCanSelete returns
    /// early and the step stays -1.
    /// </summary>
    void ClearCurGuidSetp()
    {
        curguidsetp = -1;
        SetGuideCanSelete();
    }

    #endregion

    #region Input
    int heroskillindex = -1;
    public int HeroSkillIndex { get { return heroskillindex; } set { heroskillindex = value; } }
    bool _can_input = true;
    /// <summary>
    /// Setting this to true also undims every cell and runs CalculateCreateNewJewel, so each prop
    /// that ends through StartInput gets the board refilled. Code that writes _can_input directly
    /// skips that refill.
    /// </summary>
    public bool canInput
    {
        get { return _can_input; }
        set
        {
            _can_input = value;
            if (_can_input)
            {
                RefreshJewelDimShow(false);
                CalculateCreateNewJewel();
            }
        }
    }

    public byte BatchofReward { get { return batchofreward; } }
    #endregion

    #region Operation
    /// <summary>
    /// Position in the current guide step's cell list. -1 means no guide link is in progress, which
    /// OnInputEnd requires before it clears a link.
    /// </summary>
    int curguidsetp = -1;

    /// <summary>
    /// One row per difficulty level 0 to 10, matching the largest level DecideDiffcultyLevel can
    /// draw; x feeds parameterA and y feeds parameterB.
    /// </summary>
    private UnityEngine.Vector2[] parameterAB = new UnityEngine.Vector2[] {
        new UnityEngine.Vector2(1, 0),
        new UnityEngine.Vector2(1, 0),
        new UnityEngine.Vector2(1, 0),
        new UnityEngine.Vector2(1, 0),
        new UnityEngine.Vector2(1, 0),
        new UnityEngine.Vector2(1, 0),
        new UnityEngine.Vector2(1, 0),
        new UnityEngine.Vector2(1, 0),
        new UnityEngine.Vector2(1, 0),
        new UnityEngine.Vector2(1, 0),
        new UnityEngine.Vector2(1, 0),
    };

    #endregion

    #region Ray
    UnityEngine.Vector3[] _rayPos = new UnityEngine.Vector3[1];
    float _rayOffset = 2;
    #endregion

    #region Unity
    /// <summary>
    /// LoadResources must run here, before Start, because InitData instantiates hptextobj and Start
    /// instantiates hpbar, and both are loaded there.
    /// </summary>
    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else
        {
            Debug.LogError("You have too many PGameLevel instance! Please check it!");
        }
        LoadResources();
        blockGroups.transform.localPosition = new Vector3(0, 32.5f, 0);
        blockLightGroups.transform.localPosition = new Vector3(0, 32.5f, -1);
        jewelGroups.transform.localPosition = new Vector3(0, 32.5f, -2);
        jewelAreaGroups.transform.localPosition = new Vector3(0, 32.5f, -3);
        lineGroups.transform.localPosition = new Vector3(0, 32.5f, -4);
    }

    /// <summary>
    /// InitData must run first because it builds herodata_list, which sizes the active hero slots
    /// below. If InitData changed the state (friend power panel or push message), the ChangeState
    /// at the end still moves on to the guide or to GST_READY.
    /// </summary>
    void Start()
    {
        InitData();
        PHeroData herodata = this.gameObject.GetComponentInChildren<PHeroData>();
        // The number of active slots is the smaller of the hero count and the slot count. For
        // example, 3 heroes and 4 slots show slots 0 to 2 and hide slot 3. A slot without a
        // PHeroActorBehaviour is left as it was.
        int heronum = herodata_list.Count < Heroactors.Length ? herodata_list.Count : Heroactors.Length;
        hpbarqueue.Enqueue(Instantiate(hpbar) as GameObject);
        hpbarqueue.Enqueue(Instantiate(hpbar) as GameObject);
        for (int i = 0; i < Heroactors.Length; i++)
        {
            if (i < heronum)
            {
                PHeroActorBehaviour behaviour = Heroactors[i].GetComponent<PHeroActorBehaviour>();
                if (behaviour)
                {
                    behaviour.HeroData = herodata_list[i];
                    Heroactors[i].SetActive(true);
                }
            }
            else
            {
                Heroactors[i].SetActive(false);
            }
        }
        // The first game goes straight to guide step 1, which builds the board itself; other games
        // wait in GST_READY.
        if (PGuideManager.IsFirstGame)
        {
            ChangeState(GameStateType.GST_GUIDE_STEP1);
        }
        else
        {
            ChangeState(GameStateType.GST_READY);
        }
    }

    /// <summary>
    /// Re-enabling the object clears the pause flag and resumes the background music.
    /// </summary>
    void OnEnable()
    {
        isPause = false;
        PAudioManager.Instance.PauseBackGroundMusic(false);
    }

    /// <summary>
    /// UpdateGameState returns true only in the guide steps and in GST_GAME, so touch input runs
    /// only there. GST_BONUSSTATE returns false and gets the automatic prop check instead.
    /// </summary>
    void Update()
    {
        float time = Time.deltaTime;
        if (UpdateGameState(time))
        {
            InputUpdate(time);
        }
        else if (gameState == GameStateType.GST_BONUSSTATE)
        {
            CheckBonusState(time);
        }
    }
    #endregion

    #region Function Part

    #region Hero_Monster Function
    /// <summary>
    /// 计算英雄的伤害绘制出攻击特效
    /// </summary>
    /// <param name="attackcount"></param>
    public List<GameObject> CalculateHeroAttack(int attackcount, int heroindex = -1)
    {
        // With a negative heroindex this sums the Power of every active hero; otherwise it takes
        // one hero's Power. It then multiplies by attackcount and applies the listener's harm
        // rate, truncating to int. For example, Powers 100 and 50 with attackcount 3 give 450, and
        // a rate of 1.5 gives 675. An index at or past Heroactors.Length leaves the damage at 0.
        int attacknum = 0;
        if (heroindex < 0)
        {
            for (int i = 0; i < Heroactors.Length; i++)
            {
                if (Heroactors[i].activeSelf)
                {
                    GameObject obj = Heroactors[i];
                    PHeroActorBehaviour behaviour = obj.GetComponent<PHeroActorBehaviour>();
                    attacknum += behaviour.HeroData.mainheroinfo.Power;
                }
            }
        }
        else if (heroindex < Heroactors.Length)
        {
            GameObject obj = Heroactors[heroindex];
            PHeroActorBehaviour behaviour = obj.GetComponent<PHeroActorBehaviour>();
            attacknum = behaviour.HeroData.mainheroinfo.Power;
        }
        attacknum = attacknum * attackcount;
        //  是否加成伤害
        if (PGameListener.Instance && PGameListener.Instance.IsAddHarm)
        {
            float addpercent = PGameListener.Instance.AddHarmRate;
            attacknum = (int)(attacknum * addpercent);
        }
        // The damage is applied to the monsters now; the returned round list is what the hero
        // animations target.
        return CalcuateAttack(attacknum);
    }

    /// <summary>
    /// 计算总伤害，并分配给怪物
    /// </summary>
    /// <param name="totaldamage">总伤害</param>
    /// <returns>怪物的列表</returns>
    public List<GameObject> CalcuateAttack(int totaldamage)
    {
        // A valid current monster is required. After the last monster, nowmonsterindex equals the
        // list count, so every later attack is refused here.
        if (nowmonsterindex < 0 || nowmonsterindex >= monsterdata_list.Count)
        {
            Debug.LogError("have not monster");
            return null;
        }

        //第一怪物既System.Collections.Generic.List<GameObject> monsterlistbyround 的下标为0的值
        List<GameObject> monsterlistbyround = new List<GameObject>();
        //当前房间的怪物
        monsterlistbyround = GetCurrentRoundMonsterList();
        // Damage goes first to the lead monster of the current round. A non-negative result from
        // ReduceHP is treated as that monster dying, and the value is the damage left over.
        GameObject firstmonsterobj = monsterlistbyround[0];
        if (firstmonsterobj != null)
        {
            PMonsterActorBehaviour firstmonsterbehaviour = firstmonsterobj.GetComponent<PMonsterActorBehaviour>();
            totaldamage = firstmonsterbehaviour.ReduceHP(totaldamage);
            int killedtaking = 0;
            List<int> monsterbyround_killed = new List<int>();
            bool win = false;
            int hitpoint = 0;
            if (totaldamage >= 0)
            {
                //第一个怪物死亡，奖励宝石
                PGameListener.Instance.AddScore((float)firstmonsterbehaviour.MosterActorData.mostermaininfo.HitPoint);
                PGameListener.Instance.AddGold(firstmonsterbehaviour.MosterActorData.mostermaininfo.GoldBonus);
            }

            // Spends the leftover on later monsters. Each monster whose full Blood is covered is
            // recorded as killed and pays score and gold. The first one not covered becomes the
            // lead of a new round, hit by what remained. Example: with 250 left and next Blood
            // values of 100 and 200, the first is killed and 150 remain; the second gets hitpoint
            // 150 and win is set. Running out of monsters calls WinTheGame and stops.
            while (totaldamage >= 0)
            {
                Monsterdata monsterdata = GotoNextMonster();
                if (monsterdata == null)
                    break;

                if (totaldamage - monsterdata.mostermaininfo.Blood >= 0)
                {
                    hitpoint = monsterdata.mostermaininfo.Blood;
                }
                else
                {
                    hitpoint = totaldamage;
                }


                totaldamage -= monsterdata.mostermaininfo.Blood;


                if (totaldamage >= 0)
                {
                    killedtaking += monsterdata.mostermaininfo.Blood;
                    monsterbyround_killed.Add(nowmonsterindex);
                    PGameListener.Instance.AddScore((float)monsterdata.mostermaininfo.HitPoint);
                    PGameListener.Instance.AddGold(monsterdata.mostermaininfo.GoldBonus);
                }
                else
                {
                    win = true;
                }
            }

            if (monsterbyround_killed.Count > 0)
            {
                int bosslevel = 0;
                int prelease = 0;
                // Killed monsters beyond MaxHadoukyuuNum - 1 are dropped before they are shown,
                // starting from IsBoss level 0 and moving up.
                while (monsterbyround_killed.Count > PHeroActorBehaviour.MaxHadoukyuuNum - 1)
                {
                    // prelease resumes the scan at the slot of the last removal, which after
                    // RemoveAt already holds the next candidate. When no entry of the current
                    // IsBoss level remains, the next level is tried from the start. For example,
                    // trimming IsBoss levels [0,1,0,0] to two entries removes the first 0, then
                    // the next 0, leaving [1,0].
                    bool isfind = false;
                    for (int j = prelease; j < monsterbyround_killed.Count; j++)
                    {
                        if (monsterdata_list[monsterbyround_killed[j]].mostermaininfo.IsBoss == bosslevel)
                        {
                            isfind = true;
                            prelease = j;
                            monsterbyround_killed.RemoveAt(j);
                            break;
                        }
                    }
                    if (!isfind)
                    {
                        bosslevel++;
                        prelease = 0;
                    }
                }
                // Each kept kill is shown by creating that monster and dropping it into the
                // current round at the next wait point.
                foreach (int index in monsterbyround_killed)
                {
                    AddMosterbyRound(index, monsterlistbyround);
                }

                if (firstmonsterbehaviour != null)
                {
                    // The round's shared bar gets the Blood of every monster killed this hit,
                    // including the trimmed ones.
                    PHpManager hp = firstmonsterbehaviour.hpmanagerobj.GetComponent<PHpManager>();
                    hp.HP += killedtaking;
                }
          }
            if (win)
            {
                // nowmonsterindex already points at the uncovered monster, so the new round is
                // created for it with the remaining damage.
                AddMosterbyNewRound(hitpoint);
            }
        }
        else
            Debug.LogError("have not monster");

        return monsterlistbyround;
    }
    /// <summary>
    /// nowmonsterindex自加进行创建新的房间的怪物
    /// PS:当创建第一个怪物时不进行减血处理
    /// </summary>
    public GameObject AddMosterbyNewRound(int damage)
    {

        // Starts a round for the monster at nowmonsterindex. The new list is appended, so it
        // becomes the current round, and it gets its own hp bar. CreateGame calls this with 0
        // damage for the first monster.
        PAudioManager.EasyPlay("ig_gni01");
        List<GameObject> monsterbyround = new List<GameObject>();

        //创建怪物
        GameObject monsterobj = CreateMonster(nowmonsterindex);
        monsterbyround.Add(monsterobj);
        //加载怪物
        attackmonsters_list.Add(monsterbyround);

        //创建新的血条
        if (hpbarqueue.Count > 0)
        {
            currenthpbar = hpbarqueue.Dequeue();
        }
        else
        {
            currenthpbar = Instantiate(hpbar) as GameObject;
        }

        PMonsterActorBehaviour monsterbehaviour = monsterobj.GetComponent<PMonsterActorBehaviour>();
        monsterbehaviour.ReduceHP(damage);
        monsterbehaviour.hpmanagerobj = currenthpbar;
        PHpManager hp = currenthpbar.GetComponent<PHpManager>();
        // The bar starts from the monster's HP after the damage, so a monster that enters already
        // hurt shows it.
        hp.HP = monsterbehaviour.HP;

        //加载到动画中
        if (monsterbyround.Count <= Monsterwaitpoint.Length)
        {
            // A fresh round holds one monster, so this places it at the first wait point whenever
            // any wait points exist.
            monsterobj.transform.parent = Monsterwaitpoint[monsterbyround.Count - 1].transform;
            monsterobj.transform.localPosition = UnityEngine.Vector3.zero;
            currenthpbar.transform.parent = monsterobj.transform.parent;
            currenthpbar.transform.localPosition = new Vector3(0, 0, 0);
            PMonsterActorBehaviour behaviour = monsterobj.GetComponent<PMonsterActorBehaviour>();
            behaviour.Enter();
        }

        return monsterobj;

    }
    /// <summary>
    /// 增加现有房间的怪物
    /// </summary>
    /// <param name="index">怪物的下标</param>
    /// <param name="listbyround">这个房间的怪物list</param>
    /// <returns>怪物obj</returns>
    public GameObject AddMosterbyRound(int index, List<GameObject> listbyround)
    {
        // Adds a monster that was killed in the same hit. It takes its own full Blood at once,
        // shares the round's current hp bar, sits at the wait point matching its place in the
        // list, and plays Drop instead of Enter.
        List<GameObject> monsterbyround = listbyround;

        GameObject monsterobj = CreateMonster(index);
        PMonsterActorBehaviour monsterbehaviour = monsterobj.GetComponent<PMonsterActorBehaviour>();
        monsterbehaviour.ReduceHP(monsterbehaviour.MosterActorData.mostermaininfo.Blood);
        monsterbehaviour.hpmanagerobj = currenthpbar;
        PHpManager hp = currenthpbar.GetComponent<PHpManager>();
        //加载到队列
        monsterbyround.Add(monsterobj);
        //加载到动画中
        monsterobj.transform.parent = Monsterwaitpoint[monsterbyround.Count - 1].transform;
        monsterobj.transform.localPosition = UnityEngine.Vector3.zero;
        PMonsterActorBehaviour behaviour = monsterobj.GetComponent<PMonsterActorBehaviour>();
        behaviour.Drop();
        return monsterobj;
    }

    /// <summary>
    /// The current round is the last list. This needs at least one round, which CreateGame's first
    /// AddMosterbyNewRound provides.
    /// </summary>
    public List<GameObject> GetCurrentRoundMonsterList()
    {
        return attackmonsters_list[attackmonsters_list.Count - 1];
    }
    /// <summary>
    /// 要注意，nowower++之后如果index越界则会进入胜利状态，如果玩家没得到金币则返回null，应该进入结算状态
    /// </summary>
    /// <returns>怪物种的信息</returns>
    public Monsterdata GotoNextMonster()
    {
        // Advances before checking. A call past the end leaves the index equal to the list count,
        // switches to GST_WIN and returns null, and callers stop on null.
        nowmonsterindex++;
        if (nowmonsterindex < monsterdata_list.Count)
        {
            return monsterdata_list[nowmonsterindex];
        }
        else
        {
            WinTheGame();
            return null;
        }

    }

    public GameObject CreateMonster(int index)
    {
        // Instantiates the monster prefab loaded in LoadResources and assigns its data; the caller
        // does the parenting and placement.
        Monsterdata temmonsterdata = monsterdata_list[index];
        GameObject monsterobj = Instantiate(monsterObj) as GameObject;
        PMonsterActorBehaviour monsterbehaviour = monsterobj.GetComponent<PMonsterActorBehaviour>();
        monsterbehaviour.MosterActorData = temmonsterdata;
        return monsterobj;
    }

    public void WinTheGame()
    {
        // GST_WIN resets input and selection, flags the win and moves on to GST_ENDGAME.
        ChangeState(GameStateType.GST_WIN);
    }
    #endregion

    public void CalculateCreateNewJewel(bool bwanthero = false)
    {
        //查看是否达到添加炸弹标准
        PBlockArea b_pa = null;
        // A long enough link leaves a bomb in its last cell. OnInputEnd calls this before clearing
        // chooseAreaGroups, so the list still holds the link; a short or empty list makes nothing.
        // The blue check runs first, so the red branch is reached only by lengths below
        // checkBlueBomb, and bigbomb turns that red bomb blue.
        if (chooseAreaGroups.Count >= Globals.checkBlueBomb)
        {
            b_pa = chooseAreaGroups[chooseAreaGroups.Count - 1];
            b_pa.CreateJewel(JewelType.JT_BLUEBOMB, UnityEngine.Vector3.zero);
        }
        else if (chooseAreaGroups.Count >= Globals.checkRadBomb)
        {
            b_pa = chooseAreaGroups[chooseAreaGroups.Count - 1];
            if (bigbomb == true)
                b_pa.CreateJewel(JewelType.JT_BLUEBOMB, UnityEngine.Vector3.zero);
            else
                b_pa.CreateJewel(JewelType.JT_RADBOMB, UnityEngine.Vector3.zero);
            PAudioManager.EasyPlay("ig_iap01");
        }
        //先计算出移动的宝石
        for (int i = 0; i < Globals.areaWidthCount; i++)
        {
            // Gravity: each column is scanned from the bottom row up, and each empty cell pulls
            // the nearest filled cell above it. The jewel moves down and the source cell is
            // cleared. A column of A, empty, B, empty from top to bottom ends as empty, empty, A,
            // B.
            for (int j = Globals.areaHeightCount - 1; j >= 0; j--)
            {
                if (listAreaGroups[i][j].jewelType == JewelType.JT_NONE)
                {
                    for (int z = j - 1; z >= 0; z--)
                    {
                        if (listAreaGroups[i][z].jewelType != JewelType.JT_NONE)
                        {
                            listAreaGroups[i][j].TransmitJewel(listAreaGroups[i][z].jewelType, listAreaGroups[i][z].lastjewelType, ref listAreaGroups[i][z].jewel);


                            listAreaGroups[i][z].DeleteJewel(false);
                            break;
                        }
                    }
                }
            }
        }
        //给消除的空格添加新宝石
        UseProbabilityCreate(bwanthero);
        //检测有多少宝石被炸
        PGameListener.Instance.OnCheckRemoveNum();
        // Once the cells still empty have new jewels, a first-game state at or below GST_READY
        // moves to the next enum value after each refill. That is how a finished guide link moves
        // on to the next guide step.
        if (PGuideManager.IsFirstGame && gameState <= GameStateType.GST_READY)
        {
            ChangeState(gameState + 1);
        }

    }

    public void AllJewelsShake()
    {
		for (int i = 0; i < Globals.areaWidthCount; i++)
		{
			for (int j = 0; j < Globals.areaHeightCount; j++)
			{
				listAreaGroups[i][j].JewelShake();
			}
		}
    }

	int _currentBrushNum = 0;
    int _currentStarNum = 0;
    //时间宝石最大个数
    int maxTimeNum = 0;
    //时间宝石增加值
    int maxTimeValue = 0;
    //时间宝石个数
    int _currentTimeNum = 0;
	/// <summary>
	/// Fills empty cells in column-major order, rows top to bottom. For each cell it tries, in
	/// order, the requested hero skill jewel, a super star, a brush, a time bomb, and otherwise a
	/// JT_NONE create; each special kind is capped by its own counter. New jewels start
	/// jewelCreateOffsetY away from their cell's position.
	/// </summary>
	private void UseProbabilityCreate(bool bwanthero)
	{
		for (int i = 0; i < Globals.areaWidthCount; i++)
		{
			for (int j = 0; j < Globals.areaHeightCount; j++)
			{
				//只有为空格的时候随机生成宝石
				if (listAreaGroups[i][j].jewelType == JewelType.JT_NONE)
				{
                    // Only the first empty cell tries the hero jewel. bwanthero is cleared whether
                    // or not CreateJewel accepts it, and on success that cell is done.
                    if(bwanthero)
                    {
                        bool isnewhero = listAreaGroups[i][j].CreateJewel(JewelType.JT_HEROSKILL, listAreaGroups[i][j].transform.localPosition + new UnityEngine.Vector3(0, Globals.jewelCreateOffsetY, 0));
                        if(isnewhero)
                        {
                            bwanthero = false;
                            continue;
                        }
                        else
                        {
                            bwanthero = false;
                        }
                    }
					if (_currentStarNum < maxStarNum)
                    {
                        // A star comes either by chance or by a forced rule. The chance is
                        // Range(0, 99) hitting 1, one draw in 99. The forced rule fires when the
                        // listener's gameTime / 20 times the stars still owed reaches 1; with two
                        // owed, gameTime / 20 must be at least 0.5. maxStarNum is 0 unless a super
                        // star buff sets it.
                        if (UnityEngine.Random.Range(0, 99) == 1 || PGameListener.Instance.gameTime / 20 * (maxStarNum - _currentStarNum) >= 1)
						{
							
							_currentStarNum++;
                            listAreaGroups[i][j].CreateJewel(JewelType.JT_SUPERSTAR, listAreaGroups[i][j].transform.localPosition + new UnityEngine.Vector3(0, Globals.jewelCreateOffsetY, 0));
							continue;
						}
					}
					if (_currentBrushNum < maxBrushNum)
					{
						// Brushes work the same way. Range(1, 100) gives 1 to 99, so 95 and up is
						// five draws in 99, and the forced rule divides by 30 instead of 20.
						if (UnityEngine.Random.Range(1,100) >= 95 || PGameListener.Instance.gameTime / 30 * (maxBrushNum - _currentBrushNum) >= 1)
						{
							
							_currentBrushNum++;
                            listAreaGroups[i][j].CreateJewel(JewelType.JT_BRUSH, listAreaGroups[i][j].transform.localPosition + new UnityEngine.Vector3(0, Globals.jewelCreateOffsetY, 0));
							continue;
						}
					}

                    //60秒随机爆出， 若爆出在指定时间没爆出（刚好指定时间没消除）， 则一下子全部爆出
                    if (_currentTimeNum < maxTimeNum && PGameListener.Instance.gameTime >= (_currentTimeNum * Instance.gameTime / maxTimeNum))
                    {
                        // The n-th time bomb waits until the listener's gameTime reaches n times
                        // this class's gameTime divided by maxTimeNum; with 60 and 3 the
                        // thresholds are 0, 20 and 40. Each bomb carries maxTimeValue, and the
                        // time buff sets both values.
                        _currentTimeNum++;
                        listAreaGroups[i][j].CreateJewel(JewelType.JT_ADD_GAME_TIME_BOMB, listAreaGroups[i][j].transform.localPosition + new UnityEngine.Vector3(0, Globals.jewelCreateOffsetY, 0), true, maxTimeValue);
                    }
                    else
                    {
                        listAreaGroups[i][j].CreateJewel(JewelType.JT_NONE, listAreaGroups[i][j].transform.localPosition + new UnityEngine.Vector3(0, Globals.jewelCreateOffsetY, 0));
                    }


				}
			}
		}
	}

    /// <summary>
    /// Even columns are pushed down by half a row, giving the offset layout the neighbour helpers
    /// assume. For index (2,1), y is start.y minus 1.5 areaOffsetY; for (1,1) it is start.y minus 1
    /// areaOffsetY. x is start.x plus one areaOffsetX per column.
    /// </summary>
    public UnityEngine.Vector3 CalculateBlockAreaLocalPos(int index_x, int index_y)
    {
        float offset_16_9Height = 0;
        if (index_x % 2 == 0)
        {
            offset_16_9Height = Globals.areaOffsetY * 0.5f;
        }

        float local_x = Globals.areaStartPoint.x + Globals.areaOffsetX * index_x;
        float local_y = Globals.areaStartPoint.y - Globals.areaOffsetY * index_y - offset_16_9Height;
        Vector3 local_pos = new Vector3(local_x, local_y, 0);

        return local_pos;
    }
    #region UseProp
    private void UseProp(JewelType type, PBlockArea pa)
    {
        // Every prop first locks input with the raw flag, which does not refill the board. Each
        // handler below ends with StartInput, directly, in a coroutine or by Invoke, which unlocks
        // input and refills. A type with no case here leaves input locked.
        _can_input = false;
        switch (type)
        {
            case JewelType.JT_RADBOMB:
                UseRadBomb(pa);
                break;
            case JewelType.JT_BLUEBOMB:
                StartCoroutine( UseBlueBomb(pa));
                break;
            case JewelType.JT_RAINBOW:
                PAudioManager.EasyPlay("ig_irb01");
                StartCoroutine(UseStarProp(pa, 1));
                break;
            case JewelType.JT_DOUBLERAINBOW:
                PAudioManager.EasyPlay("ig_ird01");
                StartCoroutine(UseStarProp(pa, 2));
                break;
            case JewelType.JT_SUPERSTAR:
                UseSuperStar(pa);
                break;
            case JewelType.JT_BRUSH:
                StartCoroutine(UseBrush(pa));
                break;
            case JewelType.JT_LUCKYBOMB:
                StartCoroutine(UseLucky(pa));
                break;
			case JewelType.JT_ADD_GAME_TIME_BOMB:
				StartCoroutine(UseAddGameTimeProp(pa));
				break;
			case JewelType.JT_ADD_GOLD_BOMB:
				StartCoroutine(UseAddGoldProp(pa));
				break;
			case JewelType.JT_ADD_COMBO_NUM_BOMB:
				StartCoroutine(UseAddComboNumProp(pa));
				break;
			case JewelType.JT_ADD_HARM_BOMB:
				StartCoroutine(UseAddHarmProp(pa));
				break;
            case JewelType.JT_BALLISTIC_BOMB:
                StartCoroutine(UseBallisticProp(pa));
                break;
            default:
                break;
        }
    }

    IEnumerator UseLucky(PBlockArea pa)
    {
        PAudioManager.EasyPlay("ig_ilub01");
        pa.PlayEffectStay("prop_3star_glow", UnityEngine.Vector3.zero);
        RefreshJewelDimShow(true);
        batchofreward++;
        // The lucky prop strikes 3 to 6 times, because Range(3, 7) excludes 7, after an opening
        // wait of twice propLuckyWaitTime.
        int t_allnum = UnityEngine.Random.Range(3,7);
        PGameEffectManager.Instance.UseLuckyFlare(true, pa.transform.position);
        yield return new WaitForSeconds(propLuckyWaitTime*2);
        while (t_allnum > 0)
        {
            yield return new WaitForSeconds(propLuckyWaitTime);
			PBlockArea t_p = null;
			List<PBlockArea> temp_list = new List<PBlockArea>();
			// Draws random cells until one holds a jewel and is not the prop's own cell. That cell
			// and those of its rim neighbours that hold jewels burst with an energy chance, and
			// the strike scores 8000 to 14000 points.
			while(t_p == null){
				//随机取个格子
				int t_i = UnityEngine.Random.Range(0, Globals.areaWidthCount-1);
				int t_j = UnityEngine.Random.Range(0, Globals.areaHeightCount-1);
           		if (listAreaGroups[t_i][t_j].isJewel && listAreaGroups[t_i][t_j]!= pa)
				{
                	t_p = listAreaGroups[t_i][t_j];
				}
			}
			temp_list.Add(t_p);
			
			PGameEffectManager.Instance.UesLuckyBy(t_p.transform.position);
			PGameEffectManager.Instance.UseLuckyTrail(t_p.transform.position, pa.transform.position);
			for (int j = 0; j < t_p.listRimIndex.Count; j++){
				PBlockArea pab = GetBlockAreaByIndex((int)t_p.listRimIndex[j].x, (int)t_p.listRimIndex[j].y);
				if (pab != null && !temp_list.Contains(pab) && pab.isJewel && pab != pa){
					temp_list.Add(pab);
				}
			}
			if(temp_list.Count > 0)
			{
				 PAudioManager.EasyPlay("ig_ilb03");
			}
			
			for (int j = 0; j < temp_list.Count; j++){
				temp_list[j].BombWithEnergyProbability();
			}
            t_allnum--; 
            PGameListener.Instance.AddScore(UnityEngine.Random.Range(8, 15) * 1000, t_p.transform.position);
        }
        yield return new WaitForSeconds(propLuckyWaitTime);       
        // The lucky state is cleared before the prop cell bursts, and input returns after one more
        // wait.
        luckArea = null;
        isluck = false;
        PGameEffectManager.Instance.UseLuckyFlare(false, pa.transform.position);
        pa.Bomb();
        yield return new WaitForSeconds(propLuckyWaitTime);
        StartInput();
    }

    IEnumerator UseBrush(PBlockArea pa)
    {
        PAudioManager.EasyPlay("ig_icb01");
        // The brush cell is emptied first. Then one of two fixed tables recolours the board column
        // by column, one column per propBrushWaitTime. Table slot k maps to cell (k /
        // areaHeightCount, k % areaHeightCount), and a zero slot or a cell without a jewel is left
        // unchanged.
        pa.ChangeType(JewelType.JT_NONE, true);
        int t_index = 0;
        int ran = UnityEngine.Random.Range(0, 2);
        int[] table;

        if (ran == 0)
            table = Globals.table_0;
        else
            table = Globals.table_1;

        for (int i = 0; i < Globals.areaWidthCount; i++)
        {
            yield return new WaitForSeconds(propBrushWaitTime);
            for (int j = 0; j < Globals.areaHeightCount; j++)
            {
                if (listAreaGroups[i][j].isJewel && table[t_index]!=0)
                {
                    listAreaGroups[i][j].ChangeType((JewelType)table[t_index], true);
                }
                t_index++;
            }
        }
        StartInput();
    }


    /// <summary>
    /// Super star is synchronous: the cell bursts, the listener's OnStarFever runs, and input
    /// returns at once.
    /// </summary>
    private void UseSuperStar(PBlockArea pa)
    {
        PAudioManager.EasyPlay("ig_gst04");
        pa.PlayEffectStay("prop_3star_glow", UnityEngine.Vector3.zero);
        pa.Bomb();
        PGameListener.Instance.OnStarFever();
        StartInput();
    }

    IEnumerator UseStarProp(PBlockArea pa,int starnum)
    {
        RefreshJewelDimShow(true);
        batchofreward++;
        // Buckets normal cells by jewelType into slot type - 1, so this relies on normal types
        // having values 1 to 5.
        List<PBlockArea>[] _list = new List<PBlockArea>[5];
        for (int i = 0; i < 5; i++)
        {
            _list[i] = new List<PBlockArea>();
        }
        foreach (var p in normalAreaGroups)
        {
            int t = (int)p.jewelType;
            _list[t - 1].Add(p);
        }

        List<GameObject> objs = new List<GameObject>();
        int index = -1;
        int old_index = -1;
        // Picks starnum different colour slots in [0, maxJewelNum); the inner loop redraws until
        // the slot differs from the previous pick. Every cell of a picked colour is undimmed and
        // gets a burst effect and a trail.
        for (int i = 0; i < starnum; i ++)
        {
            while (index == -1 || index == old_index)
            {
                index = UnityEngine.Random.Range(0, Instance.maxJewelNum);
            }
            old_index = index;
            for (int j = 0; j < _list[index].Count; j++)
            {
                _list[index][j].JewelDimShow(false);
                objs.Add(_list[index][j].gameObject);
                if (starnum > 1)
                {
                    PGameEffectManager.Instance.UseDoubleRainBowBomb(_list[index][j].gameObject.transform.position);
                }
                else
                {
                    PGameEffectManager.Instance.UseRainBowBomb(_list[index][j].gameObject.transform.position);
                }
                // The trail starts half a cell short of the target jewel, on the line to the prop.
                // A jewel 3 units away with an areaOffsetX of 1 gets a start point 2.5 units from
                // the prop.
                UnityEngine.Vector3 dir = _list[index][j].gameObject.transform.position - pa.transform.position;
                float distance = dir.magnitude - Globals.areaOffsetX * 0.5f;
				dir.Normalize();
				UnityEngine.Vector3 targetpos = pa.transform.position + dir * distance;
				
                PGameEffectManager.Instance.UseRainBowTrail(targetpos, pa.transform.position, propRainBowWaitTime, (JewelType)(index + 1));
            }
        }
        pa.JewelDimShow(false);
        // After the trails run, the prop bursts and all collected jewels burst together, scored as
        // one combo of objs.Count jewels.
        yield return new WaitForSeconds(propRainBowWaitTime);
        
        pa.Bomb();
        PGameListener.Instance.OnComboEvent();
        PGameListener.Instance.CalculateScore(objs.Count, pa.transform.position);
        for (int i = 0; i < objs.Count; i++)
        {
            PBlockArea tpa=objs[i].GetComponent<PBlockArea>();
            tpa.BombWithEnergyProbability();
        }
        StartInput();
    }

    /// <summary>
    /// Red bomb: walks each of the six hex directions from the prop to the board edge. A jewel n
    /// steps out bursts after n * propBombWaitTime through Invoke, so the blast spreads outward,
    /// while the score is counted at once from bombnum.
    /// </summary>
    private void UseRadBomb(PBlockArea pa)
    {
        PAudioManager.EasyPlay("ig_ilb01");
        RefreshJewelDimShow(true);
        int maxI = 0;
        float waitf = propBombWaitTime;
        int bombnum = 0;
        PBlockArea pb = RimUpBlockFromOne(pa);
        int i = 1;
        batchofreward++;
        while (pb != null)
        {
			if(pb.isJewel)
			{
				bombnum++;
            	pb.Invoke("BombWithEnergyProbability", i * waitf);
			}
            pb = RimUpBlockFromOne(pb);
            i++;
        }
        maxI = maxI < i ? i : maxI;
        pb = RimDownBlockFromOne(pa);
        i = 1;
        while (pb != null)
        {
			if(pb.isJewel)
			{
				bombnum++;
           		pb.Invoke("BombWithEnergyProbability", i * waitf);
			}
            pb = RimDownBlockFromOne(pb);
            i++;
        }
        maxI = maxI < i ? i : maxI;
        pb = RimLeftUpBlockFromOne(pa);
        i = 1;
        while (pb != null)
        {
			if(pb.isJewel)
			{
				bombnum++;
            	pb.Invoke("BombWithEnergyProbability", i * waitf);
			}
            pb = RimLeftUpBlockFromOne(pb);
            i++;
        }
        maxI = maxI < i ? i : maxI;
        pb = RimLeftDownBlockFromOne(pa);
        i = 1;
        while (pb != null)
        {
			if(pb.isJewel)
			{
				bombnum++;
				pb.Invoke("BombWithEnergyProbability", i * waitf);
			}
            pb = RimLeftDownBlockFromOne(pb);
            i++;
        }
        maxI = maxI < i ? i : maxI;
        pb = RimRightUpBlockFromOne(pa);
        i = 1;
        while (pb != null)
        {
			if(pb.isJewel)
			{
				bombnum++;
           		pb.Invoke("BombWithEnergyProbability", i * waitf);
			}
            pb = RimRightUpBlockFromOne(pb);
            i++;
        }
        maxI = maxI < i ? i : maxI;
        pb = RimRightDownBlockFromOne(pa);
        i = 1;
        while (pb != null)
        {
			if(pb.isJewel)
			{
				bombnum++;
            	pb.Invoke("BombWithEnergyProbability", i * waitf);
			}
            pb = RimRightDownBlockFromOne(pb);
            i++;
        }
        // maxI is one more than the longest ray, so input returns one interval after the farthest
        // burst. A 4-cell ray with a 0.1 s wait bursts its last jewel at 0.4 s and unlocks at 0.5
        // s.
        maxI = maxI < i ? i : maxI;

        pa.Bomb();
        PGameListener.Instance.OnComboEvent();
        PGameListener.Instance.CalculateScore(bombnum, pa.transform.position);
        Invoke("StartInput", maxI * waitf);
    }

    /// <summary>
    /// Blue bomb: collects a hex-shaped area around the prop, bursts the prop, waits
    /// propBlueBombIntervalTime, then bursts every jewel in the area and scores their count.
    /// </summary>
    IEnumerator UseBlueBomb(PBlockArea pa)
    {
        PAudioManager.EasyPlay("ig_ibb01");
        List<PBlockArea> _list = new List<PBlockArea>();
        for (int i = 0; i < Globals.areaWidthCount; i++)
        {
            for (int j = 0; j < Globals.areaHeightCount; j++)
            {
                // In the prop's own column the area reaches 3 rows each way, and in columns two
                // away it reaches 2 rows each way; the prop's cell itself is in the list.
                if (i == pa.indexX && Math.Abs(j - pa.indexY) <= 3)
                {
                    _list.Add(listAreaGroups[i][j]);
                }
                else if (Math.Abs(i - pa.indexX) == 2 && Math.Abs(j - pa.indexY) <= 2)
                {
                    _list.Add(listAreaGroups[i][j]);
                }
                else if (Math.Abs(i - pa.indexX) == 1)
                {
                    // For adjacent columns the row reach depends on parity and side. A prop at
                    // even x and y 5 reaches 2 rows above and 3 below, so rows 3 to 8; at odd x it
                    // reaches 3 above and 2 below, so rows 2 to 7. Columns three away use the same
                    // rule with one row less on each side.
                    int t_big_1 = pa.indexX % 2 == 0 ? 2 : 3;
                    int t_big_2 = (j <= pa.indexY) ? 0 : 1;
                    int t_big_3 = pa.indexX % 2 == 0 ? 1 : -1;
                    if (Math.Abs(j - pa.indexY) <= t_big_1 + t_big_2 * t_big_3)
                    {
                        _list.Add(listAreaGroups[i][j]);
                    }
                }
                else if (Math.Abs(i - pa.indexX) == 3)
                {
                    int t_big_1 = pa.indexX % 2 == 0 ? 1 : 2;
                    int t_big_2 = (j <= pa.indexY) ? 0 : 1;
                    int t_big_3 = pa.indexX % 2 == 0 ? 1 : -1;
                    if (Math.Abs(j - pa.indexY) <= t_big_1 + t_big_2 * t_big_3)
                    {
                        _list.Add(listAreaGroups[i][j]);
                    }
                }
            }
        }
        pa.Bomb();
        PGameListener.Instance.OnComboEvent();
        yield return new WaitForSeconds(propBlueBombIntervalTime);
        
        batchofreward++;
        int bombcnt = 0;
        for (int i = 0; i < _list.Count; i++)
        {
			if(_list[i].isJewel)
			{
				bombcnt++;
            	_list[i].BombWithEnergyProbability();
			}
        }
        PGameListener.Instance.CalculateScore(bombcnt, pa.transform.position);
        yield return new WaitForSeconds(propBombEndWaitTime);
        StartInput();
    }

	IEnumerator UseAddGameTimeProp(PBlockArea pa)
	{
        PAudioManager.EasyPlay("ig_iit01");
        pa.ShowTip("+" + pa.jewel.GetComponent<PJewel>().jewelSkillNum);
        pa.PlayEffectStay("prop_time_glow", UnityEngine.Vector3.zero);
        if (PGameListener.Instance)
        {
            pa.PlayEffectFly("prop_time_trail", PGameListener.Instance.GetTimePosition(), 0.5f);
        }
		// The amount is read into addtime before the cell bursts and applied only after
		// pa.fly_particle_time, when the trail reaches the timer. Input is unlocked before the
		// wait, so play continues meanwhile.
		float addtime = pa.jewel.GetComponent<PJewel>().jewelSkillNum;
		pa.Bomb();
		StartInput();
		yield return new UnityEngine.WaitForSeconds(pa.fly_particle_time);
        pa.PlayEffectStay("prop_time_glow", pa.fly_point[1]);
        if (PGameListener.Instance)
        {
            PGameListener.Instance.AddGameTime(addtime);
        }
    }

	/// <summary>
	/// Same pattern as the time prop: the gold amount is read first, the trail flies to the gold
	/// progress bar, and the gold is added after the fly time.
	/// </summary>
	IEnumerator UseAddGoldProp(PBlockArea pa)
	{
        PAudioManager.EasyPlay("ig_iag01");
        pa.ShowTip("+" + pa.jewel.GetComponent<PJewel>().jewelSkillNum);
        pa.PlayEffectStay("prop_jinbi_glow", UnityEngine.Vector3.zero);
        if (PGameListener.Instance)
        {
            pa.PlayEffectFly("prop_jinbi_trail", PGameListener.Instance.gameuiAssembly.uiGoldProgress.transform.position, 0.5f);
        }
		int addgold = pa.jewel.GetComponent<PJewel>().jewelSkillNum;
		pa.Bomb();
		StartInput();
        yield return new UnityEngine.WaitForSeconds(pa.fly_particle_time);
        pa.PlayEffectStay("prop_jinbi_glow", pa.fly_point[1]);
        if (PGameListener.Instance)
        {
            PGameListener.Instance.AddGold(addgold);
        }
    }

    IEnumerator UseAddComboNumProp(PBlockArea pa)
    {
        // The combo bonus is applied at once, and input returns after propBombEndWaitTime.
        PAudioManager.EasyPlay("ig_iic01");
        pa.ShowTip("+" + pa.jewel.GetComponent<PJewel>().jewelSkillNum);
		pa.PlayEffectStay("prop_cmobo_glow", UnityEngine.Vector3.zero);
        if (PGameListener.Instance)
        {
            PGameListener.Instance.AddComboNum(pa.jewel.GetComponent<PJewel>().jewelSkillNum);
        }
        pa.Bomb();
        yield return new UnityEngine.WaitForSeconds(propBombEndWaitTime);
		StartInput();
    }

	IEnumerator UseAddHarmProp(PBlockArea pa)
	{
        // The listener gets propAddHarmTime and this jewel's jewelSkillNum; CalculateHeroAttack
        // reads IsAddHarm and AddHarmRate from the same listener.
        PAudioManager.EasyPlay("ig_iid01");
        pa.ShowTip("+" + pa.jewel.GetComponent<PJewel>().jewelSkillNum);
        if (PGameListener.Instance)
        {
            PGameListener.Instance.SetAddHarm(propAddHarmTime, pa.jewel.GetComponent<PJewel>().jewelSkillNum);
        }
        pa.Bomb();
        yield return new UnityEngine.WaitForSeconds(propBombEndWaitTime);
        StartInput();
    }
    IEnumerator UseBallisticProp(PBlockArea pa)
    {
        // Hands the effect to the listener's Ballistic, bursts the cell and unlocks after
        // propBombEndWaitTime.
        PAudioManager.EasyPlay("ig_ife01");
        pa.PlayEffectStay("prop_baozou_glow", UnityEngine.Vector3.zero);
        if (PGameListener.Instance)
        {
            PGameListener.Instance.Ballistic();
        }
        pa.Bomb();
        yield return new UnityEngine.WaitForSeconds(propBombEndWaitTime);

        StartInput();
    }
#endregion

    #region DailyGame
    /// <summary>
    /// Goes through canInput so the board is undimmed and refilled. UseRadBomb reaches this method
    /// by name through Invoke, so the name must stay.
    /// </summary>
    public void StartInput()
    {
        canInput = true;
    }
    #endregion

    #region Recursion JewelType&Jewel area
    /// <summary>
    /// 获取随机可选择的一串宝石
    /// </summary>
    /// <param name="random_num">随机次数</param>
    /// <returns></returns>
    public List<PBlockArea> RandomGetOptionalJewelList(int random_num)
    {
        // Tries up to random_num + 1 random start cells. Each try clears the list and flood-fills
        // from the start cell's type. Returns the first group of at least minSlotCount cells, or
        // an empty list.
        int try_num = 0;
        List<PBlockArea> list_area = new List<PBlockArea>();
        while (try_num <= random_num && list_area.Count < minSlotCount)
        {
            try_num++;
            list_area.Clear();
            int rand_x = UnityEngine.Random.Range(0, Globals.areaWidthCount - 1);
            int rand_y = UnityEngine.Random.Range(0, Globals.areaHeightCount - 1);
            JewelType rand_type = GetJewelTypeByIndex(rand_x, rand_y);
            CalculateRecursion(rand_x, rand_y, rand_type, ref list_area);
        }
        if (list_area.Count < minSlotCount)
        {
            list_area.Clear();
        }
        return list_area;
    }

    /// <summary>
    /// 获取可选择的一串宝石
    /// </summary>
    /// <param name="minslotcount">最少连线数</param>
    /// <returns></returns>
    public List<PBlockArea> ErgodicGetOptionalJewelList(int minslotcount)
    {
        // Walks normalAreaGroups in order and returns the first flood-filled group of at least
        // minslotcount cells. The list is cleared between starts because CalculateRecursion
        // appends to it, and it comes back empty when no group is long enough.
        List<PBlockArea> list_area = new List<PBlockArea>();
        foreach (PBlockArea pa in normalAreaGroups)
        {
            CalculateRecursion(pa.indexX, pa.indexY, pa.jewelType, ref list_area);
            if (list_area.Count < minslotcount)
            {
                list_area.Clear();
            }
            else
            {
                return list_area;
            }
        }
        return list_area;
    }

    /// <summary>
    /// Depth-first flood fill: adds the cell if it is new and CanSelete, then recurses into each of
    /// its six neighbours whose jewel is type. The start cell is added whatever its own type, and
    /// off-board neighbours read as JT_NONE.
    /// </summary>
    private void CalculateRecursion(int x, int y, JewelType type, ref List<PBlockArea> list_area)
    {
        PBlockArea pa = GetBlockAreaByIndex(x, y);
        if (!list_area.Contains(pa) && pa.CanSelete)
        {
            list_area.Add(pa);
        }
        else
        {
            return;
        }

        if (GetJewelTypeByIndex(x, y - 1) == type)
        {
            CalculateRecursion(x, y - 1, type, ref list_area);
        }
        if (GetJewelTypeByIndex(x, y + 1) == type)
        {
            CalculateRecursion(x, y + 1, type, ref list_area);
        }
        if (GetJewelTypeByIndex(x - 1, y) == type)
        {
            CalculateRecursion(x - 1, y, type, ref list_area);
        }
        if (GetJewelTypeByIndex(x + 1, y) == type)
        {
            CalculateRecursion(x + 1, y, type, ref list_area);
        }
        // Side neighbours of even columns are at y and y + 1, and those of odd columns at y and y
        // - 1; t_big turns y - 1 into y + 1 for even x. From (2,3) the extra pair is (1,4) and
        // (3,4); from (3,3) it is (2,2) and (4,2).
        int t_big = (x % 2 == 0) ? 2 : 0;
        if (GetJewelTypeByIndex(x - 1, y - 1 + t_big) == type)
        {
            CalculateRecursion(x - 1, y - 1 + t_big, type, ref list_area);
        }
        if (GetJewelTypeByIndex(x + 1, y - 1 + t_big) == type)
        {
            CalculateRecursion(x + 1, y - 1 + t_big, type, ref list_area);
        }
    }

    #endregion

    #region Search PBlockArea
    /// <summary>
    /// Bonus phase: the timer runs only while input is unlocked, so it pauses during a prop. After
    /// checkBonusTime it fires the first bomb or rainbow found in column-major order and resets the
    /// timer, and UseProp's lock then holds until that prop's StartInput. If checkBonusTime + 3
    /// seconds pass without a prop, the game ends; with the defaults that is 3.6 s.
    /// </summary>
    private void CheckBonusState(float time)
    {
        if (!_can_input)
            return;
        bonus_checktime += time;
        if (bonus_checktime >= checkBonusTime + 3f)
        {
            ChangeState(GameStateType.GST_ENDGAME);
        }
        else if (bonus_checktime >= checkBonusTime)
        {
            for (int i = 0; i < Globals.areaWidthCount; i++)
            {
                for (int j = 0; j < Globals.areaHeightCount; j++)
                {
                    switch (listAreaGroups[i][j].jewelType)
                    {
                        case JewelType.JT_RADBOMB:
                        case JewelType.JT_BLUEBOMB:
                        case JewelType.JT_RAINBOW:
                        case JewelType.JT_DOUBLERAINBOW:
                            UseProp(listAreaGroups[i][j].jewelType, listAreaGroups[i][j]);
                            bonus_checktime = 0f;
                            return;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Checks for the same four prop types that CheckBonusState fires; GST_BONUSSTATE uses it to
    /// skip straight to the end when none remain.
    /// </summary>
    public bool IsHavePropJewel()
    {
        for (int i = 0; i < Globals.areaWidthCount; i++)
        {
            for (int j = 0; j < Globals.areaHeightCount; j++)
            {
                switch (listAreaGroups[i][j].jewelType)
                {
                    case JewelType.JT_RADBOMB:
                    case JewelType.JT_BLUEBOMB:
                    case JewelType.JT_RAINBOW:
                    case JewelType.JT_DOUBLERAINBOW:
                        return true;
                }
            }
        }
        return false;
    }

    private void InputUpdate(float time)
    {
        // While input is locked, any selection is cancelled every frame and the link flag is
        // dropped.
        if (!_can_input)
        {
            CancelAllSelectedJewel();
            _is_begin_input = false;
            return;
        }
        // A link starts from the first touch in the Began or Moved phase while no link is active,
        // so sliding onto the board also starts one. Only touch 0 is read here.
        if (Input.touchCount > 0
            && (Input.GetTouch(0).phase == TouchPhase.Moved || Input.GetTouch(0).phase == TouchPhase.Began)
            && !_is_begin_input)
        {
            // Start time for SetLinkSpeed, which measures from here to the first added cell.
            _startLinkTime = DateTime.Now;
            noinputtime = 0f;
            Camera screencamera = gameCamera.GetComponent<tk2dCamera>().ScreenCamera;
            PBlockArea pa = null;
            UnityEngine.Vector3 pos = screencamera.ScreenToWorldPoint(Input.GetTouch(0).position);
            if (!HitObject(pos, out pa))
                return;
            if (!pa.CanSelete)
                return;
            // A normal jewel starts a link and a prop cell fires at once. The prop test relies on
            // the enum order placing prop types at or below JT_BALLISTIC_BOMB.
            if (pa.isJewel)
            {
                pa.DoSelected();
                AddChooseArea(pa);
                _is_begin_input = true;
            }
            else if (pa.jewelType <= JewelType.JT_BALLISTIC_BOMB)
            {
                UseProp(pa.jewelType, pa);
            }
        }
        else if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Ended && _is_begin_input)
        {
            OnInputEnd();
        }
        else if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Moved && _is_begin_input)
        {
            // Every touch point extends the link from its last cell. _is_begin_input is set only
            // after AddChooseArea, so the list holds at least one cell here.
            noinputtime = 0f;
            Camera screencamera = gameCamera.GetComponent<tk2dCamera>().ScreenCamera;
            PBlockArea pa = null;
            for (int i = 0; i < Input.touchCount; i++)
            {
                UnityEngine.Vector3 pos = screencamera.ScreenToWorldPoint(Input.GetTouch(i).position);
                if (!HitObject(pos, out pa))
                    continue;
                int t_index = chooseAreaGroups.Count;
                PBlockArea last = chooseAreaGroups[t_index - 1];
                LinkBeginEnd(last, pa);
            }
        }
    }

    /// <summary>
    /// Releases a link. It is cleared only when it has at least minSlotCount cells and no guide
    /// step is in progress; otherwise the selection is cancelled.
    /// </summary>
    public void OnInputEnd()
    {
        noinputtime = 0f;
        if (chooseAreaGroups.Count >= minSlotCount && curguidsetp == -1)
        {
            PGameListener.Instance.OnComboEvent();
            PGameListener.Instance.CalculateScore(chooseAreaGroups.Count, chooseAreaGroups[chooseAreaGroups.Count - 1].transform.position);
            //Fever状态下周围的宝石一起消除
            List<PBlockArea> feverlist = new List<PBlockArea>();
            // Each jewel next to a linked cell is collected once and bursts with an energy chance
            // after the link.
            if (PGameListener.Instance.IsFever())
            {
                for (int i = 0; i < chooseAreaGroups.Count; i++)
                {
                    for (int j = 0; j < chooseAreaGroups[i].listRimIndex.Count; j++)
                    {
                        PBlockArea pab = GetBlockAreaByIndex((int)chooseAreaGroups[i].listRimIndex[j].x, (int)chooseAreaGroups[i].listRimIndex[j].y);
                        if (pab != null && !feverlist.Contains(pab) && pab.isJewel)
                        {
                            feverlist.Add(pab);
                        }
                    }
                }
            }
            if (PGameListener.Instance.IsStarFever())
            {
                PAudioManager.EasyPlay("ig_gst03");
            }
            else if (PGameListener.Instance.IsFever())
            {
                PAudioManager.EasyPlay("ig_gfe04");
            }
            else
            {
                PAudioManager.EasyPlay("ig_gbp02");
            }
            batchofreward++;
            // The first two linked cells burst plainly and the rest burst with energy, so a 5-cell
            // link gives 3 energy cells.
            for (int i = 0; i < chooseAreaGroups.Count; i++)
            {
                if (i >= 2)
                {
                    chooseAreaGroups[i].BombWithEnergy();
                }
                else
                {
                    chooseAreaGroups[i].Bomb();
                }
            }
            for (int i = 0; i < feverlist.Count; i++)
            {
                feverlist[i].BombWithEnergyProbability();
            }
            PGameMoveObjectManager.Instance.MoveEnergy();
            PGameMoveObjectManager.Instance.MoveReward();
            // The refill runs before Clear because it reads the last linked cell to place a bomb.
            CalculateCreateNewJewel(false);
            chooseAreaGroups.Clear();
        }
        else
        {
            CancelAllSelectedJewel();
        }
        // In the first game this re-arms the guide for the current state: after a cleared link
        // that is the next step, and after a cancelled one the same step from its first cell.
        if (PGuideManager.IsFirstGame)
        {
            ClearCurGuidSetp();
        }
        _is_begin_input = false;
        // A lucky roll during the link fires the lucky prop on its cell once the link is released.
        if (isluck)
        {
            UseProp(JewelType.JT_LUCKYBOMB, luckArea);
        }
    }

    /// <summary>
    /// Fills the gap between the last linked cell and the touched cell, so a fast drag that skips
    /// cells still links each cell in between. It works only from a selectable normal jewel and
    /// stops at the first cell that LinkPBLockArea refuses. In the same column it walks rows, in
    /// the same row it walks columns, and each step must still pass the rim test.
    /// </summary>
    private void LinkBeginEnd(PBlockArea _pabegin, PBlockArea _paend)
    {
        JewelType t_type = _pabegin.jewelType;
        if (_pabegin.CanSelete && _pabegin.jewelType < JewelType.JT_RADBOMB
            && _pabegin != _paend)
        {
            if (_pabegin.indexX == _paend.indexX)
            {
                if (_pabegin.indexY < _paend.indexY)
                {
                    for (int i = _pabegin.indexY + 1; i <= _paend.indexY; i++)
                    {
                        PBlockArea pa = GetBlockAreaByIndex(_pabegin.indexX, i);
                        if (!LinkPBLockArea(pa))
                            return;
                    }
                }
                else
                {
                    for (int i = _pabegin.indexY - 1; i >= _paend.indexY; i--)
                    {
                        PBlockArea pa = GetBlockAreaByIndex(_pabegin.indexX, i);
                        if (!LinkPBLockArea(pa))
                            return;
                    }
                }
                return;
            }
            else if (_pabegin.indexY == _paend.indexY)
            {
                if (_pabegin.indexX < _paend.indexX)
                {
                    for (int i = _pabegin.indexX + 1; i <= _paend.indexX; i++)
                    {
                        PBlockArea pa = GetBlockAreaByIndex(i, _pabegin.indexY);
                        if (!LinkPBLockArea(pa))
                            return;
                    }
                }
                else
                {
                    for (int i = _pabegin.indexX - 1; i >= _paend.indexX; i--)
                    {
                        PBlockArea pa = GetBlockAreaByIndex(i, _pabegin.indexY);
                        if (!LinkPBLockArea(pa))
                            return;
                    }
                }
                return;
            }
            else
            {

                // Otherwise the touched cell must lie on a hex diagonal from the start. Example:
                // start (2,3) even and end (4,4) give xadd -2, yadd -1 and dinum -1; (-2 - 1) / 2
                // truncates toward zero to -1, matching yadd. The walk then visits (3,4) and
                // (4,4).
                bool isx = _pabegin.indexX % 2 == 0;
                int xadd = _pabegin.indexX - _paend.indexX;
                int yadd = _pabegin.indexY - _paend.indexY;
                if (xadd < 0)
                {
                    if (yadd < 0)
                    {
                        int dinum = isx ? -1 : 0;
                        if ((xadd + dinum) / 2 == yadd)
                        {
                            PBlockArea Temptable = _pabegin;
                            for (int i = _pabegin.indexX + 1; i <= _paend.indexX; i++)
                            {
                                // The row changes only when leaving a column of one parity. Going
                                // down-right, leaving an even column adds one to the row and
                                // leaving an odd column keeps it.
                                int nowindexY = (Temptable.indexX % 2 == 0) ? (Temptable.indexY - dinum) : Temptable.indexY;
                                PBlockArea pa = GetBlockAreaByIndex(i, nowindexY);
                                if (!LinkPBLockArea(pa))
                                    return;
                                Temptable = pa;
                            }
                        }

                    }
                    else
                    {
                        int dinum = isx ? 0 : 1;
                        if ((-(xadd) + dinum) / 2 == yadd)
                        {
                            PBlockArea TemptablePa = _pabegin;
                            for (int i = _pabegin.indexX + 1; i <= _paend.indexX; i++)
                            {
                                int nowindexY = (TemptablePa.indexX % 2 == 0) ? (TemptablePa.indexY) : (TemptablePa.indexY - dinum);
                                PBlockArea pa = GetBlockAreaByIndex(i, nowindexY);
                                if (!LinkPBLockArea(pa))
                                    return;
                                TemptablePa = pa;
                            }
                        }
                    }
                }
                else
                {
                    if (yadd < 0)
                    {
                        int dinum = isx ? -1 : 0;
                        if ((-(xadd) + dinum) / 2 == yadd)
                        {
                            PBlockArea TemptablePa = _pabegin;
                            for (int i = _pabegin.indexX - 1; i >= _paend.indexX; i--)
                            {
                                int nowindexY = (TemptablePa.indexX % 2 == 0) ? (TemptablePa.indexY - dinum) : TemptablePa.indexY;
                                PBlockArea pa = GetBlockAreaByIndex(i, nowindexY);
                                if (!LinkPBLockArea(pa))
                                    return;
                                TemptablePa = pa;
                            }
                        }
                    }
                    else
                    {
                        int dinum = isx ? 0 : 1;
                        if ((xadd + dinum) / 2 == yadd)
                        {
                            PBlockArea TemptablePa = _pabegin;
                            for (int i = _pabegin.indexX - 1; i >= _paend.indexX; i--)
                            {
                                int nowindexY = (TemptablePa.indexX % 2 == 0) ? (TemptablePa.indexY) : (TemptablePa.indexY - dinum);
                                PBlockArea pa = GetBlockAreaByIndex(i, nowindexY);
                                if (!LinkPBLockArea(pa))
                                    return;
                                TemptablePa = pa;
                            }
                        }
                    }
                }

            }
        }
    }
    /// <summary>
    /// 连接算法
    /// </summary>
    /// <param name="_pa">另一个空间</param>
    /// <returns>返回是否可以继续选择</returns>
    private bool LinkPBLockArea(PBlockArea _pa)
    {
        // Accepts _pa only if it is not already linked, is selectable, has the last cell's jewel
        // type and borders that cell. On success it may trigger the lucky roll, draws the line
        // piece, selects and adds the cell, may spawn a cherry reward and extends combo time by
        // 0.2 s.
        bool result = false;
        int t_index = chooseAreaGroups.Count;
        bool isLink = chooseAreaGroups[t_index - 1].isRimBlock(_pa.indexX, _pa.indexY);
        if (!chooseAreaGroups.Contains(_pa) && _pa.CanSelete && _pa.jewelType == chooseAreaGroups[t_index - 1].jewelType && isLink)
        {
			// Range(0, 2000) at or below 5 is 6 draws in 2000. The roll is tried on each added
			// cell once at least two are linked, outside the guide and while no luck is pending.
			if(!isluck && !PGuideManager.IsFirstGame && UnityEngine.Random.Range(0, 2000) <= 5 && chooseAreaGroups.Count >= 2) //幸运宝石处理
			{
				isluck = true;
				luckArea = _pa;
                PGameEffectManager.Instance.UseLuckyFlare(true, luckArea.transform.position);
			}
            PBlockArea next = chooseAreaGroups[chooseAreaGroups.Count - 1];
			// The line piece sits midway between the two cells and is rotated from the up axis
			// toward the previous cell.
			UnityEngine.Quaternion precoordinate = UnityEngine.Quaternion.identity;
			precoordinate.SetFromToRotation(new UnityEngine.Vector3(0, 1, 0), (next.transform.localPosition - _pa.transform.localPosition).normalized);
			UnityEngine.Vector3 av = _pa.transform.localPosition + (next.transform.localPosition - _pa.transform.localPosition) / 2;
			_pa.DoLine(false,av, precoordinate);
            _pa.DoSelected();
            result = true;
            AddChooseArea(_pa);
            if (gameState > GameStateType.GST_CHECKFRIENDPOWER)//新手引导阶段
            {
                // The count includes the new cell. With the defaults of 4, 9 and 10, the 4th to
                // 9th cells each give a red reward and the 10th onward a blue one, both paid
                // through EventHandleRewardGold.
                if (chooseAreaGroups.Count >= minLittleCherryNum && chooseAreaGroups.Count <= maxLittleCherryNum)
                {
                    PGameMoveObjectManager.Instance.AddRedReward(_pa.transform.position, EventHandleRewardGold);
                }
                else if (chooseAreaGroups.Count >= minBigCherryNum)
                {
                    PGameMoveObjectManager.Instance.AddBlueReward(_pa.transform.position, EventHandleRewardGold);
                }
            }
            PGameListener.Instance.AddComboTime(0.2f);
        }
        return result;
    }

    /// <summary>
    /// 只要进入方法就添加进链表，所以要保证在此之前已经做过判断
    /// 在此改变音效就不用在多处添加代码
    /// </summary>
    /// <param name="pa"></param>
    public void AddChooseArea(PBlockArea pa)
    {
        // Every path that adds a linked cell goes through here. In the guide it advances the guide
        // step first, which opens the next guide cell.
        if (PGuideManager.IsFirstGame)
        {
            SetGuideCanSelete();
        }
        SetLinkSpeed();
        chooseAreaGroups.Add(pa);
        int sum = chooseAreaGroups.Count;
        // Link sound index: counts 1 to 6 play their own clip, and after that 7, 8 and 9 repeat,
        // so 10 maps to 7 and 11 to 8.
        sum = sum >= 7 ? ((sum - 7) % 3 + 7) : sum;
        string str = "ig_dbp0" + string.Format("{0}", sum);
		PAudioManager.Instance.PlayAudio(str);
    }

    DateTime _startLinkTime;
    DateTime _endLinkTime;
    double _linkTime;
    /// <summary>
    /// The milliseconds between this cell and the previous one (or the touch start) go into
    /// _linkTime, and this end time becomes the next start.
    /// </summary>
    private void SetLinkSpeed()
    {
        _endLinkTime = DateTime.Now;
        TimeSpan ts = _endLinkTime.Subtract(_startLinkTime);
        _linkTime = ts.TotalMilliseconds;
        _startLinkTime = _endLinkTime;
    }
    public void RefreshJewelDimShow(bool dim)
    {
		for (int i = 0; i < Globals.areaWidthCount; i++)
		{
			for (int j = 0; j < Globals.areaHeightCount; j++)
			{
				listAreaGroups[i][j].JewelDimShow(dim);
			}
		}
    }

    /// <summary>
    /// Off-board indices return null, which the neighbour walks and type checks treat as the edge.
    /// A missing cell inside the board is logged and returned as null.
    /// </summary>
    public PBlockArea GetBlockAreaByIndex(int index_x, int index_y)
    {
        if (index_x < 0 || index_x > Globals.areaWidthCount - 1)
            return null;
        if (index_y < 0 || index_y > Globals.areaHeightCount - 1)
            return null;
        if (listAreaGroups[index_x][index_y] == null)
        {
            Debug.LogError("GetBlockAreaByIndex error! index_x = " + index_x + ", index_y = " + index_y);
        }
        return listAreaGroups[index_x][index_y];
    }

    /// <summary>
    /// Draws until a cell comes back; on a filled board the first draw returns.
    /// </summary>
    public PBlockArea RandomGetBlockArea()
    {
        PBlockArea pa = null;
        while (pa == null)
        {
            int rand_x = UnityEngine.Random.Range(0, Globals.areaWidthCount - 1);
            int rand_y = UnityEngine.Random.Range(0, Globals.areaHeightCount - 1);
            pa = GetBlockAreaByIndex(rand_x, rand_y);
        }
        return pa;
    }

    /// <summary>
    /// maxrow 0 uses all normal cells; otherwise only rows 0 to maxrow - 1, so maxrow 2 keeps rows
    /// 0 and 1. Returns null when the candidate list is empty.
    /// </summary>
    public PBlockArea RandomGetNormalBlockArea(int maxrow = 0)
    {
        List<PBlockArea> arealist = null;
        if (maxrow == 0)
        {
            arealist = normalAreaGroups;
        }
        else
        {
            arealist = new List<PBlockArea>();
            foreach (PBlockArea pa in normalAreaGroups)
            {
                if (pa.indexY <= maxrow - 1)
                {
                    arealist.Add(pa);
                }
            }
        }
        PBlockArea result = null;
        while (result == null)
        {
            if (arealist.Count <= 0)
                break;
            int rand_index = UnityEngine.Random.Range(0, arealist.Count);
            result = arealist[rand_index];
        }
        return result;
    }

    /// <summary>
    /// Returns a random entry of propAreaGroups, or null when the list is empty.
    /// </summary>
    public PBlockArea RandomGetPropBlockArea()
    {
        PBlockArea result = null;
        while (result == null)
        {
            if (propAreaGroups.Count <= 0)
                break;
            int rand_index = UnityEngine.Random.Range(0, propAreaGroups.Count);
            result = propAreaGroups[rand_index];
        }
        return result;
    }

    /// <summary>
    /// Draws until count different cells have been collected.
    /// </summary>
    public List<PBlockArea> RandomGetBlockAreaList(int count)
    {
        List<PBlockArea> list_area = new List<PBlockArea>();
        while (list_area.Count < count)
        {
            int rand_x = UnityEngine.Random.Range(0, Globals.areaWidthCount - 1);
            int rand_y = UnityEngine.Random.Range(0, Globals.areaHeightCount - 1);
            PBlockArea pa = GetBlockAreaByIndex(rand_x, rand_y);
            if (!list_area.Contains(pa))
            {
                list_area.Add(pa);
            }
        }
        return list_area;
    }

    /// <summary>
    /// Off-board reads as JT_NONE, so it never matches a normal jewel type in the link and fill
    /// checks.
    /// </summary>
    public JewelType GetJewelTypeByIndex(int index_x, int index_y)
    {
        PBlockArea pa = GetBlockAreaByIndex(index_x, index_y);
        if (pa == null)
            return JewelType.JT_NONE;
        return pa.jewelType;
    }

    /// <summary>
    /// Straight up and straight down stay in the same column.
    /// </summary>
    public PBlockArea RimUpBlockFromOne(PBlockArea _area)
    {
        int index_x = _area.indexX;
        int index_y = _area.indexY - 1;
        return GetBlockAreaByIndex(index_x, index_y);
    }

    public PBlockArea RimDownBlockFromOne(PBlockArea _area)
    {
        int index_x = _area.indexX;
        int index_y = _area.indexY + 1;
        return GetBlockAreaByIndex(index_x, index_y);
    }

    /// <summary>
    /// The four side neighbours follow the column offset. Even columns sit half a row lower, so
    /// their upper side neighbour is in the same row and their lower one in the next; odd columns
    /// use the row above and the same row. From (2,3) left-up is (1,3); from (3,3) it is (2,2).
    /// </summary>
    public PBlockArea RimLeftUpBlockFromOne(PBlockArea _area)
    {
        int index_x, index_y;
        if (_area.indexX % 2 == 0)
        {
            index_x = _area.indexX - 1;
            index_y = _area.indexY;
        }
        else
        {
            index_x = _area.indexX - 1;
            index_y = _area.indexY - 1;
        }
        return GetBlockAreaByIndex(index_x, index_y);
    }

    public PBlockArea RimRightUpBlockFromOne(PBlockArea _area)
    {
        int index_x, index_y;
        if (_area.indexX % 2 == 0)
        {
            index_x = _area.indexX + 1;
            index_y = _area.indexY;
        }
        else
        {
            index_x = _area.indexX + 1;
            index_y = _area.indexY - 1;
        }
        return GetBlockAreaByIndex(index_x, index_y);
    }

    public PBlockArea RimLeftDownBlockFromOne(PBlockArea _area)
    {
        int index_x, index_y;
        if (_area.indexX % 2 == 0)
        {
            index_x = _area.indexX - 1;
            index_y = _area.indexY + 1;
        }
        else
        {
            index_x = _area.indexX - 1;
            index_y = _area.indexY;
        }
        return GetBlockAreaByIndex(index_x, index_y);
    }

    public PBlockArea RimRightDownBlockFromOne(PBlockArea _area)
    {
        int index_x, index_y;
        if (_area.indexX % 2 == 0)
        {
            index_x = _area.indexX + 1;
            index_y = _area.indexY + 1;
        }
        else
        {
            index_x = _area.indexX + 1;
            index_y = _area.indexY;
        }
        return GetBlockAreaByIndex(index_x, index_y);
    }
    #endregion

    #endregion

    #region init data
    /// <summary>
    /// Loads the prefabs and fills the jewel pools with inactive instances: 42 normal, 1 hero and 8
    /// prop jewels. It also loads the monster, hp bar, hp text and frozen image prefabs used later.
    /// </summary>
    private void LoadResources()
    {
        blockObj = UnityEngine.Resources.Load("Prefabs/BlockArea") as GameObject;
        effectObj = UnityEngine.Resources.Load("Prefabs/EffectSprite") as GameObject;
        jewelObj = UnityEngine.Resources.Load("Prefabs/Jewel") as GameObject;
        for (int i = 0; i < 42; i++)
        {
            GameObject obj = Instantiate(jewelObj) as GameObject;
            obj.SetActive(false);
            normaljewelobj_queue.Enqueue(obj);
        }
        herojewelObj = UnityEngine.Resources.Load("Prefabs/HeroJewel") as GameObject;
        for (int i = 0; i < 1; i++)
        {
            GameObject obj = Instantiate(herojewelObj) as GameObject;
            obj.SetActive(false);
            herojewelobj_queue.Enqueue(obj);
        }
        propjewelObj = UnityEngine.Resources.Load("Prefabs/PropJewel") as GameObject;
        for (int i = 0; i < 8; i++)
        {
            GameObject obj = Instantiate(propjewelObj) as GameObject;
            obj.SetActive(false);
            propjewelobj_queue.Enqueue(obj);
        }
        monsterObj = UnityEngine.Resources.Load("Prefabs/MonsterActor") as GameObject;
        stoneadoukyuu = UnityEngine.Resources.Load("Prefabs/fx_stone_adoukyuu") as GameObject;
        hptextobj = UnityEngine.Resources.Load("Prefabs/UI/InGame/ReduceHPTextobj") as GameObject;
        hpbar = UnityEngine.Resources.Load("Prefabs/HpBar") as GameObject;
        frozenimage = UnityEngine.Resources.Load("Prefabs/UI/InGame/FrozenImage") as GameObject;
    }

    /// <summary>
    /// Chooses a level from 0 to 10; the first matching rule wins and no match leaves 0. Unity's
    /// int Range excludes its upper bound, so Range(2, 3) always gives 2 and Range(8, 11) gives 8
    /// to 10. The buff count is read before CreateGame refreshes buff_dict, so it reflects the
    /// dictionary as it stood. The level goes to the listener's luckytrack and selects the
    /// parameterAB row.
    /// </summary>
    private void DecideDiffcultyLevel()
    {
        int level = 0;
        if (PGameListener.Instance.timeofwinorfailed >= 2)
        {
            level = UnityEngine.Random.Range(2, 3);
        }
        else if (PGameListener.Instance.timeofwinorfailed <= -2)
        {
            level = UnityEngine.Random.Range(8, 11);
        }
        else if (buff_dict.buffs.Count >= 1 && buff_dict.buffs.Count <= 3)
        {
            level = UnityEngine.Random.Range(5, 8);
        }
        else if (buff_dict.buffs.Count >= 4 && buff_dict.buffs.Count <= 6)
        {
            level = UnityEngine.Random.Range(8, 11);
        }
        else if (dailygame == 1)
        {
            level = UnityEngine.Random.Range(4, 8);
        }
        else if (dailygame == 2)
        {
            level = UnityEngine.Random.Range(5, 9);
        }
        else if (dailygame == 3)
        {
            level = UnityEngine.Random.Range(6, 10);
        }
        else if (dailygame == 4)
        {
            level = UnityEngine.Random.Range(7, 11);
        }
        else if (dailygame == 5)
        {
            level = UnityEngine.Random.Range(7, 11);
        }
        else if (dailygame == 6)
        {
            level = UnityEngine.Random.Range(7, 11);
        }
        else if (dailygame == 7)
        {
            level = UnityEngine.Random.Range(6, 10);
        }
        else if (dailygame == 8)
        {
            level = UnityEngine.Random.Range(5, 9);
        }
        else if (dailygame == 9)
        {
            level = UnityEngine.Random.Range(4, 8);
        }
        else if (dailygame > 9)
        {
            level = UnityEngine.Random.Range(1, 11);
        }
        PGameListener.Instance.luckytrack.luckyindex = level;
        parameterA = parameterAB[level].x;
        parameterB = parameterAB[level].y;
    }

    /// <summary>
    /// Builds a match in order: level, buffs, then the grid, so buff values such as maxJewelNum are
    /// set before any jewel is made. After the jewels, rainbow buffs convert random normal cells,
    /// hero entry animations play, the energy target is chosen, and the first monster starts a
    /// round with no damage.
    /// </summary>
    private void CreateGame()
    {
        DecideDiffcultyLevel();
        Dictionary<string, System.Object> dic = PSceneManager.Instance.CurrentSceneData();
        com.bravarex.pmg.proto.client.StartGameResponse startgameresp = dic["StartGameResponse"] as com.bravarex.pmg.proto.client.StartGameResponse;
        buff_dict.RefreshDict(startgameresp.BuffItemList);
        SetSystemBuffer();
        // One PBlockArea per grid slot, parented to blockGroups and placed by
        // CalculateBlockAreaLocalPos.
        for (int i = 0; i < Globals.areaWidthCount; i++)
        {
            listAreaGroups[i] = new List<PBlockArea>();
            for (int j = 0; j < Globals.areaHeightCount; j++)
            {
                GameObject blockarea = Instantiate(blockObj) as GameObject;
                blockarea.transform.parent = blockGroups.transform;
                blockarea.transform.localPosition = CalculateBlockAreaLocalPos(i, j);
                PBlockArea pa = blockarea.GetComponent<PBlockArea>();
                listAreaGroups[i].Add(pa);
            }
        }
        if (!PGuideManager.IsFirstGame)
        {
            CreateAllJewelOnStartGame();
        }
        else
        {
            CreateAllJewelOnStartGuid();
        }
        // Each buff count is used up even when no normal cell is available.
        while (bufferdoublerainbow > 0)
        {
            PBlockArea pa = RandomGetNormalBlockArea(0);
            if (pa != null)
            {
                pa.ChangeType(JewelType.JT_DOUBLERAINBOW, true);
            }
            bufferdoublerainbow--;
        }
        while (bufferrainbow > 0)
        {
            PBlockArea pa = RandomGetNormalBlockArea(0);
            if (pa != null)
            {
                pa.ChangeType(JewelType.JT_RAINBOW, true);
            }
            bufferrainbow--;
        }
        for (int i = 0; i < Heroactors.Length; i++)
        {
            if (Heroactors[i].activeSelf)
            {
                UnityEngine.Animation anim = Heroactors[i].GetComponent<UnityEngine.Animation>();
                if (anim)
                {
                    if (i == 0)
                    {
                        anim.Play("entermove_hero");
                    }
                    else
                    {
                        anim.Play("heroiconenter" + string.Format("{0}", i.ToString()));
                    }
                }
            }
        }
        // Energy flies to hero slot 1 when it is active, and otherwise to the main hero.
        if (Heroactors.Length > 1 && Heroactors[1].activeSelf)
        {
            PGameMoveObjectManager.Instance.energyTargetObj = Heroactors[1];
        }
        else if (Heroactors[0].activeSelf)
        {
            PGameMoveObjectManager.Instance.energyTargetObj = Heroactors[0];
        }
        // nowmonsterindex goes from -1 to 0 here; an empty monster list wins at once.
        Monsterdata monsterdata = GotoNextMonster();
        if (monsterdata != null)
        {
            AddMosterbyNewRound(0);
        }
    }

    /// <summary>
    /// The hero skill jewel lands on a random cell in row 0 or 1. With the in-game brush buff,
    /// Globals.ingamebrush fixes the other types, indexed like the grid in column-major order.
    /// Values above maxJewelNum wrap by modulo, so 5 with 4 colours gives type value 1. All other
    /// cells are created with JT_NONE.
    /// </summary>
    private void CreateAllJewelOnStartGame()
    {
        int hero_x = UnityEngine.Random.Range(0, Globals.areaWidthCount - 1);
        int hero_y = UnityEngine.Random.Range(0, 2);
        int t_index = 0;
        for (int i = 0; i < Globals.areaWidthCount; i++)
        {
            for (int j = 0; j < Globals.areaHeightCount; j++)
            {
                listAreaGroups[i][j].CreateAreaObject();
                if (i == hero_x && j == hero_y)
                {
                    listAreaGroups[i][j].Create(i, j, JewelType.JT_HEROSKILL);
                }
                else if (ingamebursh && Globals.ingamebrush[t_index] != 0)
                {
                    if (Globals.ingamebrush[t_index] > maxJewelNum)
                    {
                        listAreaGroups[i][j].Create(i, j, (JewelType)(Globals.ingamebrush[t_index] % maxJewelNum));
                    }
                    else
                    {
                        listAreaGroups[i][j].Create(i, j, (JewelType)Globals.ingamebrush[t_index]);
                    }
                }
                else
                {
                    listAreaGroups[i][j].Create(i, j, JewelType.JT_NONE);
                }
                t_index++;
            }
        }
    }

    /// <summary>
    /// Same column-major walk as a normal start, but every cell comes from the guide layout and no
    /// hero jewel is placed.
    /// </summary>
    private void CreateAllJewelOnStartGuid()
    {
        int t_index = 0;
        for (int i = 0; i < Globals.areaWidthCount; i++)
        {
            for (int j = 0; j < Globals.areaHeightCount; j++)
            {
                listAreaGroups[i][j].CreateAreaObject();
                if (Globals.guidebrush[t_index] != 0)
                {
                    listAreaGroups[i][j].Create(i, j, (JewelType)Globals.guidebrush[t_index]);
                }
                else
                {
                    listAreaGroups[i][j].Create(i, j, JewelType.JT_NONE);
                }
                t_index++;
            }
        }
    }

    /// <summary>
    /// Writes defaults first, then overwrites them from the scene's start-game response. Any
    /// exception in that part, such as a missing key, is only logged, so the defaults remain.
    /// </summary>
    public void InitData()
    {
        gameTime = 60;
        minSlotCount = 3;
        comboInterval = 3;
        minLittleEnergyNum = 4;
        maxLittleEnergyNum = 9;
        minBigEnergyNum = 10;
        minLittleCherryNum = 4;
        maxLittleCherryNum = 9;
        minBigCherryNum = 10;
        feverStartNum = 7;
        feverKeepTime = 8;
        maxJewelNum = 5;
        maxBrushNum = 0;
        maxStarNum = 0;
        ismustdoublerainbow = false;

        isingameendbuy = false;
        // Fills the hp text pool with ten instances of the prefab that LoadResources loaded.
        for(int i = 0;i < 10; i ++)
        {
            hptext_queue.Enqueue(Instantiate(hptextobj) as GameObject);
        }

		// Preloads the effect prefabs so that _get_uo finds them later.
		_set_uo("prop_3star_glow");
		_set_uo("prop_time_glow");
		_set_uo("prop_jinbi_glow");
		_set_uo("prop_cmobo_glow");
		_set_uo("prop_baozou_glow");
		_set_uo("JewelBombTip");
		_set_uo("prop_time_trail");
		_set_uo("prop_jinbi_trail");

        try
        {
            Dictionary<string, System.Object> dic = PSceneManager.Instance.CurrentSceneData();
           com.bravarex.pmg.proto.client.StartGameResponse startgameresp = dic["StartGameResponse"] as com.bravarex.pmg.proto.client.StartGameResponse;
                    gameTime = startgameresp.GameTime;
                    minSlotCount = startgameresp.MinSlotCount;
                    comboInterval = startgameresp.ComboInterval;
                    minLittleEnergyNum = startgameresp.MinLittleEnergyNum;
                    maxLittleEnergyNum = startgameresp.MaxLittleEnergyNum;
                    minBigEnergyNum = startgameresp.MinBigEnergyNum;
                    minLittleCherryNum = startgameresp.MinLittleCherryNum;
                    maxLittleCherryNum = startgameresp.MaxLittleCherryNum;
                    minBigCherryNum = startgameresp.MinBigCherryNum;
                    feverStartNum = startgameresp.FeverStartNum;
                    feverKeepTime = startgameresp.FeverKeepTime;
                    dailygame = startgameresp.DailyGame;
                    powerofscore = startgameresp.ScoreOffset;
                
            
            PHeroData herodata = this.gameObject.GetComponentInChildren<PHeroData>();
            if (herodata)
            {
                // Player heroes are added in response order, and the friend hero, if present, is
                // added last; each one gets local info looked up by ResouceName.
                for (int i = 0;i < startgameresp.PlayerHeroCount;i++)
                {
                    Herodata data = new Herodata();
                    com.bravarex.pmg.proto.client.PlayerHero hero = startgameresp.PlayerHeroList[i];
                    data.mainheroinfo = hero;
                    if (hero != null)
                    {
                        data.localheroinfo = PResourceManager.Instance.GetLocalMonsterInfoByKey(hero.ResouceName);
                    }
                    herodata.herodata_list.Add(data);
                }
                if(startgameresp.HasFriendHero && startgameresp.FriendHero.HasHero)
                {
                    Herodata data = new Herodata();
                    com.bravarex.pmg.proto.client.PlayerHero hero = startgameresp.FriendHero.Hero;
                    data.mainheroinfo = hero;
                    if (hero != null)
                    {
                        data.localheroinfo = PResourceManager.Instance.GetLocalMonsterInfoByKey(hero.ResouceName);
                    }
                    herodata.herodata_list.Add(data);
                }
                this.herodata_list = herodata.herodata_list;
                this.monsterdata_list = PResourceManager.Instance._monsterList;

                //加载对应怪物的贴图
                for (int s = 0; s < monsterdata_list.Count; s++)
                {
                    // Each distinct non-empty FullBodyImg is loaded once, and names whose texture
                    // fails to load are not stored.
                    string objName = monsterdata_list[s].mosterlocalinfo.FullBodyImg;
                    if (objName == string.Empty) continue;
                    if (!monstersprites.ContainsKey(objName))
                    {
                        Texture texture = Resources.Load(TextureResourcePath + objName) as Texture;
                        if (texture != null)
                        {
                            monstersprites.Add(objName, texture);
                        }
                    }
                }

                PPanelContainerGame.Instance.friendhero = startgameresp.FriendHero;
                // A friend hero opens the friend power check. Otherwise a normal game shows the
                // push message, and the first game changes no state here.
                if (startgameresp.HasFriendHero && startgameresp.FriendHero.HasHero)
                {
                    PPanelContainerGame.Instance.friendhero = startgameresp.FriendHero;
                    ChangeState(GameStateType.GST_CHECKFRIENDPOWER);
                }
                else if (!PGuideManager.IsFirstGame)
                {
                    PPanelContainerGame.Instance.friendhero = null;
                    ChangeState(GameStateType.GST_PUSHMESSAGE);

                }
            }
        }
        catch (Exception ex)
        {
            UnityEngine.Debug.Log(ex);
        }
    } 
    #endregion

    #region ChangeState
    public float luckytime { get; set; }
    /// <summary>
    /// Applies one buff. Time buffs add Value1 to gameTime. The in-game overtime buff also restarts
    /// the countdown and the music and enters GST_START, which keeps the board because
    /// bisingamebuytime is set. Multi-colour sets the colour count to Value1, falling back to 5 for
    /// 0 or anything above 5, so 4 gives four colours. The other buffs set caps or counts that the
    /// creation code reads.
    /// </summary>
    public void SwitchBuffType(com.bravarex.pmg.proto.client.BuffItem item)
    {
        switch (item.BuffType)
        {
            case com.bravarex.pmg.proto.client.BuffType.BT_TIMEPROP://时间
                gameTime += (item.Value1 );
                break;
            case com.bravarex.pmg.proto.client.BuffType.BT_INGAME_OVERTIME://时间
                gameTime += (item.Value1);
                bisingamebuytime = true;
                readyTime = gamereadytime;
                PAudioManager.Instance.PlayBackGroundMusic("game");//播放背景音乐
                ChangeState(GameStateType.GST_START);
                break;
            case com.bravarex.pmg.proto.client.BuffType.BT_MULTIPLECOLOR://多彩宝石
                if (item.Value1 == 0 || item.Value1 > 5)
                {
                    maxJewelNum = 5;
                }
                else
                {
                    maxJewelNum = item.Value1;
                }
                break;
            case com.bravarex.pmg.proto.client.BuffType.BT_BOMBLEVEL://大炸弹
                bigbomb = true;
                break;
            case com.bravarex.pmg.proto.client.BuffType.BT_INGAME_BRUSH://ingame冷却随机刷新
                ingamebursh = true;
                break;
            case com.bravarex.pmg.proto.client.BuffType.BT_BRUSH:
                maxBrushNum = item.Value1;
                break;
            case com.bravarex.pmg.proto.client.BuffType.BT_SUPERSTAR:
                maxStarNum = item.Value1;
                break;
            case com.bravarex.pmg.proto.client.BuffType.BT_DOUBLERAINBOW:
                bufferdoublerainbow = item.Value1;
                break;
            case com.bravarex.pmg.proto.client.BuffType.BT_INGAME_COLOR:
                bufferrainbow = item.Value1;
                break;
            case com.bravarex.pmg.proto.client.BuffType.BT_INGAME_RAINBOW:
                ismustdoublerainbow = true;
                break;
            case com.bravarex.pmg.proto.client.BuffType.BT_INGAME_TIME:
                maxTimeNum = item.Value1;
                maxTimeValue = item.Value2;
                break;
        }
    }
    /// <summary>
    /// Runs every buff in buff_dict through SwitchBuffType.
    /// </summary>
    private void SetSystemBuffer()
    {
        foreach (var valuepair in buff_dict.buffs)
        {
            SwitchBuffType(valuepair.Value);
        }
    }

    /// <summary>
    /// update game state when gameState Is must update fist
    /// </summary>
    /// <param name="time">Time.deltaTime</param>
    /// <returns>bool is need to update input</returns>
    private bool UpdateGameState(float time)
    {
        // Per-frame work for the current state, returning whether touch input runs this frame.
        // GST_READY locks input and resets the countdown every frame, and only the first game
        // leaves it from here, going straight to GST_START. GST_START counts readyTime down and
        // enters GST_GAME at zero. Any state not listed returns false.
        switch (gameState)
        {
            case GameStateType.GST_GUIDE_STEP1:
                return true;
            case GameStateType.GST_GUIDE_STEP2:
                return true;
            case GameStateType.GST_GUIDE_STEP3:
                return true;
            case GameStateType.GST_GUIDE_STEP4:
                return true;
            case GameStateType.GST_READY:
                _can_input = false;
                readyTime = gamereadytime;
                if (PGuideManager.IsFirstGame)
                {
                    PPanelIntroduce.Close();
                    ChangeState(GameStateType.GST_START);
                }
                return false;
            case GameStateType.GST_START:
                readyTime -= time;
                if (readyTime <= 0) //开始游戏并播放开始音效
                {
                    ChangeState(GameStateType.GST_GAME);
                }

                return false;
            case GameStateType.GST_GAME:
                // After noinputtimechecktime idle seconds, a linkable group of three or more
                // twinkles, or else a random prop cell; the count restarts in either case.
                if (noinputtime > noinputtimechecktime)
                {
                    List<PBlockArea> searchlist = ErgodicGetOptionalJewelList(3);
                    noinputtime = 0;
                    if (searchlist.Count > 2)
                    {
                        guidearealist = searchlist;
                        StartGuideListAnimation();
                    }
                    else if(propAreaGroups.Count > 0)//怪物增多时加这个判断
                    {
                        int t_index = UnityEngine.Random.Range(0, propAreaGroups.Count);
                        guidearealist.Add(propAreaGroups[t_index]);
						StartGuideListAnimation();
                    }
                }
                noinputtime += time;
                return true;

        }
        return false;
    }

    /// <summary>
    /// 设置引导点
    /// </summary>
    public void SetGuideCanSelete()
    {
        // Each call advances the guide step by one and makes guide cells 0 through that step
        // selectable, and every other cell not. Past the last guide cell the step drops back to -1
        // and selectability is left as it was. With three guide cells, step 0 opens cell 0, each
        // chosen cell opens one more, and choosing the third sets -1.
        UnityEngine.Vector2[] guideStepIndexes = null;
        switch (gameState)
        {
            case GameStateType.GST_GUIDE_STEP1:
                guideStepIndexes = Globals.guidstep1_index;
                break;
            case GameStateType.GST_GUIDE_STEP2:
                guideStepIndexes = Globals.guidstep2_index;
                break;
            case GameStateType.GST_GUIDE_STEP3:
                guideStepIndexes = Globals.guidstep3_index;               
                break;
            case GameStateType.GST_GUIDE_STEP4:
                guideStepIndexes = Globals.guidstep4_index;
                break;
            default:
                return;
        }

        curguidsetp++;
        int _inner_step = curguidsetp;
        if (curguidsetp >= guideStepIndexes.Length)
        {
            curguidsetp = -1;
            return;
        }
        for (int i = 0; i < Globals.areaWidthCount; i++)
        {
            for (int j = 0; j < Globals.areaHeightCount; j++)
            {
                bool isCanSelete = false;
                // For each board cell this ends true if any guide entry up to the current step
                // matches it, and false otherwise.
                for (int l = 0; l < guideStepIndexes.Length; l++)
                {
                    UnityEngine.Vector2 t_guideIndex = guideStepIndexes[l];
                    if (l <= _inner_step && _inner_step < guideStepIndexes.Length
                        && i == t_guideIndex.x && j == t_guideIndex.y)
                    {
                        isCanSelete = true;
                    }

                    if (isCanSelete)
                    {
                        listAreaGroups[i][j].CanSelete = true;
                    }
                    else
                    {
                        listAreaGroups[i][j].CanSelete = false;
                    }
                    if (isCanSelete)
                        break;
                }
            }
        }
    }

    public void ChangeState(GameStateType type)
    {

        // A change to the current state is ignored. gameState is set before the entry actions, so
        // nested calls such as GST_WIN or GST_BONUSSTATE moving on to GST_ENDGAME see the new
        // state.
        if (gameState == type) return;
        gameState = type;
        if (type == GameStateType.GST_GUIDE_STEP1)
        {
            // The first game builds its board on guide step 1 rather than on GST_START.
            CreateGame();
            ClearCurGuidSetp();
            if (guidePoint != null)
            {
                UnityEngine.Animation patt = guidePoint.GetComponent<UnityEngine.Animation>();
                if (patt)
                {
                    patt.Play("GuidePoint_ST1");
                }
            }

            PPanelIntroduce.CreateIntroduce((int)RichLabelValue.introduce_1, PPanelIntroduce.PosMode.POSMODE_BOTTOM,null,false);
        }
        else if (type == GameStateType.GST_GUIDE_STEP2)
        {
            ClearCurGuidSetp();
            if (guidePoint != null)
            {
                UnityEngine.Animation patt = guidePoint.GetComponent<UnityEngine.Animation>();
                if (patt)
                {
                    patt.Play("GuidePoint_ST2");
                }
            }
            PPanelIntroduce.Close();
            PPanelIntroduce.CreateIntroduce((int)RichLabelValue.introduce_2, PPanelIntroduce.PosMode.POSMODE_TOP, null, false); 
        }
        else if (type == GameStateType.GST_GUIDE_STEP3)
        {
            ClearCurGuidSetp();
            if (guidePoint != null)
            {
                UnityEngine.Animation patt = guidePoint.GetComponent<UnityEngine.Animation>();
                if (patt)
                {
                    patt.Play("GuidePoint_ST3");
                }
            }
            PPanelIntroduce.Close();
             PPanelIntroduce.CreateIntroduce((int)RichLabelValue.introduce_3, PPanelIntroduce.PosMode.POSMODE_TOP, null, false); 
        }
        else if (type == GameStateType.GST_GUIDE_STEP4)
        {
            ClearCurGuidSetp();
            if (guidePoint != null)
            {
                UnityEngine.Animation patt = guidePoint.GetComponent<UnityEngine.Animation>();
                if (patt)
                {
                    patt.Play("GuidePoint_ST4");
                }
            }
            PPanelIntroduce.Close();
            PPanelIntroduce.CreateIntroduce((int)RichLabelValue.introduce_4, PPanelIntroduce.PosMode.POSMODE_TOP, null, false); 
        }
        else if (type == GameStateType.GST_CHECKFRIENDPOWER)
        {
            PPanelContainerGame.Instance.ShowFriendPowerPanel();
        }
        else if (type == GameStateType.GST_PUSHMESSAGE)
        {
           PPanelContainerGame.Instance.ShowPushMessage();
        }
        else if (type == GameStateType.GST_START)
        {
            guidePoint.SetActive(false);
            PGameListener.Instance.OnPlayCountdownClock();
            // A normal game builds its board here unless it is resuming after the overtime buy,
            // which keeps the board. All cells stay unselectable until GST_GAME.
            if (!PGuideManager.IsFirstGame && !bisingamebuytime)
            {
                CreateGame();
            }
            else if(PGuideManager.IsFirstGame)
            {
                PPanelContainerGame.Instance.firstGame = true;
            }

            for (int i = 0; i < Globals.areaWidthCount; i++)
            {
                for (int j = 0; j < Globals.areaHeightCount; j++)
                {
                    listAreaGroups[i][j].CanSelete = false;
                }
            }
        }
        else if (type == GameStateType.GST_GAME)
		{
            // Entering play lifts any pause, then canInput also undims and refills the board
            // before every cell is made selectable.
            if (isPause)
            {
                isPause = false;
                PAudioManager.Instance.PauseBackGroundMusic(false);
            }
		    //游戏开始状态
			canInput = true;
            for (int i = 0; i < Globals.areaWidthCount; i++)
            {
                for (int j = 0; j < Globals.areaHeightCount; j++)
                {
                    listAreaGroups[i][j].CanSelete = true;
                }
            }
		}
        else if (type == GameStateType.GST_GAMEENDBUY)
        {
            // Locks input without a refill, drops any link and rewards, and opens the time-out
            // prop panel.
            _can_input = false;
            _is_begin_input = false;
            Instance.isingameendbuy = true;
            Instance.CancelAllSelectedJewel();
            PGameMoveObjectManager.Instance.ClearReward();
            PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelTimeOutProp");
        }
        else if (type == GameStateType.GST_TIMEUP)
        {
            PAudioManager.Instance.StopBackGroundMusic();//停止游戏背景音乐
            // Finishes whatever link is being held when time runs out.
            instance.OnInputEnd();
            PPanelContainerGame.Instance.ShowTimesUp();
        }
        else if (type == GameStateType.GST_BONUSSTATE)
        {
            // With no prop jewel left, the bonus phase is skipped.
            EndGameResetAll();
            if (IsHavePropJewel())
            {
                PPanelContainerGame.Instance.ShowBonusStateUI();
                PAudioManager.Instance.PlayAudio("ig_bt01");
            }
            else
            {
                ChangeState(GameStateType.GST_ENDGAME);
            }
        }
        else if (type == GameStateType.GST_ENDGAME)
        {
            // Ending any game clears the first-game flag, so the guide runs only once.
            PGuideManager.IsFirstGame = false;
            PPanelContainerGame.Instance.StageClear();
        }
        else if (type == GameStateType.GST_PAUSE)
        {
            _can_input = false;
            isPause = true;
            PAudioManager.Instance.PauseBackGroundMusic(isPause);
            PPanelContainerGame.Instance.ShowPausePanel(isPause);
        }
        else if (type == GameStateType.GST_WIN)
        {
            EndGameResetAll();
            PPanelContainerGame.Instance.winTheGame = true;
            PAudioManager.Instance.StopBackGroundMusic();//停止游戏背景音乐
            ChangeState(GameStateType.GST_ENDGAME);
        }
    } 
    #endregion


    #region Unit tools

    public bool IsGame()
    {
        return gameState == GameStateType.GST_GAME;
    }
    /// <summary>
    /// Locks input, ends a pending lucky effect, clears rewards and the combo, and cancels any
    /// selection.
    /// </summary>
    public void EndGameResetAll()
    {
        _can_input = false;
        isluck = false;
        if (luckArea)
            PGameEffectManager.Instance.UseLuckyFlare(false, luckArea.transform.position);
        luckArea = null;
        PGameMoveObjectManager.Instance.ClearReward();
        PGameListener.Instance.ClearComboNum();
        _is_begin_input = false;
        CancelAllSelectedJewel();
    }
    /// <summary>
    /// Unselects every linked cell and empties the list.
    /// </summary>
    public void CancelAllSelectedJewel()
    {
        for (int i = 0; i < chooseAreaGroups.Count; i++)
        {
            chooseAreaGroups[i].CancelSelected();
        }
        chooseAreaGroups.Clear();
    }

    /// <summary>
    /// Unlocks input with the raw flag, so there is no refill, and restarts the timer that
    /// CheckBonusState uses.
    /// </summary>
    public void StartBonusTime()
    {
        _can_input = true;
        bonus_checktime = 0f;
    }

    /// <summary>
    /// Shared pause flag. It is set on entering GST_PAUSE and cleared by OnEnable or on entering
    /// GST_GAME, and both pause entry points check it so the game is not paused twice.
    /// </summary>
    bool isPause = false;
    private void OnApplicationPause()
    {
        // 非第一次游戏时，处于游戏中
        if ( !isPause && IsGame() && !PGuideManager.IsFirstGame)
        {
            isPause = true;
            ChangeState(GameStateType.GST_PAUSE);
        }
    }

    /// <summary>
    /// Same check as the application pause, without setting the flag first; entering GST_PAUSE sets
    /// it.
    /// </summary>
    public void OnPause()
    {
        if (!isPause && IsGame() && !PGuideManager.IsFirstGame)
        {
            ChangeState(GameStateType.GST_PAUSE);
        }
    }

    /// <summary>
    /// Opens the loading scene with the lobby as its next scene, loaded asynchronously.
    /// </summary>
    public void OnBackToLobby()
    {
        Dictionary<string, object> scene = new Dictionary<string, object>();

        scene.Add("sceneName", "Loading");

        Dictionary<string, object> lobbyscene = new Dictionary<string, object>();
        lobbyscene.Add("sceneName", "Loddy");
        lobbyscene.Add("sceneLoadMode", "LoadLevelAsync");

        scene.Add("nextSceneData", lobbyscene);
        PSceneManager.Instance.OpenScene(scene);
    }

	private const float PlayerAttackInterval = 0.25f;
	/// <summary>
	/// Waits one frame, since yielding an int does that. It then plays the secondary heroes from
	/// slot 1, stopping at the first inactive slot, with PlayerAttackInterval between them, and
	/// plays the main hero last; all share energynum and the monster list. With slots 1 and 2
	/// active, slot 1 plays at once, slot 2 after 0.25 s, and slot 0 after another 0.25 s.
	/// </summary>
	IEnumerator HeroPlayAttack(int energynum, List<GameObject> objlist )
	{
		List<GameObject> monsterlist = objlist;
		yield return 2;
		if(Heroactors.Length > 1 && Heroactors[1].activeSelf)
		{
			int heroindexarray = 1;
			while(heroindexarray < Heroactors.Length)
			{
				if(Heroactors[heroindexarray].activeSelf)
				{
                    UnityEngine.Animation anim = Heroactors[heroindexarray].GetComponent<UnityEngine.Animation>();
                    anim.Play("heroiconscale", UnityEngine.PlayMode.StopAll);
                    UnityEngine.Animation huobaoanim = Heroactors[heroindexarray].GetComponent<UnityEngine.Animation>();
                    UnityEngine.Transform tran_gongji = Heroactors[heroindexarray].transform.FindChild("prop_ui_gongji");
                    if (tran_gongji != null)
                    {
                        UnityEngine.ParticleSystem[] sys = tran_gongji.GetComponentsInChildren<UnityEngine.ParticleSystem>();
                        foreach (var particle in sys)
                        {
                            particle.Play();
                        }
                    }
					
					PHeroActorBehaviour actor = Heroactors[heroindexarray].GetComponent<PHeroActorBehaviour>();
					actor.PlayHadoukyuu(energynum, monsterlist);
					yield return new WaitForSeconds(PlayerAttackInterval);//发动每个英雄的技能间隙
				}
				else
				{
					break;
				}
				
				heroindexarray++;
			}
		}
		if(Heroactors.Length > 0)
		{
            UnityEngine.Animation anim = Heroactors[0].GetComponent<UnityEngine.Animation>();
            anim.Play(herodata_list[0].localheroinfo.AnimationAttackName, UnityEngine.PlayMode.StopAll);
			PHeroActorBehaviour actor = Heroactors[0].GetComponent<PHeroActorBehaviour>();
			actor.PlayHadoukyuu(energynum, monsterlist);
		}
	}

    /// <summary>
    /// CalculateHeroAttack applies the damage immediately; the coroutine only plays the attack on
    /// the resulting monster list.
    /// </summary>
    public void EventHandleAttack(object sender, EventRewardDoneArgs args)
    {
        List<GameObject> objlist = CalculateHeroAttack(args.Data, -1);
        StartCoroutine(HeroPlayAttack(args.Data, objlist));
    }

    public void EventHandleRewardGold(object sender, EventRewardDoneArgs args)
    {
        PGameListener.Instance.AddGold(args.Data);
    }

    /// <summary>
    /// check wheather is need to let monster move from battle animationpoint
    /// </summary>
    public void CheckMonsterWalkOff()
    {
        // Only the oldest round is checked. Once its lead monster's HP is 0, the round is removed
        // at once and its monsters leave one by one.
        if (attackmonsters_list.Count > 0)
        {
            List<GameObject> forobjlist = attackmonsters_list[0];
            if (forobjlist.Count > 0)
            {
                PMonsterActorBehaviour behaviour = forobjlist[0].GetComponent<PMonsterActorBehaviour>();
                if (behaviour.HP == 0)
                {
                    PAudioManager.EasyPlay("ig_out01");
                    StartCoroutine(GetAway(forobjlist, behaviour));
                    attackmonsters_list.RemoveAt(0);
                }
            }
        }
    }

    public IEnumerator GetAway(List<GameObject> objlist, PMonsterActorBehaviour monsterbehaviour)
    {

        // Each monster leaves PlayerAttackInterval after the previous one and is destroyed 3
        // seconds later.
        for (int i = 0; i < objlist.Count; i++)
        {
            yield return new WaitForSeconds(PlayerAttackInterval);
            monsterbehaviour = objlist[i].GetComponent<PMonsterActorBehaviour>();
            monsterbehaviour.GetWay();

            UnityEngine.Object.Destroy(objlist[i], 3);
        }
    }

    /// <summary>
    /// Lights the fire effect matching the listener's current fever kind on each active hero.
    /// </summary>
    public void OnBeginStarFever()
    {
        for (int i = 0; i < Heroactors.Length; i++)
        {
            if (Heroactors[i].activeSelf)
            {
                UnityEngine.Transform huoobj = null;
                if (PGameListener.Instance.IsStarFever())
                {
                    huoobj = Heroactors[i].transform.FindChild("prop_ui_3star_huo");
                }
                else
                {
                    huoobj = Heroactors[i].transform.FindChild("prop_ui_baozou_huo");
                }
                if (huoobj != null)
                {
                    huoobj.gameObject.SetActive(true);
                    UnityEngine.ParticleSystem[] huosys = huoobj.GetComponentsInChildren<UnityEngine.ParticleSystem>();
                    foreach (var particle in huosys)
                    {
                        particle.Play();
                    }
                }

            }
        }
    }

    /// <summary>
    /// Chooses the child by the fever kind the listener reports when this is called, in the same
    /// way as OnBeginStarFever, then stops its particles and hides it.
    /// </summary>
    public void OnStopStarFever()
    {
        for (int i = 0; i < Heroactors.Length; i++)
        {
            if (Heroactors[i].activeSelf)
            {
                UnityEngine.Transform huoobj = null;
                if (PGameListener.Instance.IsStarFever())
                {
                    huoobj = Heroactors[i].transform.FindChild("prop_ui_3star_huo");
                }
                else
                {
                    huoobj = Heroactors[i].transform.FindChild("prop_ui_baozou_huo");
                }
                if (huoobj != null)
                {
                    UnityEngine.ParticleSystem[] huosys = huoobj.GetComponentsInChildren<UnityEngine.ParticleSystem>();
                    foreach (var particle in huosys)
                    {
                        particle.Stop();
                    }
                    huoobj.gameObject.SetActive(false);
                }

            }
        }
    }

    /// <summary>
    /// Freezes a cell's jewel once; a jewel already in the list is logged and not frozen again.
    /// </summary>
    public void FrozenJewel(PBlockArea oJewel)
    {
        if (!oJewel) return;        
        PJewel jewel = oJewel.jewel.GetComponent<PJewel>();
        if (!frozenJewel.Contains(jewel))
        {
            oJewel.Froze();
            frozenJewel.Add(jewel);
        }
        else
        {
            UnityEngine.Debug.LogError("frozen jewel has contain in the list");
        }
    }

    /// <summary>
    /// Removes the jewel from the list without unfreezing it; TryUnFrozenJewelAround handles both.
    /// </summary>
    public void RemoveFrozenJewel(PJewel oJewel)
    {
        if (!oJewel) return;
        frozenJewel.Remove(oJewel);
    }

    public void TryUnFrozenJewelAround(PBlockArea pa_around)
    {
        if (!pa_around) return;
        int l = frozenJewel.Count;

        // Walks backwards so RemoveAt does not skip entries. Each frozen jewel whose block borders
        // pa_around is unfrozen and dropped.
        for (int i = l - 1; i >= 0; i--)
        {
            PJewel t_jewel = frozenJewel[i];
            bool is_rim = pa_around.isRimBlock(t_jewel.targetParentBlock.indexX, t_jewel.targetParentBlock.indexY);
            if (is_rim)
            {
                t_jewel.targetParentBlock.UnFroze();
                frozenJewel.RemoveAt(i);
            }
        }
    }

    /// <summary>
    /// Twinkles the jewel of each hint cell and then empties the hint list.
    /// </summary>
    public void StartGuideListAnimation()
    {
        foreach (var p in guidearealist)
        {
            PJewel t_p = p.jewel.GetComponent<PJewel>();
            t_p.PlayAnimation("JewelTwinkle");
        }
        guidearealist.Clear();
    }
    /// <summary>
    /// Casts a ray 100 units along +z from the touch point and takes the PBlockArea on the parent
    /// of each hit collider. The first hit that is not already linked wins, and RaycastAll does not
    /// sort its hits.
    /// </summary>
    bool HitObject(UnityEngine.Vector3 pos, out PBlockArea outHitObj)
    {
        RaycastHit[] hits = Physics.RaycastAll(pos, UnityEngine.Vector3.forward, 100);
        foreach (RaycastHit hit in hits)
        {
            PBlockArea pa = hit.collider.gameObject.transform.parent.gameObject.GetComponent<PBlockArea>();
            if (pa != null && !chooseAreaGroups.Contains(pa))
            {
                outHitObj = pa;
                return true;
            }
        }
        outHitObj = null;
        return false;
    }

    /// <summary>
    /// The energy sound follows the fever kind: star fever, fever or normal.
    /// </summary>
    public void PlayAddEnergySoundEffect()
    {
        if(PGameListener.Instance.IsStarFever())
        {
            PAudioManager.EasyPlay("ig_gst02");
        }
        else if (PGameListener.Instance.IsFever())
        {
            PAudioManager.EasyPlay("ig_gfe05");
        }
        else
        {
            PAudioManager.EasyPlay("ig_gbt01");
        }
    }

    #endregion
} 
