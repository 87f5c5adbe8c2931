/*
 * Builds a paged list of animal cards from a package response, which the panel container hands
 * over when this panel opens; tapping a card equips that animal. For package slots 1 and 2 an
 * extra first card can clear the slot. That card sends a clear request and also reloads the global
 * list of animal resource names. During the equip-animal guide step, an introduction pops up and
 * equips the animal on firstItem. Update keeps the page arrows and the "page / max" label in step
 * with the view.
 */
using UnityEngine;
using System.Collections.Generic;
using com.bravarex.pmg.proto.client;
using Google.ProtocolBuffers;


public class PPanelSelectMonster : PPanelBase 
{
	/// <summary>
	/// Set from panel data on each OpenPanel; the data must be a GetPlayerPackageResponse under the
	/// key "PanelSelectMonster".
	/// </summary>
	[HideInInspector]
	public GetPlayerPackageResponse response;
	public PSelectMonsterView selectMonsterView;
	public UILabel pageShow;
	
	public GameObject leftSprite;
	public GameObject rightSprite;
	
	/// <summary>
	/// Used only by the guide step, which reads its PSelectMonsterItem to find which animal to
	/// equip.
	/// </summary>
	public GameObject firstItem;
	
	/// <summary>
	/// Slot index taken from the "EquipMonsterCardIndex" panel data. AddNullCard offers its clear
	/// card only for 1 or 2.
	/// </summary>
	[HideInInspector]
	public int equip_index;
	
	/// <summary>
	/// Gets the Id of each listed animal added to it, in card order.
	/// </summary>
	[HideInInspector]
	public List<int> monsterID_list = new List<int>();
	
	[HideInInspector]
	public int monsterIndex = 0;
	
	public override void OpenPanel()
	{
		base.OpenPanel();
		response = PPanelContainerBase.Instance.CurrentPanelData("PanelSelectMonster") as GetPlayerPackageResponse;
		equip_index = (int)PPanelContainerBase.Instance.CurrentPanelData("EquipMonsterCardIndex");
		
		// The view is emptied before rebuilding, so reopening the panel does not leave the
		// previous cards behind.
		selectMonsterView.ClearMonsterData();
		
		// With no animals at all, not even the clear card is added.
		if (response.PlayerAnimalCount != 0) {
			
			AddNullCard();
			
			for (int i = 0; i < response.PlayerAnimalCount; i++) {
				
				// Only animals whose IsEquip is not 1 get a card; animals that are already
				// equipped are left out of the list.
				if (response.GetPlayerAnimal(i) != null  && response.GetPlayerAnimal(i).IsEquip != 1) {
					
					bool isSelect = false;
					string bg = string.Empty;
					string lv = string.Empty;
					string animalResouceName = string.Empty;
					string qualityName = string.Empty;
					
					int monsterID = -1;
					int backExp = -1;
					int exp = -1;
					int power = -1;
					int powerOffset = -1;
					
					
					// An unequipped animal (IsEquip 0) gets the "bag_bg02" background and is not
					// marked as selected.
					if (response.GetPlayerAnimal(i).IsEquip == 0) {
						bg = "bag_bg02";
						isSelect = false;
						
					} else if (response.GetPlayerAnimal(i).IsEquip == 1) {
						bg = "bag_xuanzhong02";
						isSelect = true;
					}
					
					// Example: Level 7 with MaxLevel 10 gives "LV.7"; Level 10 gives "MAX".
					if (response.GetPlayerAnimal(i).Level == response.GetPlayerAnimal(i).MaxLevel) {
						lv = "MAX";
					} else {
						lv = "LV." + response.GetPlayerAnimal(i).Level.ToString();
					}
					
					monsterID = response.GetPlayerAnimal(i).Id;
					backExp = response.GetPlayerAnimal(i).BackExp;
					exp = response.GetPlayerAnimal(i).Exp;
					power = response.GetPlayerAnimal(i).Power;
					powerOffset = response.GetPlayerAnimal(i).PowerOffset;
					
					animalResouceName = response.GetPlayerAnimal(i).ResouceName;
					// Example: Quality 3 gives the sprite name "common_lv_03".
					qualityName = "common_lv_0" + response.GetPlayerAnimal(i).Quality.ToString();
					
					
					selectMonsterView.AddMonster(bg,animalResouceName,qualityName,
						lv,isSelect,monsterID,backExp,exp,power,powerOffset,
						delegate{
						// monsterID is declared inside the loop body, so each card's delegate
						// captures its own copy and equips its own animal.
						PRequestManager.Instance.EquipAnimal(monsterID);
						PAudioManager.EasyPlay("lb_a1");
					},1f,false);

					monsterID_list.Add(response.GetPlayerAnimal(i).Id);
				}
				
			}
		}
		if (PGuideManager.IsOpenEquipAnimal()){
			if(firstItem)
			{
				// The introduction's callback advances GuideIndex before it sends the equip
				// request for the first card's animal.
				PPanelIntroduce.CreateIntroduceByGuideIndex(81, () => {
				PGuideManager.GuideIndex ++ ;
				
				int monsterID = firstItem.GetComponent<PSelectMonsterItem>().GetMonsterID();
				
				PRequestManager.Instance.EquipAnimal(monsterID);
			
				}, PPanelIntroduce.PosMode.POSMODE_BOTTOM, false);
			}
		}
	}
	
	//增加移除动物格子
	private void AddNullCard() {
		// The house panel is needed for its per-slot level icon and, after a successful clear, to
		// reopen the package.
		PPanelMonsterStoreHouse house = PPanelContainerLoddy.Instance.PanelByName("PanelMonsterStoreHouse") as PPanelMonsterStoreHouse;
		if (equip_index == 1 || equip_index == 2) {
			 // The clear card appears only when that slot's level icon is active in the storehouse
			 // panel.
			 if (house.monster_item_list [equip_index].lv_icon.activeSelf){
				 // Card values of -1 and empty names mark it as the clear-slot card, not an
				 // animal.
				 selectMonsterView.AddMonster("bag_bg07",string.Empty,string.Empty,string.Empty,false,-1,-1,-1,-1,-1,
					delegate {
						PPanelContainerBase.Instance.RunPanelWait();
						ClearPlayerPackageRequest.Builder request = ClearPlayerPackageRequest.CreateBuilder();
						// The server sequence is one-based: equip_index 1 sends 2, and 2 sends 3.
						request.SetPlayerPackageSeq(equip_index + 1);
						PNetManager.Instance.SendMessage("ClearPlayerPackage",(results) =>{
							PPanelContainerBase.Instance.ClosePanelWait();
							ClearPlayerPackageResponse resp = ClearPlayerPackageResponse.ParseFrom(results[0]);
							// Status 0 only shows an information message. Status 1 fetches the
							// package again, reopens the storehouse slot and closes this panel.
							if (resp.Status == 0) {
								PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(69),
								                      PPanelInfo.ESpriteMode.ESM_None,
								                      PPanelInfo.ETitleMode.ETM_Info,
								                      PPanelInfo.EButtonMode.EBM_Ok,
								                      null,
								                      null);
							} else if (resp.Status == 1) {
								
								//手动拉一把该地区容量
								PRequestManager.Instance.GetPlayerPackageTwice();
								
								if (house) {
									 house.OpenPackage(equip_index);
									ButtonCloseSelectMonster();
								}
							}
						}, request.Build());
				
						//刷新动物路径名列表
						GetAnimalResourceResponse animalResourceResponse = null;
						// This request goes out in the same tap, right after the clear request,
						// without waiting for its reply.
						GetAnimalResourceRequest.Builder requestB = GetAnimalResourceRequest.CreateBuilder();
						PNetManager.Instance.SendMessage("GetAnimalResource",(re) =>{
							animalResourceResponse = GetAnimalResourceResponse.ParseFrom(re[0]);
						if (animalResourceResponse != null) {
							// The global list is cleared and refilled in server order, but only
							// once a response has been parsed.
							Globals.animalResouceNameList.Clear();
							for (int i = 0; i < animalResourceResponse.ResourceNameCount; i ++)
							{
								Globals.animalResouceNameList.Add(animalResourceResponse.GetResourceName(i));
							}
						}
					},requestB.Build());

				},1f,true);
			 }
		}
	}
	
	/// <summary>
	/// Pages count from 1. This button advances a page by calling the view's EventMoveLeftItem, and
	/// only while another page is left.
	/// </summary>
	private void ButtonMoveRightItem()
	{
		if(selectMonsterView.pageIndex < selectMonsterView.maxPageIndex)
		{
			selectMonsterView.EventMoveLeftItem();
		}

	}

	/// <summary>
	/// Goes back one page through EventMoveRightItem, but never below page 1.
	/// </summary>
	private void ButtonMoveLeftItem()
	{
		if(selectMonsterView.pageIndex > 1)
		{
			selectMonsterView.EventMoveRightItem();
		}

	}

	
	private void ButtonCloseSelectMonster()
	{
		PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_Back, "PanelSelectMonster", null);
	}
	
	/// <summary>
	/// Runs every frame: hides the left arrow on page 1, hides the right arrow on the last page,
	/// and updates the label. Example: page 2 of 5 shows both arrows and "2 / 5".
	/// </summary>
	void Update()
	{
		if(selectMonsterView.pageIndex <= 1)
		{
			leftSprite.gameObject.SetActive(false);
		}
		else
		{
			leftSprite.gameObject.SetActive(true);
		}
		
		if(selectMonsterView.pageIndex < selectMonsterView.maxPageIndex)
		{
			rightSprite.gameObject.SetActive(true);
		}
		else
		{
			rightSprite.gameObject.SetActive(false);
		}
		
		pageShow.text = selectMonsterView.pageIndex.ToString() + " / " + selectMonsterView.maxPageIndex.ToString();
	}
}
