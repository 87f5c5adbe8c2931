/*
 * Shows the first entry of the heart shop list and buys it with diamonds (the Rmb field) through a
 * confirmation dialog and a PayHeartShop request. Init caches the price, item id and heart amount
 * in fields that ButtonBuyHeart and its dialog use later. Confirming opens a wait panel, which
 * NetPayHeartShop closes. NetPayHeartShop then reports the outcome and, on success, stores the new
 * heart state and diamond total.
 */
using UnityEngine;
using com.bravarex.pmg.proto.client;

public class PPanelHeartShop : PPanelBase
{
    public GameObject heartNum;
    public GameObject price;
    public GameObject activity;

    GetHeartShopListResponse response;
    int itemID;
    /// <summary>
    /// Price and item id of item 0, cached so the buy path does not read the response again.
    /// </summary>
    int _price;
    /// <summary>
    /// Heart amount shown on the panel and passed into the confirmation text (key 10).
    /// </summary>
    int heartCount;
    public override void OpenPanel()
    {
        base.OpenPanel();
        Init();
    }

    void Init()
    {
        response = PPanelContainerLoddy.Instance.CurrentPanelData("GetHeartShopList") as GetHeartShopListResponse;
        _price = (int)response.GetShopItem(0).Price;
        price.GetComponent<UILabel>().text = response.GetShopItem(0).Price.ToString();
        itemID = response.GetShopItem(0).Id;
        // With IsActivity 1, the displayed and confirmed amount comes from ActivityDiscount
        // instead of Count. Any other value leaves heartCount and the label unset.
        if (response.GetShopItem(0).IsActivity == 0)
        {
            activity.SetActive(false);
            heartNum.GetComponent<UILabel>().text = response.GetShopItem(0).Count.ToString();
            heartCount = response.GetShopItem(0).Count;
        }
        else if (response.GetShopItem(0).IsActivity == 1)
        {
            activity.SetActive(true);
            heartNum.GetComponent<UILabel>().text = response.GetShopItem(0).ActivityDiscount.ToString();
            heartCount = response.GetShopItem(0).ActivityDiscount;
        }
    }

    void ButtonBuyHeart()
    {
        PRoleManager.ModifyUserInfo((UserInfo.Builder builder) =>
        {
            // The local balance is checked first. The server can still refuse with error 2, which
            // shows the same key 7 prompt.
            if (builder.Rmb >= _price)
            {
                PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(10, heartCount), PPanelInfo.ESpriteMode.ESM_Strength, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_Ok, () =>
                {
                    PayHeartShopRequest.Builder request = PayHeartShopRequest.CreateBuilder();
                    request.SetUserId(PRoleManager.Instance.UserInfo.Id);
                    request.SetItemId(itemID);
                    PNetManager.Instance.SendMessage("PayHeartShop", NetPayHeartShop, request.Build());
                    // The wait panel stays open until NetPayHeartShop closes it.
                    PPanelContainerLoddy.Instance.RunPanelWait();
                });
            }
            else
            {
                PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(7), PPanelInfo.ESpriteMode.ESM_Diamond, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_Ok, () =>
                {
                    PRequestManager.OpenDiamondShop();
                });
            }
        });
    }

    void NetPayHeartShop(int error, RpcArguments results)
    {
        // Closed before any branch, so it also goes away for error codes other than 0 and 2, which
        // show nothing else.
        PPanelContainerLoddy.Instance.ClosePanelWait();
        if (error == 2)
        {
            PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(7), PPanelInfo.ESpriteMode.ESM_Diamond, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_Ok, () =>
            {
                PRequestManager.OpenDiamondShop();
            });
        }
        else if (error == 0)
        {
            PayHeartShopResponse payHeartShopResponse = PayHeartShopResponse.ParseFrom(results[0]);
            if (payHeartShopResponse.Statue == 0)
            {
                PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(69), PPanelInfo.ESpriteMode.ESM_None, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_Ok);
            }
            else if (payHeartShopResponse.Statue == 1)
            {
                // On Statue 1 the server's heart state replaces the local one and the diamond
                // total is overwritten, not decremented. Statue 0 only shows text key 69.
                PRoleManager.Instance.Heart = payHeartShopResponse.Heart.ToBuilder();
                PRoleManager.ModifyUserInfo((UserInfo.Builder builder) =>
                {
                    builder.Rmb = payHeartShopResponse.Diamond;
                });
                PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(9), PPanelInfo.ESpriteMode.ESM_Ok, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_Ok);
            }
        }
    }
    void ButtonClosePanel()
    {
        PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_Back, "PanelHeartShop");
    }
}
