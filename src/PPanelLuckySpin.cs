/*
 * Runs a two-stage lucky spin. The first spin's result arrives with the panel data; an optional
 * second spin costs one diamond and multiplies the first prize again. Awake maps each multiplier
 * to the wheel arcs that show it, and each spin stops at a random angle inside one of those arcs.
 * The Status setter recomputes the gold figures and then refreshes labels and buttons, so every
 * stage change goes through it. After each spin, gold and diamonds are overwritten with the
 * response values, and a share button can post the result.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.bravarex.pmg.proto.client;

struct PRange
{
    public PRange(int angle1_, int angle2_)
    {
        angle1 = angle1_;
        angle2 = angle2_;
    }
    public Int32 angle1;
    public Int32 angle2;
    public int RandomAngle()
    {
        // Random.Range on ints excludes the upper bound, so the arc 0–30 yields 2 to 27, keeping
        // at least two degrees from each edge.
        return UnityEngine.Random.Range(angle1 + 2, angle2 - 2);
    }
}

public class PPanelLuckySpin:PPanelBase
{
    public PPlate _plate;
    public Animation _animationPlate;
    public ParticleSystem _particleLiHua;
    public ParticleSystem _particleGold;

    public UILabel _labelLeft;
    public UILabel _labelRight;
    public UILabel _labelCenter;
    public GameObject _button1;//普通旋转
    public GameObject _button2;
    public GameObject _button3;
    public PButtonContainer _buttonContainer1;
    public PButtonContainer _buttonContainer2;
    public PButtonContainer _buttonContainer3;
    public UILabel _labelNumberBaseGold;
    public UILabel _labelNumberLevelGold;
    public UILabel _labelNumberBeat;
    public UILabel _labelNumberResult;
    public UIImageButton _buttonShare;
    private Int32 _numberLevelGold;   //等级
    private Int32 _numberBaseGold;
    private Int32 _numberBeat; //倍数
    private Int32 _numberResult;
    private string _animationName = "Spin";
    private LottoOffsetResponse _luckyResponse;
    public GameObject _icon;
    private EStatus _status;
    /// <summary>
    /// Maps each multiplier id to the list of arcs drawn with it; filled once in Awake.
    /// </summary>
    Dictionary<Int32,List<PRange>> _goldMap = new Dictionary<Int32, List<PRange>>();

    /// <summary>
    /// Figures carry over from one stage to the next, so the stages must be set in the order ES_1,
    /// ES_2, ES_2_3, ES_3.
    /// </summary>
    private EStatus Status
    {
        set
        {
            _status = value;
            switch (_status)
            {
                case EStatus.ES_1:
                    // Example at level 10: level gold 50, base 500, multiplier and result still
                    // unknown.
                    _numberLevelGold = (PRoleManager.Instance.UserInfo.Level * 5);
                _numberBaseGold = 500;
                _numberBeat = 0;
                _numberResult = 0;
                break;
                case EStatus.ES_2:
                _numberBeat = _luckyResponse.Offset;
                // With offset 3 the first prize is (500 + 50) × 3 = 1650.
                _numberResult = (_numberBaseGold + _numberLevelGold) * _numberBeat;
                break;
                case EStatus.ES_2_3:
                // The first prize becomes the new base, e.g. 1650, and the other figures reset for
                // the diamond spin.
                _numberBaseGold = _numberResult;
                _numberBeat = 0;
                _numberResult = 0;
                _numberLevelGold = 0;
                break;
                case EStatus.ES_3:
                    // Level gold is zeroed, so only the carried base is multiplied, e.g. 1650 × 2
                    // = 3300.
                    _numberLevelGold = 0;
                _numberBeat = _luckyResponse.Offset;
                _numberResult = (_numberBaseGold + _numberLevelGold) * _numberBeat;
                break;
                default:

                break;
            };
            InitLabel();
            InitButton();
        }
    }

    enum EStatus
    {
        ES_1 = 0,
        ES_2 = 1,
        ES_2_3 = 2,
        ES_3 = 3,
    };

    void Awake()
    {
        Int32 k = 0;
        Int32 v = 0;


        // The ten wheel segments in order, each with its multiplier id and width in degrees; the
        // widths must add up to 360, and the check below logs an error if they don't.
        Int32[] idArray = new Int32[]{3,2,1,3,2,1,5,1,3,1    };
        Int32[] degreeArray = new Int32[]{30, 40, 30, 40, 40, 40, 40, 30, 30, 40    };
        
        for (Int32 i = 0; i < idArray.Length; i++ )
        {
            // k is the running start angle, so the first entries give 3 → 0–30, 2 → 30–70, 1 →
            // 70–100; multiplier 1 ends up with four arcs and 5 with only 220–260.
            v = k + degreeArray[i];
            if (_goldMap.ContainsKey(idArray[i]))
            {
                List<PRange> ls = _goldMap[idArray[i]];
                ls.Add(new PRange(k, v));
            }
            else
            {
                List<PRange> ls = new List<PRange>();
                ls.Add(new PRange(k, v));
                _goldMap.Add(idArray[i], ls);
            }
            k = v;
        }
        if (v != 360)
        {
            Log.Error("PPanelLuckSpin Init goldMap Error:{0}", v);
        }

        // ES_1 does not read _luckyResponse, which is still unset at this point.
        Status = EStatus.ES_1;
    }

    private void InitButton()
    {
        _labelLeft.gameObject.SetActive(false);
        _labelRight.gameObject.SetActive(false);
        _labelCenter.gameObject.SetActive(false);

        switch (_status)
        {
            case EStatus.ES_1:
                _button1.SetActive(false);
                _button2.SetActive(false);
                _button3.SetActive(false);
                _labelCenter.gameObject.SetActive(true);
                // Text 63 gets five times the sum, e.g. (500 + 50) × 5 = 2750.
                _labelCenter.text = PLanguageManager.TextByKeyAndValue(63, (_numberBaseGold + _numberLevelGold)*5);
                _button1.SetActive(true);
                break;
            case EStatus.ES_2:
                _button1.SetActive(false);
                _button2.SetActive(false);
                _button3.SetActive(false);
                _labelLeft.gameObject.SetActive(true);
                _labelRight.gameObject.SetActive(true);
                _labelLeft.text = PLanguageManager.TextByKeyAndValue(62, _numberResult);
                _labelRight.text = PLanguageManager.TextByKeyAndValue(63, _numberResult * 5);
                _button2.SetActive(true);
                break;
            case EStatus.ES_2_3:

                _labelLeft.gameObject.SetActive(true);
                _labelRight.gameObject.SetActive(true);
                _labelLeft.text = PLanguageManager.TextByKeyAndValue(62, _numberBaseGold);
                _labelRight.text = PLanguageManager.TextByKeyAndValue(63, _numberBaseGold * 5);
                break;
            case EStatus.ES_3:
                _button1.SetActive(false);
                _button2.SetActive(false);
                _button3.SetActive(false);
                _labelLeft.gameObject.SetActive(true);
                _labelRight.gameObject.SetActive(true);
                _labelLeft.text = PLanguageManager.TextByKeyAndValue(62, _numberResult);
                _labelRight.text = PLanguageManager.TextByKeyAndValue(64);
                _button3.SetActive(true);
                break;
            default:
            break;
        };
    }
    private void InitLabel()
    {
        _labelNumberBaseGold.text = _numberBaseGold.ToString();
        _labelNumberLevelGold.text = _numberLevelGold.ToString();
        // A zero multiplier or result is shown as "?", which is how stages before a spin display.
        if (_numberBeat == 0)
        {
            _labelNumberBeat.text = "?";
        }
        else
        {
            _labelNumberBeat.text = _numberBeat.ToString();
        }
        if (_numberResult == 0)
        {
            _labelNumberResult.text = "?";
        }
        else
        {
            _labelNumberResult.text = _numberResult.ToString();
        }
    }

    void Start()
    {

    }

    void Update()
    {
    }

    public override void OpenPanel()
    {
        base.OpenPanel();
        // The first spin's response is read from the panel data under LuckyData, and the panel
        // restarts at ES_1 each time it opens.
        _luckyResponse = PPanelContainerBase.Instance.CurrentPanelData("LuckyData") as LottoOffsetResponse;
        Status = EStatus.ES_1;

        PAudioManager.Instance.StopBackGroundMusic();
        PAudioManager.Instance.PlayBackGroundMusic("lb_y");
    }

    //根据索引返回角度值
    private int AngleByIndex(int id)
    {
        int angle=0;
        // Picks one of the id's arcs at random and then a point inside it; an unknown id logs an
        // error and returns 0.
        if (_goldMap.ContainsKey(id) && _goldMap[id].Count>0)
        {
            int index = UnityEngine.Random.Range(0, _goldMap[id].Count);
            return _goldMap[id][index].RandomAngle();
        }
        else
        {
            Log.Error("Get Angle Error By Index : {0}", id);
        }        
        return angle;
    }

    #region----按钮处理
    void ButtonSpin()
    {
        Log.Info("ButtonSpin start ...");

        // The stop angle is set before the plate starts, so the wheel lands on an arc that matches
        // the server's offset.
        _plate.StoppedDegree = this.AngleByIndex(_luckyResponse.Offset);
        _animationPlate.Play(_animationName);
        //转盘停止
        _plate.StartPlate(delegate(PPlate plate)
        {
            // The stage moves to ES_2 before the particles play, because PlayParticle reads the
            // multiplier set by that change.
            Status = EStatus.ES_2;
            _animationPlate.Stop();
            PlayParticle();
            //修改角色数据
            PRoleManager.ModifyUserInfo(delegate(com.bravarex.pmg.proto.client.UserInfo.Builder builder)
            {
                // Gold and diamonds take the server's totals instead of being added to locally.
                builder.Gold = _luckyResponse.Gold;
                builder.Rmb = _luckyResponse.Rmb;
            });
            if(_luckyResponse.Offset==5)
            {                
                PAudioManager.EasyPlay("lb_task");
            } 
        },
        delegate()
        {
            PAudioManager.EasyPlay("lb_d");
        }); 
        _buttonContainer1.ButtonEnable(false);
    }
    void ButtonClose()//关闭
    {
        PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back,string.Empty);
        PAudioManager.Instance.StopBackGroundMusic();
        PAudioManager.Instance.PlayBackGroundMusic("lobby");
    }
    void ButtonShare()
    {
        PPanelContainerBase.Instance.RunPanelWait();
        PConfig.ShareMessage sm = PResourceManager.Instance.ShareMessageByType(PConfig.EShareMessageType.ESMT_GoldLucky);
        // Null results show text 67. Otherwise the share is reported, and only on success are the
        // share button and its icon turned off; the wait overlay closes on every path.
        PSocialFB.Instance.RequestFeed(delegate(Dictionary<string, object> results) {
            if(results != null)
            {
                PRequestManager.ShareGoldLucky(delegate(bool success)
                                               {
                    PPanelContainerBase.Instance.ClosePanelWait();
                    if (success)
                    {
                        PPanelInfo.CreateShareInfo(true);
                        _buttonShare.Enable = false;
                        _icon.gameObject.SetActive(false);
                    }
                    else
                    {
                        PPanelInfo.CreateShareInfo(false);
                    }
                });  
            }
            else
            {
                PPanelContainerBase.Instance.ClosePanelWait();
                PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(67), PPanelInfo.ESpriteMode.ESM_None);
            }
        }, string.Empty, sm.LinkUrl, PResourceManager.ShareMessageLinkName(sm, PRoleManager.Instance.UserInfo.NickName, _numberBeat.ToString()), sm.Caption, sm.Description, sm.PictureUrl); 
    }

    void ButtonDiamondSpin()
    {
        Log.Info( "ButtonDiamondSpin start ...");
        StopParticle();
        // The client needs at least one diamond; without it an info box offers the diamond shop
        // and no request is sent.
        if (PRoleManager.Instance.UserInfo.Rmb < 1)//客户端判断有无足够的钻石去抽奖
        {
            PPanelInfo.CreateInfo(7, PPanelInfo.ESpriteMode.ESM_Diamond, PPanelInfo.ETitleMode.ETM_Shop, PPanelInfo.EButtonMode.EBM_Ok, delegate()
            {
                PRequestManager.OpenDiamondShop();
            });
            return;
        }
        PRoleManager.ModifyUserInfo(delegate(com.bravarex.pmg.proto.client.UserInfo.Builder builder)
        {
            // One diamond is taken locally right away, and the server's Rmb replaces the balance
            // when the wheel stops.
            builder.Rmb--;
        });

        PPanelContainerBase.Instance.RunPanelWait();
        //向服务器发送需要的信息
        PRequestManager.LottoOffset ( 1,    (LottoOffsetResponse response)=>
        {
            PPanelContainerBase.Instance.ClosePanelWait();
            _luckyResponse = response;
            _animationPlate.Play(_animationName);
            _plate.StoppedDegree = this.AngleByIndex(_luckyResponse.Offset);
            
            // ES_2_3 is set while the wheel turns, so the carried base is shown before the new
            // multiplier is known.
            Status = EStatus.ES_2_3;
            _plate.StartPlate(delegate(PPlate plate)
            {
                _animationPlate.Stop();
                PAudioManager.EasyPlay("lb_e");
                // Moving to ES_3 computes the final prize from the new offset before the particles
                // read it.
                Status = EStatus.ES_3;
                PlayParticle();
                //修改客户端数据
                PRoleManager.ModifyUserInfo(delegate(com.bravarex.pmg.proto.client.UserInfo.Builder builder)
                {
                    builder.Gold = _luckyResponse.Gold;
                    builder.Rmb = _luckyResponse.Rmb;
                });
                //客户端判断有无获得幸运大转盘的奖励
                if (_luckyResponse.Offset == 5)
                {
                    PAudioManager.EasyPlay("lb_task");
                }
            },
    delegate()
    {
        PAudioManager.EasyPlay("lb_d");
    });
            _buttonContainer2.ButtonEnable(false);
        }
            
            );
    }

    #endregion
    void PlayParticle()
    {
        // Multipliers up to 3 play the first effect with a sound; higher ones, which with this map
        // means only 5, play the gold effect.
        if(_numberBeat <=3)
        {
            _particleLiHua.Play();
            PAudioManager.EasyPlay("lb_e");
        }
        else{
            _particleGold.Play();
        }
    }
    void StopParticle()
    {
        // Called before a diamond spin to end the first effect if it is still playing.
        if(_particleLiHua.isPlaying)
        {
            _particleLiHua.Stop();
        }
    }
}
