/*
 * Offers the prop in ShopItem2 of the scene's StartGameResponse. init fills the icon, name, price
 * and description and stores the id and price. ButtonBuyJewel sends IngameBuyItem only if Rmb
 * covers that price, or else offers the diamond shop. On reply the buff goes straight to the
 * running level and Rmb becomes the server balance; closing without buying puts the level into the
 * bonus state.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.bravarex.pmg.proto.client;

public class PPanelTimeOutProp : PPanelBase {
	public GameObject actor_icon;
	public GameObject price_label;
	public GameObject jewel_name;
	public GameObject jewel_description;
	public GameObject sale;
	StartGameResponse response;
	IngameBuyItemResponse _response;
	UISprite icon;
	UILabel price;
	UILabel description;
	UISprite name;
	int itemID;
	int pay;
	public override void OpenPanel() {
		base.OpenPanel();
		init();
	}
	
	void init() {
		int defaultPropDesk = 1100000;
		icon = actor_icon.GetComponent<UISprite>();
		price = price_label.GetComponent<UILabel>();
		description = jewel_description.GetComponent<UILabel>();
		name = jewel_name.GetComponent<UISprite>();
		Dictionary<string, object> results = PSceneManager.Instance.CurrentSceneData();
		response = results["StartGameResponse"] as StartGameResponse;
		
		if (response.ShopItem2.ResourceName != String.Empty) {
			icon.spriteName = response.ShopItem2.ResourceName;
			icon.MakePixelPerfect();
			name.spriteName = response.ShopItem2.ResourceName;
			name.MakePixelPerfect();
		}
		// Here the price is set even when it is zero; an IsSale value other than 0 or 1 leaves pay
		// at its earlier value.
		if (response.ShopItem2.IsSale == 0) {
			price.text = response.ShopItem2.PayNum.ToString();
			pay = response.ShopItem2.PayNum;
		}
		else if (response.ShopItem2.IsSale == 1) {
			price.text = response.ShopItem2.ActivityPrice.ToString();
			pay = response.ShopItem2.ActivityPrice;
			sale.SetActive(true);
		}
		
		// Same key rule as the push panel: 1100000 plus the item id.
		description.text = PLanguageManager.Instance.TextByKeyAndValue((defaultPropDesk+response.ShopItem2.Id).ToString());
		itemID = response.ShopItem2.Id;
	}
	
	void ButtonBuyJewel() {
		PRoleManager.ModifyUserInfo(delegate(UserInfo.Builder builder)
		                              {
			if (pay <= builder.Rmb)
			{
				IngameBuyItemRequest.Builder request = IngameBuyItemRequest.CreateBuilder();
				request.UserId = PRoleManager.Instance.UserInfo.Id;
				request.ItemId = itemID;
				
				PNetManager.Instance.SendMessage("IngameBuyItem", NetIngameBuyItem, request.Build());
				// The wait panel stays up until NetIngameBuyItem closes it.
				PPanelContainerBase.Instance.RunPanelWait();
			}
			else
			{
				PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(7), PPanelInfo.ESpriteMode.ESM_Diamond,
				                      PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_Ok, delegate()
				                      {
					PRequestManager.OpenDiamondShop();
				});
			}
		});
	}
	
	void NetIngameBuyItem(RpcArguments results) {
		PPanelContainerBase.Instance.ClosePanelWait();
		_response = IngameBuyItemResponse.ParseFrom (results[0]);
		
		// The bought buff is applied to the running level, not written back into the scene data.
		PGameLevel.Instance.SwitchBuffType(_response.BuffItem);

		PRoleManager.ModifyUserInfo(delegate(UserInfo.Builder builder)
		                              {
			builder.Rmb = _response.Rmb;
		});
		PPanelContainerGame.Instance.RunPanel(EPanelRunMode.EPRM_Back, string.Empty);
	}
	
	void ButtonClosePanel() {
		// The panel is left before the level changes to the bonus state.
		PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back, "PanelTimeOutProp");
		PGameLevel.Instance.ChangeState(GameStateType.GST_BONUSSTATE);
	}
}
