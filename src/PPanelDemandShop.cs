/*
 * Fills the diamond shop panel from the GetDiamondShopList response stored as the current panel
 * data, and runs purchases through the store. OpenPanel copies each shop entry into a private
 * ItemInfo list and can lift the second entry to the top in a manual layout. It then writes each
 * entry's fields into the matching PDiamondShopItem. A buy button passes its item's key to
 * PayDiamond. PayDiamond chains a pre-purchase request, the store purchase and receipt validation
 * while the wait panel is shown.
 */
using System.Collections.Generic;
using UnityEngine;

using com.bravarex.pmg.proto.client;

public class PPanelDemandShop : PPanelBase
{
	public GameObject grid;
	public GameObject other;
	/// <summary>
	/// Prefilled item slots where slot i shows shop entry i, so there must be at least as many
	/// slots as the response has items.
	/// </summary>
	public List<PDiamondShopItem> item_list = new List<PDiamondShopItem>();
	private List<ItemInfo> itemInfo_list = new List<ItemInfo>();

	/// <summary>
	/// Copy of one shop entry; isActivity 0 or 1 picks the plain display or the activity display.
	/// </summary>
	private class ItemInfo
	{
		public int count;
		public int discount;
		public int activityDiscount;
		public int price;
		public int id;
		public string key;
		public int isActivity;
	}

	public override void OpenPanel ()
	{
		base.OpenPanel ();
		
		GetDiamondShopListResponse response = PPanelContainerBase.Instance.CurrentPanelData ("GetDiamondShopList") as GetDiamondShopListResponse;
		
		// An empty response leaves the previous list and the item slots untouched.
		if(response.ShopItemCount != 0) {
			itemInfo_list.Clear();
			for(int i=0; i<response.ShopItemCount; i++){
				ItemInfo info = new ItemInfo();
				info.count = response.GetShopItem(i).Count;
				info.discount = response.GetShopItem(i).Discount;
				info.activityDiscount = response.GetShopItem(i).ActivityDiscount;
				info.price = response.GetShopItem(i).Price;
				info.id = response.GetShopItem(i).Id;
				info.key = response.GetShopItem(i).Key;
				info.isActivity = response.GetShopItem(i).IsActivity;
				itemInfo_list.Add(info);
			}

			// IsShow 1 swaps the first two entries, which needs at least two items, and turns off
			// UIGrid so the positions set here stay. Slot 0 goes to the origin and slot i to y =
			// -275 - (i-1)*125, so slots 1, 2 and 3 sit at -275, -400 and -525.
			if(response.IsShow == 1){
				ItemInfo temInfo = itemInfo_list[1];
				itemInfo_list[1] = itemInfo_list[0];
				itemInfo_list[0] = temInfo;
				grid.GetComponent<UIGrid>().enabled = false;
				item_list[0].gameObject.transform.localPosition = new Vector3(0f, 0f, 0f);;
				other.SetActive(true);
				for( int i=1; i<itemInfo_list.Count; i++){
					item_list[i].gameObject.transform.localPosition = new Vector3(0f, -275f - (i-1)*125f, 0f);;
				}
			}else if(response.IsShow == 0){
				other.SetActive(false);
				grid.GetComponent<UIGrid>().enabled = true;
			}
			
			for(int i=0; i<itemInfo_list.Count; i++){
				item_list[i].gameObject.SetActive(true);
				// Each slot's drag contents are tied to the UIDraggablePanel on its parent, so
				// dragging from an item moves that panel.
				item_list[i].gameObject.GetComponent<UIDragPanelContents>().draggablePanel = item_list[i].gameObject.transform.parent.gameObject.GetComponent<UIDraggablePanel>();

				PDiamondShopItem temp_item = item_list[i];
				temp_item.SetNumber(itemInfo_list[i].count);
				if(itemInfo_list[i].isActivity == 0){
					temp_item.SetDiscount(itemInfo_list[i].discount);
					temp_item.SetActivity(false);		
				}else if(itemInfo_list[i].isActivity == 1){
					temp_item.SetActivity(true);
					temp_item.SetDiscount(itemInfo_list[i].discount);
					temp_item.SetActivityDiscount(itemInfo_list[i].activityDiscount);
				}

				Dictionary<string,string> tempDictionary = PStoreManager.Instance.DictItemPrice;
				try{
					string strTemp;
					// A price string from the store manager, found by the item key, is used first.
					// Otherwise the server price is shown with a $ prefix, so 5 becomes $5.
					if(tempDictionary != null && tempDictionary.TryGetValue(itemInfo_list[i].key,out strTemp)){
						temp_item.SetPrice(strTemp);
					}else{
						temp_item.SetPrice("$" + itemInfo_list[i].price.ToString());//国内运营不需要$.
					}
				}catch(System.Exception e) {
					Log.Error("Set Diamond Price  Error : {0}, trace : {1}",e.Message,e.StackTrace);
				}

				temp_item.SetIndex(i);
				temp_item.SetID(itemInfo_list[i].id);
				temp_item.SetKey(itemInfo_list[i].key);
			}
		}
	}
	
	private void PayDiamond(string productId){		 
		PPanelContainerBase.Instance.RunPanelWait();
		// The payload from IABPre is joined to the product id with a semicolon for BuyProduct.
		// Every branch closes the wait panel, then shows info 92 on success or 93 on a store or
		// validation failure.
		PRequestManager.IABPre(productId, delegate(string developerPay) {
			PStoreManager.Instance.BuyProduct(productId + ";" + developerPay, delegate(PStoreManager.EStoreStatus storeStatus, string receiptData) {
				if(storeStatus == PStoreManager.EStoreStatus.ESS_OK) {
					PRequestManager.IABProduct(receiptData, delegate(bool success) {
						PPanelContainerBase.Instance.ClosePanelWait();
						if(success) {
							PPanelInfo.CreateInfo(92, PPanelInfo.ESpriteMode.ESM_None, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_Ok, null);
						} else {
							PPanelInfo.CreateInfo(93, PPanelInfo.ESpriteMode.ESM_None, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_Ok, null);
						}
					});
				} else {
					PPanelContainerBase.Instance.ClosePanelWait();
					PPanelInfo.CreateInfo(93, PPanelInfo.ESpriteMode.ESM_None, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_Ok, null);
				}
			});
		});
	}

	public void ButtonBuyDiamond (GameObject obj){
		// The clicked object's parent carries the PDiamondShopItem whose key is used as the
		// product id.
		PDiamondShopItem itemTemp = obj.transform.parent.gameObject.GetComponent<PDiamondShopItem>();
		Log.Info("buty ..itemKey: {0}",itemTemp.GetKey());
		PayDiamond(itemTemp.GetKey());		
	}
	
	public void ButtonClosePanelDemandShop(){
		PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back, "PanelDemandShop");
	}
}
