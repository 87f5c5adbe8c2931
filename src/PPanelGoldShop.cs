/*
 * Fills the gold shop panel from the GetGoldShopList response stored for the current panel, then
 * lets the player buy a gold package with diamonds (the Rmb field). OpenPanel caches the response
 * in a field that ButtonPayGoldShop reads later, so OpenPanel must run before any buy button is
 * pressed. A purchase checks the local Rmb balance and sends a PayGoldShop request.
 * NetPayGoldShopResponse then applies the returned diamond and gold totals once the player
 * dismisses the success dialog.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using com.bravarex.pmg.proto.client;
using Google.ProtocolBuffers;
/// <summary>
/// 金币商店界面
/// </summary>
public class PPanelGoldShop : PPanelBase
{
    /// <summary>
    /// Set in OpenPanel. Both the labels and the purchase check read items from it by index.
    /// </summary>
    GetGoldShopListResponse response;
    /// <summary>
    /// Slot i shows shop item i, so this list needs at least as many entries as the response has
    /// items.
    /// </summary>
    public List<GoldShopItemAssembly> goldShopItemAssemblyList = new List<GoldShopItemAssembly>();
    /// <summary>
    /// Buy buttons in slot order. A button's position in this list is the item index that
    /// ButtonPayGoldShop uses.
    /// </summary>
    public List<GameObject> itemObjList = new List<GameObject>();
    public override void OpenPanel()
    {
        base.OpenPanel();
        response = PPanelContainerBase.Instance.CurrentPanelData("GetGoldShopList") as GetGoldShopListResponse;
        if (response.ShopItemCount != 0)
        {
            for (int i = 0; i < response.ShopItemCount; i++)
            {
                if (response.GetShopItem(i) != null)
                {
                    // Count, base discount, price and activity discount are written to the labels
                    // of every non-null item. Discounts display as "+N%", so a discount of 10
                    // becomes "+10%".
                    goldShopItemAssemblyList[i].count.GetComponent<UILabel>().text = response.GetShopItem(i).Count.ToString();
                    goldShopItemAssemblyList[i].discount.GetComponent<UILabel>().text = "+" + response.GetShopItem(i).Discount.ToString() + "%";
                    goldShopItemAssemblyList[i].Price.GetComponent<UILabel>().text = response.GetShopItem(i).Price.ToString();
                    goldShopItemAssemblyList[i].ActivityDiscount.GetComponent<UILabel>().text = "+" + response.GetShopItem(i).ActivityDiscount.ToString() + "%";
                    // IsActivity 0 hides the activity badge and its extra discount, and 1 shows
                    // them. Any other value leaves their visibility as it was.
                    if (response.GetShopItem(i).IsActivity == 0)
                    {
                        goldShopItemAssemblyList[i].ActivityDiscount.SetActive(false);
                        goldShopItemAssemblyList[i].activity.SetActive(false);
                    }
                    else if (response.GetShopItem(i).IsActivity == 1)
                    {
                        goldShopItemAssemblyList[i].ActivityDiscount.SetActive(true);
                        goldShopItemAssemblyList[i].activity.SetActive(true);
                    }
                }
            }
        }
        // The EventItemGold broadcast runs after the labels are set. An exception from it is only
        // logged as a warning, so the panel still opens.
        try
        {
            Messenger.Broadcast("EventItemGold");
        }
        catch (Exception e)
        {
            Log.Warning("Broadcase Error ...{0}", e);
        }
    }
    public void ButtonPayGoldShop(GameObject obj)
    {
        int itemID;
        // The pressed object's index in itemObjList selects the item. An object not in the list
        // gives -1, which matches no loop index, so nothing is sent.
        itemID = itemObjList.IndexOf(obj);
        for (int i = 0; i < response.ShopItemCount; i++)
        {
            if (itemID == i)
            {
                PRoleManager.ModifyUserInfo((UserInfo.Builder builder) =>
                    {
                        // Only the balance is read inside this callback. With too few diamonds the
                        // player sees text key 7, and OK opens the diamond shop.
                        if (builder.Rmb >= response.GetShopItem(i).Price)
                        {
                            PayGoldShopRequest.Builder payGoldShopRequest = PayGoldShopRequest.CreateBuilder();
                            payGoldShopRequest.UserId = PRoleManager.Instance.UserInfo.Id;
                            // Server item ids start at one: the first slot (index 0) is sent as
                            // item 1.
                            payGoldShopRequest.ItemId = itemID + 1;
                            PNetManager.Instance.SendMessage("PayGoldShop", NetPayGoldShopResponse, payGoldShopRequest.Build());
                        }
                        else
                        {
                            PPanelInfo.CreateInfo(PLanguageManager.Instance.TextByKeyAndValue("7"), PPanelInfo.ESpriteMode.ESM_Diamond, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_Ok, () =>
                            {
                                PRequestManager.OpenDiamondShop();
                            });
                        }
                    });

            }
        }
    }
    public void NetPayGoldShopResponse(RpcArguments results)
    {
        PayGoldShopResponse payGoldShopResponse = PayGoldShopResponse.ParseFrom(results[0]);
        // Statue 0 and 1 both only write a debug log; only Statue 2 changes any state.
        if (payGoldShopResponse.Statue == 0)
        {
            Debug.Log("buy rmb error!!!!!!!!");
        }
        else if (payGoldShopResponse.Statue == 1)
        {
            Debug.Log("buy rmb error!!!!!!!!");
        }
        else if (payGoldShopResponse.Statue == 2)
        {
            PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(9), PPanelInfo.ESpriteMode.ESM_Gold, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_Ok, () =>
            {
                // The diamond and gold totals come from the server and replace the local values.
                // They are applied only when the player presses OK on the success dialog, after
                // which the particle on the PanelRmbShop panel plays.
                PRoleManager.ModifyUserInfo((UserInfo.Builder builder) =>
                {
                    builder.Rmb = payGoldShopResponse.Diamond;
                    builder.Gold = payGoldShopResponse.Gold;
                });
                PPanelRmbShop panelRmbShop = PPanelContainerBase.Instance.PanelByName("PanelRmbShop") as PPanelRmbShop;
                panelRmbShop.payParticle.Play();
            });
        }
    }
    public void ButtonClosePanelGoldShop()
    {
        // Leaves this panel using the back run mode.
        PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back, "PanelGoldShop");
    }
}
