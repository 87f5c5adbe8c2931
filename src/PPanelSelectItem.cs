/*
 * Runs the pre-game item shop panel. Awake collects the PItem children; OpenPanel binds them to
 * the GetShopListResponse held in the container's panel data. Checking an item applies exclusion
 * rules between buff types, and the checked item ids go out in a StartGame request whose reply
 * opens the Loading scene with Game as the next scene. The panel also shows a free-spin gauge,
 * animal head icons and an invite button whose state is mirrored into PRoleManager, and it can run
 * a guide chain that checks the first three items and presses start. OpenPanel registers two
 * message listeners that ClosePanel removes by name.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.bravarex.pmg.proto.client;
using Type = com.bravarex.pmg.proto.client.BuffType;

public class PPanelSelectItem : PPanelBase
{
    public PSale _sale;
    public UISprite _selectedItemSprite;
    public UILabel _desctionLabel;
    public UIImageButton buttoninvite;
    public PTimeSpan invitetimespan;
    public UISlider slider;
    public GameObject free;
    /// <summary>
    /// Gold balance recorded each time SelectItem runs.
    /// </summary>
    private int _goldMark;
    private List<PItem> _itemArray = new List<PItem>();
    /// <summary>
    /// Copied from PackageAnimalCount in InitPanelData; ButtonStartGame chooses its branch from
    /// this value.
    /// </summary>
    private int animalCount;
    private GetShopListResponse response;

    public List<GameObject> heroIcon_list = new List<GameObject>();
    /// <summary>
    /// Ids that RecoverSelectItem checks again when the panel is reopened.
    /// </summary>
    private List<int> _selectItemList = new List<int>();
    /// <summary>
    /// Backing value for CanInvite; the setter also copies it into
    /// PRoleManager.Instance.bCanInvite.
    /// </summary>
    private bool bCanInvite;

    /// <summary>
    /// Setting true enables the invite button and hides the countdown. Setting false shows the
    /// countdown, arms InviteTimeup to set it back to true, and disables the button. Each branch
    /// runs on every set, even when the value is unchanged.
    /// </summary>
    public bool CanInvite
    {
        get { return bCanInvite; }
        set
        {
            if (value)
            {
                buttoninvite.enabled = true;
                buttoninvite.Enable = true;
                invitetimespan.gameObject.SetActive(false);
                bCanInvite = true;
                PRoleManager.Instance.bCanInvite = true;
            }
            else
            {
                invitetimespan.gameObject.SetActive(true);
                // now holds the day of the month plus the clock time, and sep holds the next day
                // at zero hours, so sep is greater than now at any clock time. For example, on the
                // 5th at 13:00, now is 5 days 13 h and sep is 6 days, whose TotalSeconds of 518400
                // becomes nexttime.
                TimeSpan now = new TimeSpan(DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                TimeSpan sep = new TimeSpan(DateTime.Now.Day + 1, 0, 0, 0, 0);
                if (sep > now)
                {
                    invitetimespan.nexttime = sep.TotalSeconds;
                    invitetimespan.SetTimeupEvent(InviteTimeup);
                }
                buttoninvite.enabled = false;
                buttoninvite.Enable = false;
                bCanInvite = false;
                PRoleManager.Instance.bCanInvite = false;
            }
        }
    }

    /// <summary>
    /// Resets every item with Init, then binds shop entries by position up to the shorter of the
    /// two lists. With 8 items and 5 entries, items 5 to 7 keep their reset state.
    /// </summary>
    private void InitPanelData(GetShopListResponse response)
    {
        // Clear Item Value
        foreach (PItem item in _itemArray)
        {
            item.Init();
        }

        // Init Item Value From Server
        for (int i = 0; i < _itemArray.Count && i < response.ShopItemCount; i++)
        {
            _itemArray[i].SetItem(response.ShopItemList[i]);
        }
        animalCount = response.PackageAnimalCount;
    }

    /// <summary>
    /// Needs a GetShopListResponse stored in the container under that key; otherwise the cast
    /// yields null and InitPanelData fails on response.
    /// </summary>
    public override void OpenPanel()
    {
        base.OpenPanel();
        response = PPanelContainerBase.Instance.CurrentPanelData("GetShopListResponse") as GetShopListResponse;
        InitPanelData(response);
        SelectItem0();
        
        // The gauge is full at 15 free spins, so 9 spins gives 0.6. The free marker shows at 15 or
        // more.
        slider.sliderValue = PRoleManager.Instance.UserInfo.FreeSpin / 15f;
        if (PRoleManager.Instance.UserInfo.FreeSpin >= 15)
            free.SetActive(true);
        else
            free.SetActive(false);

        // Both listeners are removed by name in ClosePanel, so each open needs a matching close.
        Messenger.AddListener<GetShopListResponse>("EventTypeUpdateItemData", EventUpdateItemData);
        SetHeroIcon();
        Messenger.AddListener("EventItemGold", () =>
        {
            ClearAllItem();
        });
    }

    /// <summary>
    /// heroIcon_list needs at least as many entries as Globals.animalResouceNameList. A named slot
    /// shows that actor's head with a looping MonsterHeadshake at a fixed 85×94 scale. An empty
    /// name shows the itemshop_button02_bg placeholder from the ItemShop atlas, sized
    /// pixel-perfect, with its animation stopped.
    /// </summary>
    void SetHeroIcon()
    {
        for (int i = 0; i < Globals.animalResouceNameList.Count; i++)
        {
            if (Globals.animalResouceNameList[i] != string.Empty)
            {
                heroIcon_list[i].GetComponent<PUIActorSprite>().SetActorHeadByName(Globals.animalResouceNameList[i]);
                heroIcon_list[i].animation["MonsterHeadshake"].wrapMode = WrapMode.Loop;
                heroIcon_list[i].transform.localScale = new Vector3(85f, 94f, 1);
                heroIcon_list[i].animation.Play("MonsterHeadshake");
            }
            else
            {
                GameObject go = Resources.Load("Atlas/ItemShop Atlas") as GameObject;
                heroIcon_list[i].GetComponent<UISprite>().atlas = go.GetComponent<UIAtlas>();
                heroIcon_list[i].GetComponent<UISprite>().spriteName = "itemshop_button02_bg";
                heroIcon_list[i].GetComponent<UISprite>().MakePixelPerfect();
                heroIcon_list[i].animation.Stop();
            }
        }
    }

    /// <summary>
    /// First step of the guide chain. Each step runs only when its PGuideManager check passes. The
    /// introduce panel's callback checks one item, advances GuideIndex and starts the next step,
    /// and the chain ends in SelectStart.
    /// </summary>
    private void SelectItem0()
    {
        if (PGuideManager.IsSelectItem0())
        {
            PPanelIntroduce.CreateIntroduceByGuideIndex(87, delegate()
            {
                _itemArray[0].isChecked = true;
                SelectItem(_itemArray[0]);
                PGuideManager.GuideIndex++;
                SelectItem1();
            }, PPanelIntroduce.PosMode.POSMODE_BOTTOM, false);
        }
    }

    private void SelectItem1()
    {
        if (PGuideManager.IsSelectItem1())
        {
            PPanelIntroduce.CreateIntroduceByGuideIndex(87, delegate()
            {
                _itemArray[1].isChecked = true;
                SelectItem(_itemArray[1]);
                PGuideManager.GuideIndex++;
                SelectItem2();
            }, PPanelIntroduce.PosMode.POSMODE_BOTTOM, false);
        }
    }

    private void SelectItem2()
    {
        if (PGuideManager.IsSelectItem2())
        {
            PPanelIntroduce.CreateIntroduceByGuideIndex(87, delegate()
            {
                _itemArray[2].isChecked = true;
                SelectItem(_itemArray[2]);
                PGuideManager.GuideIndex++;
                SelectStart();
            }, PPanelIntroduce.PosMode.POSMODE_BOTTOM, false);
        }
    }

    private void SelectStart()
    {
        if (PGuideManager.IsButtonStartGame())
        {
            PPanelIntroduce.CreateIntroduceByGuideIndex(82, delegate()
            {
                // A GuideIndex of -1 ends the guide before the game request starts.
                PGuideManager.GuideIndex = -1;
                ButtonStartGame();
            }, PPanelIntroduce.PosMode.POSMODE_CENTER, false);
        }
    }

    public override void ClosePanel()
    {
        base.ClosePanel();
        Messenger.OnListenerRemoved("EventTypeUpdateItemData");
        Messenger.OnListenerRemoved("EventItemGold");
    }

    /// <summary>
    /// Restores checks from _selectItemList and refreshes the gauge and icons; on this path the
    /// free marker shows only at exactly 15 spins.
    /// </summary>
    public override void ReOpenPanel()
    {
        base.ReOpenPanel();
        RecoverSelectItem();
        slider.sliderValue = PRoleManager.Instance.UserInfo.FreeSpin / 15f;
        if (PRoleManager.Instance.UserInfo.FreeSpin == 15)
            free.SetActive(true);
        else
            free.SetActive(false);
        SetHeroIcon();

    }

    /// <summary>
    /// Ids with no matching item are skipped.
    /// </summary>
    private void RecoverSelectItem()
    {
        foreach (int id in _selectItemList)
        {
            PItem item = ItemById(id);
            if (item != null)
                item.isChecked = true;
        }
    }

    /// <summary>
    /// Linear scan that returns the first item with that id, or null when none matches.
    /// </summary>
    private PItem ItemById(int id)
    {
        PItem item = null;
        foreach (PItem selectItem in _itemArray)
        {
            if (selectItem.ItemId == id)
            {
                item = selectItem;
                break;
            }
        }
        return item;
    }

    private void InviteTimeup(object sender, EventArgs e)
    {
        CanInvite = true;
    }

    /// <summary>
    /// Items must be collected before anything indexes _itemArray. The invite state is then taken
    /// from PRoleManager so the button matches it.
    /// </summary>
    private void Awake()
    {
        base.Awake();
        InitItem();
        if (PRoleManager.Instance.bCanInvite)
        {
            CanInvite = true;
        }
        else
        {
            CanInvite = false;
        }
    }

    private void Start()
    {
        Log.Info("PPanelSelecteItem Start");
    }

    private void InitItem()
    {
        // true includes inactive children. The hierarchy order sets both the shop binding order
        // and which items the guide checks as 0, 1 and 2.
        PItem[] items = GetComponentsInChildren<PItem>(true);
        foreach (PItem item in items)
        {
            _itemArray.Add(item);
        }
    }

    /// <summary>
    /// Returns the ids of checked items in _itemArray order, or an empty list when none is checked.
    /// startGameRequest sends them.
    /// </summary>
    public List<int> SelectItemArray()
    {
        List<int> idList = new List<int>();
        foreach (PItem p in _itemArray)
        {
            if (p.isChecked)
            {
                idList.Add(p.ItemId);
            }
        }
        return idList;
    }

    private void ButtonClose()
    {
        ClearAllItem();
        PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_Back);
    }

    private void ButtonSkill()
    {
        PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelSkillDescribe");
    }

    /// <summary>
    /// Clears checks, then requests the player package; the prompt for an animalCount of 160 or
    /// more also leads here.
    /// </summary>
    private void ButtonHero()
    {
        ClearAllItem();
        PRequestManager.Instance.GetPlayerPackage();
    }

    /// <summary>
    /// Handles one batch of invites; the number of entries under "to" is sent as InviteNum. A
    /// missing key does nothing, and a null or non-list value is logged and ignored. On error code
    /// 0 the reply's FriendPoint is written to UserInfo, EventTypeFriendPoint is broadcast and
    /// invites are disabled until the countdown ends.
    /// </summary>
    void AppRequestCallback_Invite(Dictionary<string, object> result)
    {
        object objTo = null;
        if (result.TryGetValue("to", out objTo))
        {
            if (objTo == null) { Log.Info("tolist is null"); return; }
            List<object> tolist = objTo as List<object>;
            if (tolist == null) { Log.Info("trans to list failed"); return; }
            if (tolist.Count > 0)
            {
                BatchInviteRequest.Builder b = BatchInviteRequest.CreateBuilder();
                b.InviteNum = tolist.Count;
                PNetManager.Instance.SendMessage("BatchInvite", new RpcCallback(
                    (error, results) =>
                    {
                        if (error == 0)
                        {

                            BatchInviteResponse response = BatchInviteResponse.ParseFrom(results[0]);
                            // Set UserInfo
                            PRoleManager.ModifyUserInfo((builder) =>
                            {
                                builder.FriendPoint = response.FriendPoint;

                                Messenger.Broadcast("EventTypeFriendPoint");
                                if (CanInvite)
                                {
                                    CanInvite = false;
                                }
                            });

                        }
                        else
                        {
                            Log.Error("BatchInviteResponse occurs erro!");
                        }
                    }
                ), b.Build());
            }
            else
            {
                Log.Info("AppRequestCallback  list count < 0");
            }
        }
    }

    /// <summary>
    /// Sends every FriendFBMap key in requests of at most 40. For example, 95 friends gives ranges
    /// (0,40), (40,40) and (80,15). Each request reports to AppRequestCallback_Invite on its own,
    /// so each success sends its own BatchInvite.
    /// </summary>
    private void ButtonInvite()
    {
        
        List<string> receivers = new List<string>();
        foreach (string id in PRoleManager.Instance.FriendFBMap.Keys)
        {
            receivers.Add(id);
        }
        for (int i = 0; i < receivers.Count; i += 40)
        {
            // GetRange takes a count, so end is the size of this slice, not an index.
            int end = receivers.Count - i > 40 ? 40 : receivers.Count - i;
            List<string> recieversevey = receivers.GetRange(i, end);
            PSocialFB.Instance.RequestInvites(AppRequestCallback_Invite, PLanguageManager.Instance.TextByKeyAndValue("7000000"), recieversevey.ToArray(), "test title", "test data");
        }
    }

    private void ButtonLottery()
    {
        ClearAllItem();
        PPanelContainerBase.Instance.RunPanelWait();
        // The lottery reply opens PanelItemSpin as an overlay, with the reply stored under
        // ItemSpinData.
        PRequestManager.LottoItem((response) =>
        {
            PPanelContainerBase.Instance.ClosePanelWait();
            Dictionary<string, object> panelData = new Dictionary<string, object>();
            panelData.Add("panelName", "PanelItemSpin");
            panelData.Add("panelMode", EPanelRunMode.EPRM_OverLayer);
            panelData.Add("ItemSpinData", response);
            PPanelContainerBase.Instance.RunPanel(panelData);
        });
    }

    /// <summary>
    /// With zero hearts, only a notice offering the heart shop is shown and nothing is sent.
    /// Otherwise the wait panel opens, and the request carries the user id and the checked item
    /// ids. NetStartGameResponse handles the reply.
    /// </summary>
    private void startGameRequest()
    {

        if (PRoleManager.Instance.Heart.Heart == 0)
        {
            PPanelInfo.CreateInfo(104, PPanelInfo.ESpriteMode.ESM_Strength, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_Ok, delegate()
                {
                    PRequestManager.ShowHeartShop();
                });
            return;
        }
        PPanelContainerLoddy.Instance.RunPanelWait();

        StartGameRequest.Builder s = StartGameRequest.CreateBuilder();
        s.UserId = PRoleManager.Instance.UserInfo.Id;
        List<int> itemIdList = SelectItemArray();
        foreach (int id in itemIdList)
        {
            s.AddItemId(id);
        }
        PNetManager.Instance.SendMessage("StartGame",
            NetStartGameResponse, s.Build());
    }

    private void ButtonStartGame()
    {
        Log.Info("ButtonStartGame!");

        // Branches on animalCount. Up to 140, or 150 to 159, starts at once. 141 to 149 first
        // shows text 35 and starts on OK. 160 and above shows text 70 and on OK goes to ButtonHero
        // instead of starting. So 145 prompts and then starts, while 160 never starts from here.
        if (animalCount <= 140 || (animalCount >= 150 && animalCount < 160))
        {
            startGameRequest();
        }
        else if (animalCount > 140 && animalCount < 150)
        {
            PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(35), PPanelInfo.ESpriteMode.ESM_Ok, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_Ok, delegate()
            {
                startGameRequest();

            });
        }
        else if (animalCount >= 160)
        {
            PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(70), PPanelInfo.ESpriteMode.ESM_Ok, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_Ok, delegate()
            {
                ButtonHero();

            });
        }
    }

    /// <summary>
    /// On success, the reply's Heart replaces the local one. The Loading scene then opens with
    /// nextSceneData telling it to load Game with LoadLevelAsync and to pass the StartGameResponse
    /// along. On error, only the wait panel is closed.
    /// </summary>
    private void NetStartGameResponse(int error, RpcArguments args)
    {
        if (error == 0)
        {
            StartGameResponse response = StartGameResponse.ParseFrom(args[0]);
            Dictionary<string, object> loadSceneData = new Dictionary<string, object>();
            loadSceneData.Add("sceneName", "Loading");

            PRoleManager.Instance.Heart = response.Heart.ToBuilder();

            Dictionary<string, object> nextSceneData = new Dictionary<string, object>();
            nextSceneData.Add("sceneName", "Game");
            nextSceneData.Add("sceneLoadMode", "LoadLevelAsync");
            nextSceneData.Add("StartGameResponse", response);
            loadSceneData.Add("nextSceneData", nextSceneData);

            PSceneManager.Instance.OpenScene(loadSceneData);
        }
        else
        {
            PPanelContainerLoddy.Instance.ClosePanelWait();
        }
    }

    /// <summary>
    /// Enforces exclusions when an item becomes checked. A buff type below 5 unchecks the BT_All
    /// item, and BT_All unchecks every checked item below 5. BT_BRUSH and BT_SUPERSTAR uncheck each
    /// other. The item passed in must have ShopItem set.
    /// </summary>
    private void ClearItem(PItem item)
    {
        if ((int)item.ShopItem.BuffType < 5)
        {
            ClearSelectedItem(true);
        }

        if (item.ShopItem.BuffType == Type.BT_All)
        {
            ClearSelectedItem(false);
        }

        if (item.ShopItem.BuffType == Type.BT_BRUSH)
        {
            ClearSuperStar();
        }

        if (item.ShopItem.BuffType == Type.BT_SUPERSTAR)
        {
            ClearBrush();
        }
    }

    /// <summary>
    /// Only a checked item triggers the exclusions. The description uses key 1100000 + Id, so Id 12
    /// gives "1100012". An unchecked item shows text 28 and the shop_icon sprite.
    /// </summary>
    private void SelectItem(PItem item)
    {

        if (item.isChecked)
        {
            ClearItem(item);
        }
        HandleSale(item);
        int language_start = 1100000;
        if (item.isChecked)
        {
            _desctionLabel.text = PLanguageManager.Instance.TextByKeyAndValue((language_start + item.ShopItem.Id).ToString());
            _selectedItemSprite.spriteName = item.ShopItem.ResourceName;
            _selectedItemSprite.MarkAsChanged();
            _selectedItemSprite.MakePixelPerfect();
        }
        else
        {
            _desctionLabel.text = PLanguageManager.Instance.TextByKeyAndValue(28.ToString());
            _selectedItemSprite.spriteName = "shop_icon";
            _selectedItemSprite.MarkAsChanged();
            _selectedItemSprite.MakePixelPerfect();
        }
        _goldMark = PRoleManager.Instance.UserInfo.Gold;
    }

    private void ClearSuperStar()
    {
        foreach (PItem item in _itemArray)
        {
            if (item.ShopItem != null && item.ShopItem.BuffType == Type.BT_SUPERSTAR && item.isChecked)
            {
                item.isChecked = false;
            }
        }
    }

    private void ClearBrush()
    {
        foreach (PItem item in _itemArray)
        {
            if (item.ShopItem != null && item.ShopItem.BuffType == Type.BT_BRUSH && item.isChecked)
            {
                item.isChecked = false;
            }
        }
    }

    /// <summary>
    /// Unchecks every item; this is also the EventItemGold handler.
    /// </summary>
    private void ClearAllItem()
    {
        foreach (PItem p in _itemArray)
        {
            if (p != null)
            {
                if (p.isChecked)
                    p.isChecked = false;
            }
        }
    }

    /// <summary>
    /// true unchecks only the first BT_All item found. false unchecks every checked item whose buff
    /// type is below 5.
    /// </summary>
    private void ClearSelectedItem(bool isItemAll)
    {
        if (!isItemAll)
        {
            foreach (PItem p in _itemArray)
            {
                if (p.ShopItem != null && (int)p.ShopItem.BuffType < 5 && p.isChecked)
                {
                    p.isChecked = false;
                }
            }
        }
        else
        {
            foreach (PItem p in _itemArray)
            {
                if (p.ShopItem != null && p.ShopItem.BuffType == Type.BT_All)
                {
                    p.isChecked = false;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Shows the sale banner as "PayNum - ActivityPrice", for example "100 - 80", only while a sale
    /// item is checked; any other selection hides it.
    /// </summary>
    private void HandleSale(PItem item)
    {
        if (item.lsSale && item.isChecked)
        {
            string old_num = item.ShopItem.PayNum.ToString()+" - "+item.ShopItem.ActivityPrice.ToString();
            _sale.ShowSale(PItem.PaySpriteName(item.ShopItem),old_num);
        }
        else
        {
            _sale.HideSale();
        }
    }

    /// <summary>
    /// Listener for EventTypeUpdateItemData. It clears checks, then rebinds items and animalCount
    /// from the new response; any exception is logged and not rethrown.
    /// </summary>
    private void EventUpdateItemData(GetShopListResponse response)
    {
        try
        {
            Log.Info("Clear All Item before");
            ClearAllItem();
            Log.Info("Clear All Item After");
            InitPanelData(response);
            Log.Info("Init Panel Data After");
        }
        catch(Exception ee)
        {
            Log.Error("EventUpdate Item Data Error:{0}",ee);
        }
    }
}
