/*
 * Runs the item lottery wheel: a free or diamond-priced spin asks the server for a prize, the
 * plate stops inside that prize's angle range, and the prize is shown for three seconds. Awake
 * divides the 360-degree wheel among the seven prizes, and Status switches the buttons between the
 * free and paid state. The sequence is ButtonSpin, then the server callback stores the result and
 * calls HandleSpin. HandleSpin's plate-stop callback runs SpinOver, which schedules InvokeSpinOver
 * to re-enable the buttons. ButtonClose passes the last result's shop items to listeners before
 * leaving.
 */
using System.Collections.Generic;
using UnityEngine;
using com.bravarex.pmg.proto.client;

public class PPanelItemSpin : PPanelBase
{
    public PButtonContainer _buttonContainer;
    public UISprite _spriteItem;
    public PPlate _plate;

    public UIImageButton _buttonDiamondSpin;
    public UIImageButton _buttonFreeSpin;

    public Animation _animationLight;
    public Animation _animationSpinOver;
    public ParticleSystem _particleSpinOver;
    public GameObject _objectOver;
    public GameObject _objectSale;

    string _animationName = "ItemSpin";
    string _animationSpinOverName = "SpinOver";
    /// <summary>
    /// Must match the InvokeSpinOver method name, because Unity's Invoke finds the method by this
    /// string.
    /// </summary>
    string _invokeName = "InvokeSpinOver";
    float _invokeTime = 3f;
    /// <summary>
    /// Starts at None, so the first assignment in InitData always applies its button layout.
    /// </summary>
    EItemSpinStatus _status = EItemSpinStatus.EISS_None;
    /// <summary>
    /// Maps each prize to its angle range on the plate; filled once in Awake.
    /// </summary>
    Dictionary<LottoItem, PRange> _itemMap = new Dictionary<LottoItem, PRange>();
    /// <summary>
    /// Result of the latest spin, null until a spin completes. The spin animation and ButtonClose
    /// read it.
    /// </summary>
    private LottoItemShopResponse _lottoItemResponse;
    /// <summary>
    /// Panel data from open: the free flag and the paid spin price.
    /// </summary>
    private LottoItemResponse _lottoResponse;

    enum EItemSpinStatus
    {
        EISS_None = -1,
        EISS_Free = 0,
        EISS_Diamond = 1,
    }

    private EItemSpinStatus Status
    {
        get
        {
            return _status;
        }
        set
        {
            // Assigning the current value does nothing, so the paid price label and sale badge
            // refresh only when the state changes.
            if (_status == value)
                return;
            _status = value;
            switch (_status)
            {
                // Free state shows only the free button and hides the result and sale markers.
                case EItemSpinStatus.EISS_Free:
                    _buttonDiamondSpin.gameObject.SetActive(false);
                    _buttonFreeSpin.gameObject.SetActive(true);
                    _objectOver.gameObject.SetActive(false);
                    _objectSale.gameObject.SetActive(false);
                    break;
                case EItemSpinStatus.EISS_Diamond:
                    _buttonDiamondSpin.gameObject.SetActive(true);
                    _buttonFreeSpin.gameObject.SetActive(false);
                    // The paid button shows the price from the panel data; the sale badge shows
                    // unless IsActivity is 0.
                    _buttonDiamondSpin.label.text = _lottoResponse.PriceItem.Price.ToString();
                    if (_lottoResponse.PriceItem.IsActivity == 0)
                    {
                        _objectSale.SetActive(false);
                    }
                    else
                    {
                        _objectSale.SetActive(true);
                    }
                    break;
            }
        }
    }

    private void Awake()
    {
        LottoItem[] items = {
        LottoItem.LI_BRUSH_x2,              //补找*2
			LottoItem.LI_SUPERSTAR_x1,          //超级明星*1
			LottoItem.LI_SUPERSTAR_x2,          //超级明星*2
        LottoItem.LI_FRIEND_x1,             //好友1个
			LottoItem.LI_FRIEND_x2,             //好友2个
			LottoItem.LI_FRIEND_x3,             //好友3个
			LottoItem.LI_BRUSH_x1               //补找*1
        };
        // Angles follow the order of the items array and sum to 360. The ranges are BRUSH_x2 0-40,
        // SUPERSTAR_x1 40-110, SUPERSTAR_x2 110-150, FRIEND_x1 150-220, FRIEND_x2 220-260,
        // FRIEND_x3 260-290 and BRUSH_x1 290-360.
        int[] itemAngle = { 40, 70, 40, 70, 40, 30, 70 };

        int beginning = 0;
        int end = 0;
        for (int i = 0; i < items.Length; ++i)
        {
            end = beginning + itemAngle[i];
            _itemMap[items[i]] = new PRange(beginning, end);
            beginning = end;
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
        _lottoResponse = PPanelContainerBase.Instance.CurrentPanelData("ItemSpinData") as LottoItemResponse;
        InitData();
    }

    private void InitData()
    {
        // Free equal to 1 starts in the free state; any other value starts in the paid state.
        if (_lottoResponse.Free == 1)
        {
            Status = EItemSpinStatus.EISS_Free;
        }
        else
        {
            Status = EItemSpinStatus.EISS_Diamond;
        }
        _objectOver.SetActive(false);
        PAudioManager.Instance.StopBackGroundMusic();
        PAudioManager.Instance.PlayBackGroundMusic("lb_y");
    }

    private int AngleByType(LottoItem itemType)
    {
        int angle = 0;
        // The stop angle comes from the prize's PRange via RandomAngle. An unmapped prize logs an
        // error and stops at angle 0.
        if (_itemMap.ContainsKey(itemType))
        {
            angle = _itemMap[itemType].RandomAngle();
        }
        else
        {
            Log.Error("AngleByType{0} Not Find!", itemType);
        }
        return angle;
    }

    private void Spin()
    {
        // Buttons stay disabled until InvokeSpinOver runs, 3 s after the plate stops.
        _buttonContainer.ButtonEnable(false);
    }

    private string ItemSpriteNameByLottoType(LottoItem itemType)
    {
        string _spriteName = string.Empty;
        // The map is built on each call. An unknown prize logs an error and returns an empty
        // sprite name.
        Dictionary<LottoItem, string> _spriteMap = new Dictionary<LottoItem, string>();
        _spriteMap.Add(LottoItem.LI_BRUSH_x1, "itemspin_shuazi01");
        _spriteMap.Add(LottoItem.LI_BRUSH_x2, "itemspin_shuazi02");
        _spriteMap.Add(LottoItem.LI_FRIEND_x1, "itemspin_haoyou10");
        _spriteMap.Add(LottoItem.LI_FRIEND_x2, "itemspin_haoyou20");
        _spriteMap.Add(LottoItem.LI_FRIEND_x3, "itemspin_haoyou30");
        _spriteMap.Add(LottoItem.LI_SUPERSTAR_x1, "itemspin_xingxing01");
        _spriteMap.Add(LottoItem.LI_SUPERSTAR_x2, "itemspin_xingxing02");
        if (_spriteMap.ContainsKey(itemType))
        {
            _spriteName = _spriteMap[itemType];
        }
        else
        {
            Log.Error("spriteName no find! by itemType :{0}", itemType);
        }
        return _spriteName;
    }

    private void InvokeSpinOver()
    {
        _buttonContainer.ButtonEnable(true);
        _particleSpinOver.Stop();
        _objectOver.SetActive(false);
    }

    private void SpinOver()
    {
        // Once a free spin completes, the panel switches to paid mode and the local FreeSpin value
        // is set to 0.
        if (Status == EItemSpinStatus.EISS_Free)
        {
            Status = EItemSpinStatus.EISS_Diamond;
            PRoleManager.ModifyUserInfo((UserInfo.Builder builder) =>
                {
                    builder.FreeSpin = 0;
                });
        }
        _spriteItem.spriteName = ItemSpriteNameByLottoType(_lottoItemResponse.LottoItem);
        _objectOver.SetActive(true);
        _animationSpinOver.Play(_animationSpinOverName);
        _particleSpinOver.Play();
        PAudioManager.EasyPlay("lb_e");
        // After _invokeTime (3 s), InvokeSpinOver re-enables the buttons and hides the result.
        Invoke(_invokeName, _invokeTime);
    }

    private void HandleSpin()
    {
        Spin();
        _animationLight.Play(_animationName);
        // The stop angle is set before StartPlate so the plate lands inside the prize's range. The
        // first callback runs the stop handling; the second only plays the "lb_d" sound.
        _plate.StoppedDegree = AngleByType(_lottoItemResponse.LottoItem);
        _plate.StartPlate((PPlate plate) =>
        {
            _animationLight.Stop();
            SpinOver();
            PRoleManager.ModifyUserInfo((UserInfo.Builder builder) =>
            {
                // The server's diamond total replaces the local one only after the plate stops,
                // not when the response arrives.
                builder.Rmb = _lottoItemResponse.Rmb;
            });
        },
            () =>
            {
                PAudioManager.EasyPlay("lb_d");
            });
    }

    private void ButtonSpin()
    {
        _particleSpinOver.Stop();
        _objectOver.SetActive(false);
        // Only a paid spin is checked locally. Too few diamonds shows prompt 7 with a link to the
        // diamond shop and sends nothing.
        if (Status == EItemSpinStatus.EISS_Diamond
            && PRoleManager.Instance.UserInfo.Rmb < _lottoResponse.PriceItem.Price)
        {
            PPanelInfo.CreateInfo(7, PPanelInfo.ESpriteMode.ESM_Diamond, PPanelInfo.ETitleMode.ETM_Shop, PPanelInfo.EButtonMode.EBM_Ok, () =>
                {
                    PRequestManager.OpenDiamondShop();
                });
            return;
        }
        PPanelContainerBase.Instance.RunPanelWait();
        // The state value is sent as the spin type, 0 for free and 1 for diamond. The wait panel
        // stays open until the response arrives.
        PRequestManager.LottoItemShop((int)Status, (LottoItemShopResponse response) =>
            {
                PPanelContainerBase.Instance.ClosePanelWait();
                _lottoItemResponse = response;
                HandleSpin();
            });
    }

    private void ButtonClose()
    {
        // Skipped if no spin happened. Otherwise the shop items from the last spin are wrapped in
        // a GetShopListResponse and broadcast on EventTypeUpdateItemData.
        if (_lottoItemResponse != null)
        {
            GetShopListResponse.Builder shopRes = GetShopListResponse.CreateBuilder();

            for (int i = 0; i < _lottoItemResponse.ShopItemCount; i++)
            {
                shopRes.AddShopItem(_lottoItemResponse.GetShopItem(i));
            }
            Messenger.Broadcast<GetShopListResponse>("EventTypeUpdateItemData", shopRes.Build());
        }
        PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back);
        PAudioManager.Instance.StopBackGroundMusic();
        // Restores the lobby music that InitData replaced with the wheel's track.
        PAudioManager.Instance.PlayBackGroundMusic("lobby");
    }
}
