/*
 * Tracks one round of play: it measures elapsed time against PGameLevel's time limit, keeps the
 * score and gold, runs the combo, fever and damage-boost timers, and spawns reward jewels into
 * random board areas. Update runs each frame and first refreshes the HUD through UpdateAllItem.
 * Only while the level reports a game in progress does it go on to check for time-up, and only
 * while input is allowed does it advance the clock, the hurry-up warning and the fever and combo
 * timers. Combo events feed a counter that lights the area lights and starts a combo fever at
 * PGameLevel.feverStartNum, while OnStarFever starts the star fever. Both fevers share the
 * haveControlState bit mask and one fever timer, and StopFever ends both.
 */
using UnityEngine;
//有关游戏过程中监听，运行时间倒数和计算分数、算概率的类
[System.Serializable]
public class GameUIAssembly
{
    public GameObject uiTime;
    public GameObject uiStarProgress;
    public GameObject uiGoldProgress;
    public GameObject backGround;
    public GameObject feverGround;
    public GameObject countdownClock;
    public GameObject numObj, scoreObj;
    public GameObject feverstar;
    /// <summary>
    /// Area lights show build-up toward a combo fever: OnComboEvent switches them on from index 0
    /// upward, OnStarFever switches all of them on, and ClearComboNum, StopFever and
    /// EndGameResetAll switch them off.
    /// </summary>
    public System.Collections.Generic.List<GameObject> listAreaLight = new System.Collections.Generic.List<GameObject>();
}
/// <summary>
/// Scene singleton: Awake keeps the first instance in the static field and logs an error for any
/// later one, which still runs its own Awake and Update.
/// </summary>
public class PGameListener : MonoBehaviour
{
    /// <summary>
    /// Awake and UpdateAllItem dereference these scene objects directly, so each one must be
    /// assigned in the inspector.
    /// </summary>
    public GameUIAssembly gameuiAssembly = new GameUIAssembly();
    /// <summary>
    /// Bit mask of GameFeverType flags: Ballistic sets GFT_COMBO, OnStarFever sets GFT_STAREXPLODE,
    /// and StopFever or EndGameResetAll clears them; IsFever tests either bit.
    /// </summary>
    int haveControlState;
    /// <summary>
    /// Stored in Globals.XOR form; code reads it through GameScore, and AddScore converts it back
    /// before adding.
    /// </summary>
    [System.NonSerialized]
    int gameScore	= 0;
    [System.NonSerialized]
    int lastgameScore = 0;
    /// <summary>
    /// Public, but it holds the Globals.XOR form like gameScore, so code outside Gold and AddGold
    /// sees the converted value.
    /// </summary>
    [System.NonSerialized]
    public int gold	= 0;
    [System.NonSerialized]
    public int timeofwinorfailed;
    [System.NonSerialized]
    public LuckyTrack luckytrack = new LuckyTrack();
    
    /// <summary>
    /// Elapsed seconds of play; Update advances it only while PGameLevel.canInput is true.
    /// </summary>
    private float _game_time = 0;			// game

    /// <summary>
    /// Jewels removed toward the next rainbow reward; OnCheckRemoveNum subtracts
    /// Globals.removeNumToReword on each payout, and the star bar shows it as a fraction of that
    /// threshold.
    /// </summary>
    private int _cur_remove_num = 0;		// remove jewel
    
    
    public bool _has_show_hurry_up = false;

    /// <summary>
    /// combo
    /// </summary>
    private int _combo_num = -1;
    /// <summary>
    /// Combo events counted outside fever; reaching PGameLevel.feverStartNum starts a combo fever,
    /// and a combo lapse outside fever, StopFever or EndGameResetAll set it back to 0.
    /// </summary>
    private int _bomb_num = 0;
    /// <summary>
    /// -9999 means no fever is running; Update counts down only positive values and puts -9999 back
    /// when the timer runs out.
    /// </summary>
    float _cur_fever_time = -9999f;
    /// <summary>
    /// Seconds left before the combo breaks; OnComboEvent and OnStarFever reset it to
    /// PGameLevel.comboInterval, and AddComboTime extends it.
    /// </summary>
    float _cur_combo_time = 0;


    /// <summary>
    /// Remaining damage-boost seconds set by SetAddHarm; IsAddHarm is true while this is positive.
    /// </summary>
    float add_harm_check_time = 0;
    

	
	/// <summary>
	/// gui
	/// </summary>
    tk2dTextMesh _text_num_of_obj = null, _text_score_of_obj = null, _text_gold_of_progress = null;
	tk2dUIProgressBar _bar_ui_time, _bar_ui_star;
	/// <summary>
	/// UpdateAllItem looks up the text meshes and progress bars on its first call and caches them,
	/// so later frames skip the GetComponent calls.
	/// </summary>
	bool _is_init_ui = false;
    
    static PGameListener instance = null;

	
	public static PGameListener Instance
	{
		get{return instance;}
	}
	
    /// <summary>
    /// The getter passes the stored field through Globals.XOR and the setter stores Globals.XOR of
    /// the given value; LastGameScore and Gold follow the same pattern.
    /// </summary>
    public int GameScore
	{
		get{return Globals.XOR(gameScore);}
		
		set{gameScore = Globals.XOR(value);}
	}
    public int LastGameScore
    {
        get { return Globals.XOR(lastgameScore); }

        set { lastgameScore = Globals.XOR(value); }
    }
	
    public int Gold
	{
		get{ return Globals.XOR(gold);}
		
		set{gold = Globals.XOR(value);}
	}
    

    /// <summary>
    /// Extends the combo window; if the timer has already lapsed, the added time starts a new
    /// countdown that ends in ClearComboNum.
    /// </summary>
    public void AddComboTime(float t)
    {
        _cur_combo_time += t;
    }
    
    public float gameTime
    {
        get { return _game_time; }
    }
    
    public int curRemoveNum
    {
        get { return _cur_remove_num; }
        set { _cur_remove_num = value; }
    }

    public bool IsAddHarm
    {
        get { return (add_harm_check_time > 0.0f); }
    }

    /// <summary>
    /// Countdowns that throttle HUD refresh: the time bar updates every 0.3 s and the star bar
    /// every 0.2 s instead of every frame.
    /// </summary>
    float _ui_update_delta_time = 0.3f,_ui_update_delta_star = 0.2f;

    /// <summary>
    /// Damage multiplier while a boost is active, for example 1.25 for a 25 percent boost; it is 0
    /// before any boost and after a boost expires.
    /// </summary>
    float add_harmrate = 0;

    public float AddHarmRate
    {
        get { return add_harmrate; }
    }

    /// <summary>
    /// Reads the plain value through Gold, adds the amount, and stores the sum back in Globals.XOR
    /// form.
    /// </summary>
    public void AddGold(int addgold)
    {
        gold = Gold + addgold;
        gold = Globals.XOR(gold);
    }

    /// <summary>
    /// Returns PGameLevel's current monster index and logs it on every read.
    /// </summary>
    public int LastAnimalPosition
    {
        get
        {
            int lastmonsterindex = PGameLevel.Instance.NowMonsterIndex;
            Log.Info("now Monster Index ...{0}", lastmonsterindex);
            return lastmonsterindex;
        }
        
    }
    
    /// <summary>
    /// Places the HUD pieces at fixed local positions, then resets score, gold, clock, counters and
    /// timers for a new round.
    /// </summary>
    void Awake()
    {
        if (instance == null)
			instance = this;
		
        else
			Debug.LogError("You have too many PGameListener instance! Please check it!");

        gameuiAssembly.backGround.transform.localPosition = Vector3.zero;
		gameuiAssembly.feverGround.transform.localPosition = new Vector3(0, 0, 1);
        gameuiAssembly.uiTime.transform.localPosition = new Vector3(0, 7.0f, 0);
        gameuiAssembly.uiStarProgress.transform.localPosition = new Vector3(17.0f, -2.5f, 0);
        
        gameuiAssembly.countdownClock.transform.localPosition = new Vector3(0, 28.0f, -1.0f);
        gameuiAssembly.uiGoldProgress.transform.localPosition = new Vector3(-25f, -2.5f, 0);
        gameuiAssembly.scoreObj.transform.localPosition = new Vector3(-1, -3, 0);

        GameScore		= 0;
        Gold			= 0;
        _game_time		= 0;
        
        _has_show_hurry_up = false;

        _cur_remove_num	= 0;
        _bomb_num		= 0;
        _cur_fever_time = -9999;
        _combo_num		= -1;
        // With _combo_num at -1 and no fever bits set yet, this only switches off the area lights
        // and zeroes the bomb count.
        ClearComboNum();
        _cur_combo_time = 0;
        
        // ui
        _ui_update_delta_time	= 0.3f;
        _ui_update_delta_star	= 0.2f;
    }
	
	void Update()
    {
		float delta_time = Time.deltaTime;
        
        // The HUD refresh runs before the game-state check, so texts and bars keep updating even
        // when PGameLevel.IsGame() is false.
        UpdateAllItem(delta_time);
        if (!PGameLevel.Instance.IsGame())
            return;

        // The boost counts down only while input is allowed; on expiry the effect_adddamage child
        // of every active hero is hidden and the rate drops to 0.
        if (add_harm_check_time > 0 && PGameLevel.Instance.canInput)
        {
            add_harm_check_time -= delta_time;
            if (add_harm_check_time <= 0)
            {
                foreach (GameObject obj in PGameLevel.Instance.Heroactors)
                {
                    if (obj.activeSelf)
                    {
                        Transform transhild = obj.transform.FindChild("effect_adddamage");
                        if (transhild) transhild.gameObject.SetActive(false);
                    }
                        
                }
                add_harmrate = 0;
            }
        }

        // Time-up is checked before the clock advances. Once elapsed time reaches the limit (for
        // example 60 of 60 s), the hurry-up display stops, the level switches to GST_TIMEUP,
        // fevers and counters reset, and the frame ends.
        if (((_game_time / PGameLevel.Instance.gameTime)) >= 1.0f )
        {
            HurryUp hurryup = PGameLevel.Instance.hurryUp != null ? PGameLevel.Instance.hurryUp.GetComponent<HurryUp>() : null;
            if (hurryup != null)
            {
                hurryup.Stop();
            }
            PGameLevel.Instance.ChangeState(GameStateType.GST_TIMEUP);

            EndGameResetAll();
            


            return;
        }
        
        // The clock, hurry-up, fever and combo timers advance only while PGameLevel.canInput is
        // true.
        if (PGameLevel.Instance.canInput)
        {
            _game_time += delta_time;
            
            if (PGameLevel.Instance.hurryUp != null)
            {
                HurryUp hurry = PGameLevel.Instance.hurryUp.GetComponent<HurryUp>();
                if (hurry != null)
                {
                    // Hurry-up shows once when 5.6 s or less remain, for example at 55 of 60 s. If
                    // AddGameTime later raises the limit above that margin, the flag clears and
                    // the display stops so that it can show again.
                    if ((PGameLevel.Instance.gameTime - _game_time) <= 5.6 )
                    {
                        if (!_has_show_hurry_up)
                        {
                            PAudioManager.EasyPlay("ig_gcd01");
                            hurry.Show();
                            _has_show_hurry_up = true;
                        }
                    }
                    else
                    {
                        if (_has_show_hurry_up)
                        {
                            _has_show_hurry_up = false;
                            hurry.Stop();
                        }
                    }
                }
            }

            // When the fever timer runs out, StopFever ends whichever fever is active.
            if (_cur_fever_time > 0 && PGameLevel.Instance.canInput)
            {
                _cur_fever_time -= delta_time;
                if (_cur_fever_time <= 0)
                {
                    _cur_fever_time = -9999;
                    StopFever();
                }
            }
            // combo
            if (_cur_combo_time > 0 && PGameLevel.Instance.canInput)
            {
                // A lapsed combo calls ClearComboNum, which during a fever keeps the bomb count
                // and the area lights.
                _cur_combo_time -= delta_time;
                if (_cur_combo_time <= 0)
                {
                    ClearComboNum();
                }
            }
        }
    }

    /// <summary>
    /// Raises the limit on PGameLevel rather than lowering elapsed time; the countdown text, the
    /// time bar and the hurry-up check all read that limit.
    /// </summary>
    public void AddGameTime(float v)
    {
        PGameLevel.Instance.gameTime += v;
    }

    /// <summary>
    /// Score is base × removeNum² × (1 + 0.1 × combo), with base 15 for 1–5 jewels, 22.5 for 6–8
    /// and 30 above 8; a combo of -1 counts as 0. Example: 4 jewels at combo 3 give 15 × 16 × 1.3 =
    /// 312, and 6 jewels with no combo give 22.5 × 36 = 810. A removeNum below 1 adds 0 but still
    /// goes through AddScore.
    /// </summary>
    public void CalculateScore(int removeNum,Vector3 pos)
    {
        float addscore = 0;
        int combonum = _combo_num;
        if (_combo_num < 0) combonum = 0;

        if ((removeNum >= 1) && (removeNum <= 5))
        {
            addscore = (15 * removeNum * removeNum) * (1 + 0.1f * (combonum));
        }
        else if ((removeNum > 5) && (removeNum <= 8))
        {
            addscore = (22.5f * removeNum * removeNum) * (1 + 0.1f * ( combonum));
        }
        else if (removeNum > 8)
        {
            addscore = (30 * removeNum * removeNum) * (1 + 0.1f * ( combonum));
        }

         AddScore(addscore,pos);
    }
	
	/// <summary>
	/// Both the score and the score ball shown at pos use the amount truncated to int.
	/// </summary>
	public void AddScore(float s,Vector3 pos)
    {
        AddScore(s);
        PGameEffectManager.Instance.UseScoreBall(pos, (int)s);
    }

    /// <summary>
    /// Converts the stored field back with Globals.XOR, adds the truncated amount, then stores it
    /// converted again; for example, 312.7 adds 312.
    /// </summary>
    public void AddScore(float s)
	{
        gameScore = Globals.XOR(gameScore);

        gameScore += (int)s;

        gameScore = Globals.XOR(gameScore);
    }
	
	/// <summary>
	/// ShowComboNum stays silent while the count is 0 or below, so the display first appears at a
	/// count of 1.
	/// </summary>
	public void AddComboNum(int iCount)
    {
        _combo_num += iCount;
        ShowComboNum();
    }
    
    /// <summary>
    /// Hides the combo display only when a visible count (above 0) exists. Outside fever it also
    /// switches off the area lights and zeroes the fever build-up, and it always returns _combo_num
    /// to -1, the no-combo value.
    /// </summary>
    public void ClearComboNum()
    {
        if (_combo_num > 0)
            UnShowComboNum();
        if (!IsFever())
        {
            for (int i = 0; i < gameuiAssembly.listAreaLight.Count; i++)
            {
                gameuiAssembly.listAreaLight[i].SetActive(false);
            }
            _bomb_num = 0;
        }
        _combo_num = -1;
    }
    
    /// <summary>
    /// Works only in GST_GAME. The first event after a clear moves _combo_num from -1 to 0, so the
    /// visible count starts at the second event, and each event restarts the combo window.
    /// </summary>
    public void OnComboEvent()
    {
        if (PGameLevel.Instance.gameState != GameStateType.GST_GAME)
        {
            return;
        }

        AddComboNum(1);

        _cur_combo_time = PGameLevel.Instance.comboInterval;
        
        if (!IsFever())
        {
            _bomb_num++;
            // Sound names are built only for bomb counts 1–7; higher counts play nothing.
            if (_bomb_num >= 1 && _bomb_num <= 7)
            {
                string soundName = "ig_gfea0" + _bomb_num;
                PAudioManager.EasyPlay(soundName);
            }
            // num is how many bombs must pass before the first light turns on, so the lights fill
            // during the last listAreaLight.Count steps before feverStartNum. Example:
            // feverStartNum 10 and 5 lights give num 5, and at _bomb_num 7 lights 0 and 1 are on.
            int num = PGameLevel.Instance.feverStartNum - gameuiAssembly.listAreaLight.Count;
            for (int i = 0; i < gameuiAssembly.listAreaLight.Count; i++)
            {
                if (i < _bomb_num - num)
                {
                    gameuiAssembly.listAreaLight[i].SetActive(true);
                }
                else
                {
                    gameuiAssembly.listAreaLight[i].SetActive(false);
                }
            }
            if (_bomb_num >= PGameLevel.Instance.feverStartNum)
            {
                Ballistic();
            }
        }
    }

    /// <summary>
    /// A new call replaces both the duration and the rate rather than adding to them, and switches
    /// on effect_adddamage for every active hero.
    /// </summary>
    public void SetAddHarm(float fDuration,int num)
    {
        add_harm_check_time = fDuration;
        // num is a percentage increase, so 25 becomes a rate of 1.25.
        add_harmrate = 1 + num / 100.0f;
        
        foreach (GameObject obj in PGameLevel.Instance.Heroactors)
        {
            if (obj.activeSelf)
            {
                Transform transhild = obj.transform.FindChild("effect_adddamage");
                if (transhild) transhild.gameObject.SetActive(true);
            }
            
        }

    }

    /// <summary>
    /// Expects a ParticleSystem somewhere under countdownClock; it plays that system together with
    /// the clock sound.
    /// </summary>
    public void OnPlayCountdownClock() 
    {
        PAudioManager.EasyPlay("ig_ggt01");
        gameuiAssembly.countdownClock.GetComponentInChildren<ParticleSystem>().Play();
    }
    
    /// <summary>
    /// Calls OnStopStarFever before OnBeginStarFever so that any running fever on the level side is
    /// ended first. It hides both backgrounds, shows feverstar, lights every area light and
    /// restarts the shared fever timer.
    /// </summary>
    public void OnStarFever()
    {
        PGameLevel.Instance.OnStopStarFever();

        _cur_combo_time = PGameLevel.Instance.comboInterval;

        gameuiAssembly.backGround.SetActive(false);
        gameuiAssembly.feverGround.SetActive(false);
        gameuiAssembly.feverstar.SetActive(true);
        for (int i = 0; i < gameuiAssembly.listAreaLight.Count; i++)
        {
            gameuiAssembly.listAreaLight[i].SetActive(true);
        }
        
        _cur_fever_time = PGameLevel.Instance.feverKeepTime;
        haveControlState = haveControlState | (int)GameFeverType.GFT_STAREXPLODE;
        
        PGameLevel.Instance.OnBeginStarFever();
        PAudioManager.Instance.PlayBackGroundMusic("star");
    }

    /// <summary>
    /// Starts a combo fever only when star fever is not active; otherwise the call does nothing. It
    /// restarts the shared fever timer at feverKeepTime and switches to the fever background.
    /// </summary>
    public void Ballistic()
    {
        if ((haveControlState & (int)GameFeverType.GFT_STAREXPLODE) == 0)
        {
            PAudioManager.EasyPlay("ig_gfe02");

            PAudioManager.Instance.PlayBackGroundMusic("fever");

            _cur_fever_time = PGameLevel.Instance.feverKeepTime;
            haveControlState = haveControlState | (int)GameFeverType.GFT_COMBO;

            PGameLevel.Instance.OnBeginStarFever();

            ChangeScene(false);
        }
    }

    /// <summary>
    /// True during either fever; IsStarFever checks the star bit alone.
    /// </summary>
    public bool IsFever()
    {
        return ((haveControlState & (int)GameFeverType.GFT_COMBO) != 0 || (haveControlState & (int)GameFeverType.GFT_STAREXPLODE) != 0);
    }
    public bool IsStarFever()
    {
        return ((haveControlState & (int)GameFeverType.GFT_STAREXPLODE) != 0);
    }

    /// <summary>
    /// Pays out at most one reward per call and keeps the surplus: with a threshold of 30, a count
    /// of 35 yields one rainbow and leaves 5. The reward starts from the star bar's position with z
    /// lowered by 110.
    /// </summary>
    public void OnCheckRemoveNum()
    {
        int value = Globals.removeNumToReword;
        if (_cur_remove_num >= value)
        {
            Vector3 pos = gameuiAssembly.uiStarProgress.transform.position;
            pos.z -= 110;
            if (PGameLevel.Instance.ismustdoublerainbow)
            {
                CreateReword(JewelType.JT_DOUBLERAINBOW, 1, pos);

            }
            else
                CreateReword(JewelType.JT_RAINBOW, 1, pos);
            
            _cur_remove_num = _cur_remove_num - value;
        }
    }
    
    /// <summary>
    /// The sound plays for every call. The six jewel types in the first group create num separate
    /// jewels, each with a count of 0, so a num of 0 or less creates none. The remaining types
    /// create a single jewel and pass num through.
    /// </summary>
    public void CreateRewordByAction(SkillAction type,int num,Vector3 beginpos)
    {
        PAudioManager.Instance.PlayAudio("ig_iap01");
        switch (type)
        {
            case SkillAction.ACT_RADBOMB:
                for (; num > 0;num--)
                {
                    CreateReword(JewelType.JT_RADBOMB, 0, beginpos);
                }
                break;
            case SkillAction.ACTBLUEBOMB:
                for (; num > 0; num--)
                {
                    CreateReword(JewelType.JT_BLUEBOMB, 0, beginpos);
                }
                break;
            case SkillAction.ACT_RAINBOW:
                for (; num > 0; num--)
                {
                    CreateReword(JewelType.JT_RAINBOW, 0, beginpos);
                }
                break;
            case SkillAction.ACT_DOUBLERAINBOW:
                for (; num > 0; num--)
                {
                    CreateReword(JewelType.JT_DOUBLERAINBOW, 0, beginpos);
                }
                break;
            case SkillAction.ACT_BRUSH:
                for (; num > 0; num--)
                {
                    CreateReword(JewelType.JT_BRUSH, 0, beginpos);
                }
                break;
            case SkillAction.ACT_SUPERSTAR:
                for (; num > 0; num--)
                {
                    CreateReword(JewelType.JT_SUPERSTAR, 0, beginpos);
                }
                break;
            case SkillAction.ACT_ADD_GAME_TIME_BOMB:
                CreateReword(JewelType.JT_ADD_GAME_TIME_BOMB, num, beginpos);
                break;
            case SkillAction.ACT_ADD_GOLD_BOMB:
                CreateReword(JewelType.JT_ADD_GOLD_BOMB, num, beginpos);
                break;
            case SkillAction.ACT_LUCKYBOMB:
                CreateReword(JewelType.JT_LUCKYBOMB, num, beginpos);
                break;
            case SkillAction.ACT_ADD_HARM_BOMB:
                CreateReword(JewelType.JT_ADD_HARM_BOMB, num, beginpos);
                break;
            case SkillAction.ACT_BALLISTIC_BOMB:
                CreateReword(JewelType.JT_BALLISTIC_BOMB, num, beginpos);
                break;
            case SkillAction.ACT_ADD_COMBO_NUM_BOMB:
                CreateReword(JewelType.JT_ADD_COMBO_NUM_BOMB, num, beginpos);
                break;
            default: break;
        }
        
    }

    /// <summary>
    /// Needs at least one entry in normalAreaGroups; it picks one at random, clears its jewel and
    /// creates the new one there, flying from beginpos.
    /// </summary>
    public void CreateReword(JewelType type,int num,Vector3 beginpos)
    {
        PBlockArea area = null;

        int randnum = Random.Range(0, PGameLevel.Instance.normalAreaGroups.Count);
        
        area = PGameLevel.Instance.normalAreaGroups[randnum];
        
        if (area != null)
        {
            area.DeleteJewel(true);
            area.CreateJewel(type, beginpos, true,num);
        }
    }

    /// <summary>
    /// true restores the normal background; false shows the fever background and feverstar.
    /// </summary>
    void ChangeScene(bool isback)
    {
        gameuiAssembly.backGround.SetActive(isback);
        gameuiAssembly.feverGround.SetActive(!isback);
        gameuiAssembly.feverstar.SetActive(!isback);
    }

	/// <summary>
	/// Restores the normal background, resets the bomb count and lights, and clears both fever
	/// bits. Game music resumes only if the level is still in GST_GAME, so at time-up the music is
	/// left as it is.
	/// </summary>
	void StopFever()
	{
        ChangeScene(true);

        _bomb_num = 0;
        for (int i = 0; i < gameuiAssembly.listAreaLight.Count; i++)
        {
            gameuiAssembly.listAreaLight[i].SetActive(false);
        }

        PGameLevel.Instance.OnStopStarFever();
        if ((haveControlState & (int)GameFeverType.GFT_COMBO) != 0)
        {
            haveControlState = haveControlState & ~(int)GameFeverType.GFT_COMBO;
        }
        if ((haveControlState & (int)GameFeverType.GFT_STAREXPLODE) != 0)
        {
            haveControlState = haveControlState & ~(int)GameFeverType.GFT_STAREXPLODE;
        }

        if (PGameLevel.Instance.gameState == GameStateType.GST_GAME)
        {
            PAudioManager.Instance.PlayBackGroundMusic("game");
        }
    }

    /// <summary>
    /// Gives the world point on the time bar where remaining time ends, one bar height lower.
    /// Example: a 60 s limit with 15 s elapsed gives 0.75 of the way from the bar's minimum bound
    /// toward its maximum.
    /// </summary>
    public Vector3 GetTimePosition()
    {
        float for_rate_time = (_game_time / PGameLevel.Instance.gameTime);
        for_rate_time = 1f - Mathf.Clamp01(for_rate_time);
        tk2dUIProgressBar _uiTime = gameuiAssembly.uiTime.GetComponent<tk2dUIProgressBar>();
        Bounds timebounds = _uiTime.clippedSpriteBar.GetBounds();
        Vector3 pos = timebounds.min + (timebounds.max - timebounds.min) * for_rate_time + gameuiAssembly.uiTime.transform.position;
        pos.y -= (timebounds.max - timebounds.min).y;
        return pos;
    }

	void UpdateAllItem(float time)
	{
        //第一次时初始化ui
        if (!_is_init_ui)
        {
            _text_num_of_obj = gameuiAssembly.numObj.GetComponent<tk2dTextMesh>();
            _text_score_of_obj = gameuiAssembly.scoreObj.GetComponent<tk2dTextMesh>();
            _text_gold_of_progress = gameuiAssembly.uiGoldProgress.GetComponentInChildren<tk2dTextMesh>();
            _bar_ui_time = gameuiAssembly.uiTime.GetComponent<tk2dUIProgressBar>();
            _bar_ui_star = gameuiAssembly.uiStarProgress.GetComponent<tk2dUIProgressBar>();
            _is_init_ui = true;
        }
		// The countdown text truncates remaining seconds: a limit of 60 with 12.7 s elapsed shows
		// 47.
		int stateant = (int)(PGameLevel.Instance.gameTime - _game_time);
        _text_num_of_obj.text = stateant.ToString();
        
		int gamescore = GameScore;
        string str_of_score = gamescore.ToString();
        _text_score_of_obj.text = str_of_score;

        int _gold = Gold;
        string str_of_gold = _gold.ToString();
        _text_gold_of_progress.text = str_of_gold;
        
        float for_rate_time = (_game_time / PGameLevel.Instance.gameTime);

        for_rate_time = 1f - Mathf.Clamp01(for_rate_time);

        // The same throttle clock applies to both bars; the time bar shows the remaining fraction,
        // and the star bar shows curRemoveNum / removeNumToReword clamped to 0–1.
        if ((_ui_update_delta_time -= Time.deltaTime) <= 0)
        {
            _bar_ui_time.Value = for_rate_time;
            _ui_update_delta_time = 0.3f;
        }
        
        if ((_ui_update_delta_star -= Time.deltaTime) <= 0)
        {
            for_rate_time = (float)curRemoveNum / (float)Globals.removeNumToReword;
            for_rate_time = Mathf.Clamp01(for_rate_time);
            
            _bar_ui_star.Value = for_rate_time;
            
            _ui_update_delta_star = 0.2f;
        }

        // During a fever, lit area lights pulse once per second: alpha is |frac(t) − 0.5| × 2, so
        // t = 12.0 gives 1, 12.25 gives 0.5 and 12.5 gives 0. Outside fever alpha stays 1.
        for_rate_time = ((IsFever() || IsStarFever()) ? System.Math.Abs((_game_time % 1) - 0.5f) * 2 : 1);
        for (int i = 0; i < gameuiAssembly.listAreaLight.Count; i++)
        {
            if (gameuiAssembly.listAreaLight[i].activeSelf)
            {
                tk2dSprite sprites = gameuiAssembly.listAreaLight[i].GetComponent<tk2dSprite>();
                Color c = new Color(1, 0.92156863f, 0.015686275f, for_rate_time);
                sprites.color = c;
            }
            
        }
    }

    /// <summary>
    /// Clears every fever bit and the build-up, then runs StopFever for the background, level and
    /// music reset.
    /// </summary>
    public void EndGameResetAll()
    {
        haveControlState = 0;

        _bomb_num = 0;
        for (int i = 0; i < gameuiAssembly.listAreaLight.Count; i++)
        {
            gameuiAssembly.listAreaLight[i].SetActive(false);
        }
        StopFever();
    }

    public void ShowComboNum()
    {
        if (_combo_num <= 0)
        {
            return;
        }
        ComboNum comboNum = PGameLevel.Instance.comboNum.GetComponent<ComboNum>();
        if (comboNum == null)
        {
            return;
        }
        tk2dTextMesh text = PGameLevel.Instance.comboNum.GetComponent<tk2dTextMesh>();
        if (text)
        {
            text.text = _combo_num.ToString();
        }
        // Passes true only for a count of 1, the first visible step of a combo.
        comboNum.Show(_combo_num == 1);
    }

    /// <summary>
    /// Stops the combo display if the comboNum object carries a ComboNum component.
    /// </summary>
    public void UnShowComboNum()
    {
        ComboNum comboNum = PGameLevel.Instance.comboNum.GetComponent<ComboNum>();
        if (comboNum == null)
        {
            return;
        }
        comboNum.Stop();
    }
}
