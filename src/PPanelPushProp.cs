/*
 * Offers an in-game prop described by ShopItem in the current scene's StartGameResponse. OpenPanel
 * lays out the buy button for a free or paid item, then init fills the icon, name sprite, price
 * and description and records the item id and price. ButtonBuyJewel sends IngameBuyItem only if
 * the player's Rmb covers that price, and otherwise offers the diamond shop. NetIngameBuyItem adds
 * the bought buff to the stored StartGameResponse, copies the server's Rmb and cancels prop use in
 * the game container.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.bravarex.pmg.proto.client;

public class PPanelPushProp : PPanelBase {
	public GameObject actor_icon;
	public GameObject price_label;
	public GameObject jewel_name;
	public GameObject jewel_description;
	public GameObject close_btn;
	public GameObject buy_btn;
	public GameObject buy_background;
	public GameObject buy_label;
	public GameObject sale;
	/// <summary>
	/// Set in OpenPanel before init, and read by init; the reply handler reads the scene data
	/// afresh.
	/// </summary>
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
		Dictionary<string, object> results = PSceneManager.Instance.CurrentSceneData();
		response = results["StartGameResponse"] as StartGameResponse;
		// A free item gets a left-shifted button with no price or close button, only the buy
		// label.
		if (response.ShopItem.PayNum == 0) {
			buy_btn.transform.localPosition = new Vector3 (-120, 0, 0);
			buy_background.SetActive(false);
			price_label.SetActive (false);
			buy_label.SetActive (true);
			close_btn.SetActive (false);
		} else if (response.ShopItem.PayNum != 0 || response.ShopItem.ActivityPrice != 0) {
			buy_btn.transform.localPosition = new Vector3 (0, 0, 0);
			buy_btn.GetComponent<UIImageButton> ().normalSprite = "common_button01_normal";
			buy_btn.GetComponent<UIImageButton> ().hoverSprite = "common_button01_normal";
			buy_btn.GetComponent<UIImageButton> ().pressedSprite = "common_button01_down";
			buy_btn.GetComponent<UIImageButton> ().disableSprite = "common_button01_normal";
			buy_background.SetActive (true);
			price_label.SetActive (true);
			buy_label.SetActive (false);
			close_btn.SetActive(true);
		}
		init();
	}
	
	void init() {
		// Description key is this base plus the item id, so id 25 looks up "1100025".
		int defaultPropDesk = 1100000;
		icon = actor_icon.GetComponent<UISprite>();
		price = price_label.GetComponent<UILabel>();
		description = jewel_description.GetComponent<UILabel>();
		name = jewel_name.GetComponent<UISprite>();
		if (response.ShopItem.ResourceName != String.Empty) {
			icon.spriteName = response.ShopItem.ResourceName;
			icon.MakePixelPerfect();
			name.spriteName = response.ShopItem.ResourceName;
			name.MakePixelPerfect();
		}
		// pay and the price label change only when the selected price is nonzero; otherwise pay
		// keeps its earlier value, 0 at first, which any Rmb of 0 or more passes.
		if (response.ShopItem.IsSale == 0) {
			if (response.ShopItem.PayNum != 0) {
				price.text = response.ShopItem.PayNum.ToString();
				pay = response.ShopItem.PayNum;
			}
		} else if (response.ShopItem.IsSale == 1) {
			if (response.ShopItem.ActivityPrice != 0) {
				price.text = response.ShopItem.ActivityPrice.ToString();
				pay = response.ShopItem.ActivityPrice;
				sale.SetActive(true);
			}
		}
		description.text = PLanguageManager.Instance.TextByKeyAndValue((defaultPropDesk+response.ShopItem.Id).ToString());
		itemID = response.ShopItem.Id;
	}
	
	void ButtonBuyJewel() {
		PRoleManager.ModifyUserInfo(delegate(UserInfo.Builder builder)
		                              {
			// The builder is only read here, to compare the player's Rmb with the price; nothing
			// in this callback changes it.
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
		Dictionary<string, object> DataScene = PSceneManager.Instance.CurrentSceneData ();
		StartGameResponse startresponse = DataScene ["StartGameResponse"] as StartGameResponse;
		// The response is rebuilt with the added buff and stored under the same key, so later
		// readers of the scene data see it.
		if (null != startresponse) {
			StartGameResponse.Builder __response = startresponse.ToBuilder ();;
			__response.AddBuffItem (_response.BuffItem);
			DataScene["StartGameResponse"] = __response.Build();
		}
		PRoleManager.ModifyUserInfo(delegate(UserInfo.Builder builder)
		                              {
			// Rmb is replaced with the balance the server reports rather than reduced locally by
			// the price.
			builder.Rmb = _response.Rmb;
		});
		PPanelContainerGame.Instance.ButtonCancelUseProp ();
	}
}
