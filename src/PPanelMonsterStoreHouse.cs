/*
 * Drives the monster storage panel: on open or return it reads the package response stored as this
 * panel's data, draws each slot as locked, open-and-empty or holding a monster, and refills the
 * selection view with the player's animals. Buying a slot takes two steps: ButtonOpenSlot records
 * the slot index and sends OpenPlayerPackage, and NetOpenPlayerPackage reads that same index when
 * the reply arrives. The shop and sell buttons open overlays after a network round trip wrapped in
 * RunPanelWait and ClosePanelWait. The isNeedReOpen flag lets overlays opened from here skip one
 * reload on the next ReOpenPanel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.bravarex.pmg.proto.client;
using Google.ProtocolBuffers;


public class PPanelMonsterStoreHouse : PPanelBase 
{
	// 精灵选择视图
	public PSelectMonsterView selectMonsterView;
	public GameObject power_obj;
	public UILabel pageShow;
	public UIImageButton leftSprite;
	public UIImageButton rightSprite;

	// 宠物背包列表
	public List<MonsterCardAssembly> monster_item_list = new List<MonsterCardAssembly>();

	// 打开背包按钮对象列表
	public List<GameObject> openslot_list = new List<GameObject>();

	// 装备按钮对象列表
	public List<GameObject> equipBtn_list = new List<GameObject>();

	/// <summary>
	/// Kept from the last ResponseGetPlayerPackage call; ButtonOpenSlot, its purchase callback and
	/// ButtonOpenSelectMonster all read slots from it, so the panel must have been opened first.
	/// </summary>
	private GetPlayerPackageResponse response;
	/// <summary>
	/// Written by ButtonOpenSlot and read later by NetOpenPlayerPackage, so a reply is applied to
	/// whichever slot was clicked last.
	/// </summary>
	private int open_slot_index;

	/// <summary>
	/// One-shot skip: set to false just before an overlay opens from this panel, so the next
	/// ReOpenPanel keeps the current display instead of reloading, and then resets it to true.
	/// </summary>
	public bool isNeedReOpen = true;


	/// <summary>
	/// Animal count from the last package load, forwarded to the monster shop panel in
	/// NetLottoPage.
	/// </summary>
	private int playerAnimalCount = 0;


	static IntroduceDelegate EquipIntroduct;

	static InfoDelegate GoLobbyChangeSceneDelete;


	/// <summary>
	/// 激活、解锁背包面板并隐藏“开放他”按钮，View方法
	/// </summary>
	public override void OpenPanel()
	{
		base.OpenPanel();

		// Loaded before the guide prompts, because the shop step's callback ends up reading
		// playerAnimalCount set here.
		ResponseGetPlayerPackage();

		if(PGuideManager.IsOpenMonsterShop())
		{
			// The two guide steps differ in order: this callback opens the shop before advancing
			// GuideIndex, while the fusion callback advances first.
			PPanelIntroduce.CreateIntroduceByGuideIndex(78, () =>
			{
				ButtonPanelMonsterShop();
				PGuideManager.GuideIndex++;
			}, PPanelIntroduce.PosMode.POSMODE_CENTER, false);

		}
		else if(PGuideManager.IsOpenFusionMonster())
		{
			PPanelIntroduce.CreateIntroduceByGuideIndex(83, () =>
			{
				PGuideManager.GuideIndex++;
				ButtonFusionMonster();
			}, PPanelIntroduce.PosMode.POSMODE_CENTER, false);
		}
	}


	public override void ReOpenPanel()
	{
		base.ReOpenPanel();

		if(isNeedReOpen == true)
		{
			ResponseGetPlayerPackage();
		}
		else
		{
			isNeedReOpen = true;
		}
	}

	void MessageIntroduce()
	{
		// The first prompt opens the selection panel for equipBtn_list[0], so that list needs at
		// least one button; the second advances the guide and starts a game.
		if(PGuideManager.IsOpenEquipAnimal())
		{
			PPanelIntroduce.CreateIntroduceByGuideIndex(80, () =>
			{
				ButtonOpenSelectMonster(equipBtn_list[0]);
			}, PPanelIntroduce.PosMode.POSMODE_BOTTOM, false);
		}
		else if(PGuideManager.IsEquipFinish())
		{
			PPanelIntroduce.CreateIntroduce(82, PPanelIntroduce.PosMode.POSMODE_BOTTOM, () =>
			{
				PGuideManager.GuideIndex++;
				PRequestManager.Instance.RequestStartGameByID();
			}, true, null);
		}
	}

	/// <summary>
	/// 根据服务器获取的背包信息，模拟玩家背包并绘画出来，MODEL方法
	/// </summary>
	private void ResponseGetPlayerPackage()
	{
		// The panel data must be a GetPlayerPackageResponse; with any other value the as-cast
		// yields null and the next lines throw.
		response = PPanelContainerBase.Instance.CurrentPanelData("PanelMonsterStoreHouse") as GetPlayerPackageResponse;
		UILabel power_label = power_obj.GetComponent<UILabel>();
		power_label.text = response.HeroPower.ToString();

		// Slot i drives openslot_list[i] and monster_item_list[i], so both lists need at least
		// PlayerPackageCount entries. IsOpen 1 means open; any other value is drawn as locked with
		// its open-slot button shown.
		for(int i = 0; i < response.PlayerPackageCount; i++)
		{
			if(response.GetPlayerPackage(i).IsOpen == 1)
			{
				if(response.GetPlayerPackage(i).ResourceName != string.Empty)
				{
					openslot_list[i].SetActive(false);
					monster_item_list[i].unlock.SetActive(false);
					monster_item_list[i].equip_btn.SetActive(true);
					if(response.GetPlayerPackage(i).ResourceName != string.Empty)
					{
						monster_item_list[i].icon.SetActive(true);
						monster_item_list[i].icon.GetComponent<PUIActorSprite>().SetActorByName(response.GetPlayerPackage(i).ResourceName);
						if(i != 0)
						{
							monster_item_list[i].icon.transform.localScale = new Vector3(Globals.actorIconWidth, Globals.actorIconHeight, 1f);
						}
						else
						{
							monster_item_list[i].icon.transform.localScale = new Vector3(Globals.actorIconWidth, Globals.actorIconHeight, 1f);
						}
					}
					else
					{
						monster_item_list[i].icon.SetActive(false);
					}

						// The level badge shows only when Level and MaxLevel are both positive:
						// Level 10 of MaxLevel 10 shows the max marker, Level 4 of 10 shows
						// "LV.4".
						if(response.GetPlayerPackage(i).Level > 0 && response.GetPlayerPackage(i).MaxLevel > 0)
					{
						monster_item_list[i].lv_label.SetActive(true);
						if(response.GetPlayerPackage(i).Level == response.GetPlayerPackage(i).MaxLevel)
						{
							monster_item_list[i].lv_label.SetActive(false);
							monster_item_list[i].max.SetActive(true);
						}
						else
						{
							monster_item_list[i].max.SetActive(false);
							monster_item_list[i].lv_label.SetActive(true);
							UILabel lv_label = monster_item_list[i].lv_label.GetComponent<UILabel>();
							lv_label.text = "LV." + response.GetPlayerPackage(i).Level.ToString();
						}
					}
					else
					{
						monster_item_list[i].lv_label.SetActive(false);
					}

					monster_item_list[i].lv_icon.SetActive(true);
					UISprite lv_icon = monster_item_list[i].lv_icon.GetComponent<UISprite>();
					// Quality is appended to the sprite prefix, so Quality 3 gives "common_lv_03".
					lv_icon.spriteName = "common_lv_0" + response.GetPlayerPackage(i).Quality.ToString();
				}
				else
				{
					// An open but empty slot hides icon, level, lock and open button; the equip button
					// keeps whatever state it had.
					monster_item_list[i].lv_label.SetActive(false);
					monster_item_list[i].max.SetActive(false);
					monster_item_list[i].lv_icon.SetActive(false);
					monster_item_list[i].unlock.SetActive(false);
					monster_item_list[i].open_btn.SetActive(false);
					monster_item_list[i].icon.SetActive(false);
				}
			}
			else
			{
				monster_item_list[i].unlock.SetActive(true);
				monster_item_list[i].equip_btn.SetActive(false);
				monster_item_list[i].icon.SetActive(false);
				monster_item_list[i].lv_icon.SetActive(false);
				monster_item_list[i].lv_label.SetActive(false);
				monster_item_list[i].max.SetActive(false);
				openslot_list[i].SetActive(true);
			}

		}
		playerAnimalCount = response.PlayerAnimalCount;

		// Cleared before the rebuild, so the view holds only this response's animals.
		selectMonsterView.ClearMonsterData();
		if(response.PlayerAnimalCount != 0)
		{
			for(int i = 0; i < response.PlayerAnimalCount; i++)
			{
				if(response.GetPlayerAnimal(i) != null)
				{
					bool selected = false;
					string bgName = string.Empty;
					string actorName = string.Empty;
					string levelBGName = string.Empty;
					string levelText = string.Empty;
					int useid = -1;
					int backExp = -1;
					int exp = -1;
					int power = -1;
					int hp = -1;

					PlayerAnimal animal = response.GetPlayerAnimal(i);
					// IsEquip 0 gives the plain background and 1 the selected one; any other value
					// leaves bgName empty and selected false.
					if(animal.IsEquip == 0)
					{
						bgName = "bag_bg02";
						selected = false;
					}
					else if (animal.IsEquip == 1)
					{
						bgName = "bag_xuanzhong02";
						selected = true;
					}

					if(animal.Level == animal.MaxLevel)
					{
						levelText = "MAX";
					}
					else
					{
						levelText = "LV." + animal.Level.ToString();
					}

					useid = animal.Id;
					backExp = animal.BackExp;
					exp = animal.Exp;
					power = animal.Power;
					hp = animal.PowerOffset;
					actorName = animal.ResouceName;
					levelBGName = "common_lv_0" + animal.Quality.ToString();

					// animal is declared inside the loop, so each click handler captures its own
					// animal. A click opens the hero info overlay and sets isNeedReOpen to false,
					// so returning from it does not rebuild this panel.
					selectMonsterView.AddMonster(bgName, actorName, levelBGName, levelText, selected, 
					                             useid, backExp, exp, power, hp, 
					             			 () => {
												Dictionary<string, object> dict = new Dictionary<string, object>();
												dict.Add("PlayAnimal", animal);
						                         PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelHeroInfo", dict);
												isNeedReOpen = false;
					             			},1,false);
				}
			}
		}
	}

	/// <summary>
	/// 根据服务器返回的精灵列表刷新精灵选择视图，MODEL方法
	/// </summary>
	public void ResponsePlayerAnimal(GetPlayerAnimalResponse response)
	{
		// Uses the same entry mapping as ResponseGetPlayerPackage, but the entries get no click
		// handler and the slots and power label are left as they are.
		selectMonsterView.ClearMonsterData();
		for(int i = 0; i < response.PlayerAnimalCount; i++)
		{
			if(response.GetPlayerAnimal(i) != null)
			{
				bool selected = false;
				string bgName = string.Empty;
				string levelText = string.Empty;
				string actorName = string.Empty;
				string levelBGName = string.Empty;
				int useid = -1;
				int backExp = -1;
				int exp = -1;
				int power = -1;
				int hp = -1;

				if(response.GetPlayerAnimal(i).IsEquip == 0)
				{
					bgName = "bag_bg02";
					selected = false;
				}
				else if(response.GetPlayerAnimal(i).IsEquip == 1)
				{
					bgName = "bag_xuanzhong02";
					selected = true;
				}
				
				if(response.GetPlayerAnimal(i).Level == response.GetPlayerAnimal(i).MaxLevel)
				{
					levelText = "MAX";
				}
				else
				{
					levelText = "LV." + response.GetPlayerAnimal(i).Level.ToString();
				}

				useid = response.GetPlayerAnimal(i).Id;
				backExp = response.GetPlayerAnimal(i).BackExp;
				exp = response.GetPlayerAnimal(i).Exp;
				power = response.GetPlayerAnimal(i).Power;
				hp = response.GetPlayerAnimal(i).PowerOffset;
				actorName = response.GetPlayerAnimal(i).ResouceName;
				levelBGName = "common_lv_0" + response.GetPlayerAnimal(i).Quality.ToString();
						
				selectMonsterView.AddMonster(bgName, actorName, levelBGName, levelText, selected,
				                             useid, backExp, exp, power, hp,
				              null,1,false);
						
			}	
		}
	}
	
	private void Update()
	{	
		// Runs every frame; pageIndex counts from 1. On page 1 of 3 the left arrow hides, the
		// right arrow shows and the label reads "1 / 3"; on page 3 of 3 only the left arrow shows.
		if(selectMonsterView.pageIndex <= 1)
		{
			leftSprite.gameObject.SetActive(false);
		}else{
			leftSprite.gameObject.SetActive(true);
		}
		if(selectMonsterView.pageIndex < selectMonsterView.maxPageIndex){
			rightSprite.gameObject.SetActive(true);
		}else{
			rightSprite.gameObject.SetActive(false);
		}	
		pageShow.text = selectMonsterView.pageIndex.ToString () + " / " + selectMonsterView.maxPageIndex.ToString();
	}

	/// <summary>
	/// 层使用完后，需要释放精灵，Model方法
	/// </summary>
	private void ClearStoreHouseMonsterItem()
	{
		selectMonsterView.ClearMonsterData();
	}
	
	// 点击关闭背包按钮方法
	private void ButtonCloseHero()
	{
		ClearStoreHouseMonsterItem();

		PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_Back, "PanelMonsterStoreHouse", null);
	}
	
	// 打开背包
	private void ButtonOpenSlot(GameObject obj)
	{
		// IndexOf matches the clicked button against openslot_list, so the button must be one of
		// its entries.
		open_slot_index = openslot_list.IndexOf(obj);

		// Slots open in order: if the slot before the clicked one is still locked (IsOpen 0), an
		// info box is shown and nothing is bought. Slot 0 has no predecessor and skips the check.
		if(open_slot_index > 0 && response.GetPlayerPackage(open_slot_index - 1).IsOpen == 0)
		{
			PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(114), 
			                      PPanelInfo.ESpriteMode.ESM_None, 
			                      PPanelInfo.ETitleMode.ETM_Info,
			                      PPanelInfo.EButtonMode.EBM_Ok, 
			                      null, null);

			return;
		}

		int price = response.GetPlayerPackage(open_slot_index).OpenPrice;
		string text = null;

		Dictionary<string, object> dict = new Dictionary<string, object>();
		dict.Add("OpenSlotPrice", price.ToString());
		// Only slot 1, while the user level is 5 or lower, and slot 2 get a dialog text; every
		// other case passes null text, and the price travels in dict.
		if(open_slot_index == 1)
		{
			if(PRoleManager.Instance.UserInfo.Level <= 5)
			{
				text = PLanguageManager.TextByKeyAndValue(34, 5);
			}
		}
		else if (open_slot_index == 2)
		{
			text = PLanguageManager.TextByKeyAndValue(119);	
		}
		PPanelInfo.CreateInfo(text,
		                      PPanelInfo.ESpriteMode.ESM_None, 
		                      PPanelInfo.ETitleMode.ETM_Info,
		                      PPanelInfo.EButtonMode.EBM_Diamond, 
		                      () =>{
			PRoleManager.ModifyUserInfo((UserInfo.Builder builder) =>
			                            {
				// The balance check runs on the builder inside ModifyUserInfo. With too few
				// diamonds no request is sent and a box offering the diamond shop appears instead.
				// Seq identifies the slot to the server.
				if(builder.Rmb >= price)
				{
					OpenPlayerPackageRequest.Builder request = OpenPlayerPackageRequest.CreateBuilder();
					request.UserId = PRoleManager.Instance.UserInfo.Id;
					request.Seq = response.GetPlayerPackage(open_slot_index).Seq;
					PNetManager.Instance.SendMessage("OpenPlayerPackage", NetOpenPlayerPackage, request.Build());
				}
				else
				{
					PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(7),
					                      PPanelInfo.ESpriteMode.ESM_Diamond,
					                      PPanelInfo.ETitleMode.ETM_Info,
					                      PPanelInfo.EButtonMode.EBM_Ok,
					                      () =>{
						PRequestManager.OpenDiamondShop();
					}, null);
				}
			});
		}, dict);

		// Set as soon as the dialog is shown, whether or not the purchase is confirmed.
		isNeedReOpen = false;
	}
	
	private void NetOpenPlayerPackage(RpcArguments results)
	{
		OpenPlayerPackageResponse response_slot = OpenPlayerPackageResponse.ParseFrom(results[0]);
		// Status 2 opens the slot locally, requests a fresh package sync and stores the diamond
		// balance the server returns. Status 1 shows a message that leads to the diamond shop,
		// status 0 shows a plain message, and any other value does nothing.
		if(response_slot.Status == 2)
		{
			OpenPackage(open_slot_index);
			//when the slot is opend, sync the data
			PRequestManager.Instance.GetPlayerPackageTwice();
			if(open_slot_index == 1)
			{
				PGuideManager.Is5OpenSlot = false;
			}

			PRoleManager.ModifyUserInfo((UserInfo.Builder builder) =>
			{
				builder.Rmb = response_slot.Diamond;
			});
		}
		else if(response_slot.Status == 1)
		{
			PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(7),
			                      PPanelInfo.ESpriteMode.ESM_Diamond,
			                      PPanelInfo.ETitleMode.ETM_Info,
			                      PPanelInfo.EButtonMode.EBM_Ok,
			                      () =>{
				PRequestManager.OpenDiamondShop();
			}, null);
		}
		else if(response_slot.Status == 0)
		{
			PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(49),
			                      PPanelInfo.ESpriteMode.ESM_Diamond,
			                      PPanelInfo.ETitleMode.ETM_Info,
			                      PPanelInfo.EButtonMode.EBM_Ok,
			                      null, null);
		}
	}
	
	// 打开背包方法
	public void OpenPackage(int index)
	{
		// Draws a freshly bought slot as open and empty, with only the equip button visible.
		// Unlike the empty-slot branch of ResponseGetPlayerPackage, this branch turns equip_btn
		// on.
		openslot_list[index].SetActive(false);
		monster_item_list[index].icon.SetActive(false);
		monster_item_list[index].unlock.SetActive(false);
		monster_item_list[index].equip_btn.SetActive(true);
		monster_item_list[index].lv_icon.SetActive(false);
		monster_item_list[index].lv_label.SetActive(false);
	}
	
	//打开精灵选择面板
	private void ButtonOpenSelectMonster(GameObject obj)
	{
		// The slot index is the button's position in equipBtn_list and is passed to the selection
		// overlay along with the cached package response.
		int id = equipBtn_list.IndexOf(obj);

		Dictionary<string, object> dict = new Dictionary<string, object>();
		dict.Add("PanelSelectMonster", response);
		dict.Add("EquipMonsterCardIndex", id);
		PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelSelectMonster", dict);
	}
	
	private void ButtonPanelMonsterShop()
	{
		LottoPageRequest.Builder request = LottoPageRequest.CreateBuilder();
		PNetManager.Instance.SendMessage("LottoPage", NetLottoPage, request.Build());
		// The wait overlay stays up until NetLottoPage closes it.
		PPanelContainerLoddy.Instance.RunPanelWait();
	}
	
	private void NetLottoPage(RpcArguments results)
	{
		PPanelContainerLoddy.Instance.ClosePanelWait();

		LottoPageResponse response = LottoPageResponse.ParseFrom(results[0]);
		
		Dictionary<string, object> dict = new Dictionary<string, object>();
		// playerAnimalCount comes from the last package load, not from this reply.
		dict.Add("playerAnimalCount", playerAnimalCount);
		dict.Add("LottoPageResponse", response);
		
		
		PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelMonsterShop", dict);
	}
	
	
	public void ButtonSellMonster()
	{
		// NetGetPlayAnimal closes this wait overlay and passes the fresh animal list to the sell
		// panel.
		PPanelContainerLoddy.Instance.RunPanelWait();

		GetPlayerAnimalRequest.Builder request = GetPlayerAnimalRequest.CreateBuilder();
		request.UserId = PRoleManager.Instance.UserInfo.Id;
		PNetManager.Instance.SendMessage("GetPlayerAnimal", NetGetPlayAnimal, request.Build());
	}
	
	private void NetGetPlayAnimal(RpcArguments results)
	{
		PPanelContainerLoddy.Instance.ClosePanelWait();
		
		GetPlayerAnimalResponse getPlayerAnimalResponse = GetPlayerAnimalResponse.ParseFrom(results[0]);
		Dictionary<string, object> dict = new Dictionary<string, object>();
		dict.Add("MonsterSellData", getPlayerAnimalResponse);
		
		PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelMonsterSell", dict);
	}
	
	private void ButtonFusionMonster()
	{
		PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelMonsterFusion", null);
	}
	
	private void ButtonMoveRightItem()
	{
		// The arrows act only while another page exists in their direction, matching the
		// visibility rules in Update; the right button calls the view's EventMoveLeftItem and the
		// left button calls EventMoveRightItem.
		if(selectMonsterView.pageIndex < selectMonsterView.maxPageIndex)
		{
			selectMonsterView.EventMoveLeftItem();
		}
	}
	
	private void ButtonMoveLeftItem()
	{
		if(selectMonsterView.pageIndex > 1)
		{
			selectMonsterView.EventMoveRightItem();
		}
	}
}
