/*
 * Lets the player pick unequipped animals from the "MonsterSellData" response, keeps a running
 * gold total, and sells the picks with a RecycleAnimal request. Each item's click callback toggles
 * its selection and updates animalID_list and price together. Selling warns first when a pick has
 * quality 3 or more. A status 2 reply, once confirmed, sets the user's gold to the server value,
 * clears the picks and fetches the animal list again, which rebuilds the view. Update keeps the
 * page label and arrow sprites in step with selectMonsterView.
 */
using UnityEngine;
using System.Collections.Generic;

using com.bravarex.pmg.proto.client;

public class PPanelMonsterSell : PPanelBase
{		
	public GameObject sum_price;
	
	public PSelectMonsterView selectMonsterView;
	
	/// <summary>
	/// Set only in init; GetAnimalSellGoldByID and ButtonSellMonster look up animals in it.
	/// </summary>
	private GetPlayerAnimalResponse response;
	
	private int price;
	
	private List<int> animalID_list = new List<int>();
	
	public UILabel pageShow;
	
	public GameObject leftSprite;
	
	public GameObject rightSprite;
	
	
	public override void OpenPanel ()
	{		
		base.OpenPanel ();	
		this.gameObject.transform.localPosition = new Vector3(0,-25,-55);
		init ();
	}
	

	private void init ()
	{
		response = (GetPlayerAnimalResponse)PPanelContainerLoddy.Instance.CurrentPanelData ("MonsterSellData");	
		frushListData(response);
	}
	
	private void frushListData (GetPlayerAnimalResponse response)
	{	
		// Selections and the total are reset before the view is refilled, so no old pick survives
		// a reload.
		animalID_list.Clear();
		price=0;
		sum_price.GetComponent<UILabel> ().text = price.ToString();	
		selectMonsterView.ClearMonsterData();
		if (response.PlayerAnimalCount != 0)
		{
			List<PlayerAnimal> listTemp=new List<PlayerAnimal>();
			for(int i=0;i<response.PlayerAnimalCount;i++)
			{
				// Equipped animals, those whose IsEquip is not 0, are never offered for sale.
				if(response.GetPlayerAnimal(i)!=null && response.GetPlayerAnimal(i).IsEquip==0)
				{
					listTemp.Add(response.GetPlayerAnimal(i));
				}
			}
			for(int i=0;i<listTemp.Count;i++)
			{
				SetSelectMonsterItem(listTemp,i);
			}
		}		

	}
	
	private void SetSelectMonsterItem (List<PlayerAnimal> listTemp,int index)
	{	
		PlayerAnimal playerAnimal = listTemp[index];
		bool isShowStar = false;
		string back = "bag_bg02";
		string pic = string.Empty;
		string down_pic = string.Empty;		
		int id = -1;
		int backexp = -1;
		int exp = -1;
		int power = -1;
		int poweroffset=-1;
		id = playerAnimal.Id;
		backexp = playerAnimal.BackExp;
		exp = playerAnimal.Exp;
		power = playerAnimal.Power;
		poweroffset=playerAnimal.PowerOffset;
		pic = playerAnimal.ResouceName;
		down_pic = "common_lv_0" + playerAnimal.Quality.ToString();
	    selectMonsterView.AddMonster (back, pic, down_pic, string.Empty, isShowStar, id, backexp, exp, power,poweroffset,()=>{
			PAudioManager.EasyPlay("lb_a1");
			// index is the position in the filtered list and is used to reach listDatas. Example:
			// selecting animals worth 50 and 30 gives a total of 80, and unselecting the first
			// leaves 30.
			selectMonsterView.listDatas[index].is_select=!selectMonsterView.listDatas[index].is_select;
			if(selectMonsterView.listDatas[index].is_select)
			{
				animalID_list.Add(selectMonsterView.listDatas[index].id);
				price+=GetAnimalSellGoldByID(selectMonsterView.listDatas[index].id);
				sum_price.GetComponent<UILabel>().text = price.ToString();
			}
			else
			{
				animalID_list.Remove(selectMonsterView.listDatas[index].id);
				price-=GetAnimalSellGoldByID(selectMonsterView.listDatas[index].id);
				sum_price.GetComponent<UILabel>().text = price.ToString();
			}
			
		},1.0f,false);
		
	}
	
	private int GetAnimalSellGoldByID(int id)
	{
		// Linear search by id; returns 0 when the id is absent.
		for(int i=0;i<response.PlayerAnimalCount;i++)
		{
			if(id==response.GetPlayerAnimal(i).Id)
			   return response.GetPlayerAnimal(i).SellGold;
		}
		
		return 0;
	}

	
	private void CloseMonsterSell()
	{	
		PPanelContainerLoddy.Instance.RunPanel (EPanelRunMode.EPRM_Back, "PanelMonsterSell",null);
	}
	
   #region 出售Monster	
	public void ButtonSellMonster ()
	{
		bool isSpecialAnimal=false; //是否出售珍稀动物
		if(animalID_list.Count!=0)
		{
			string infoText=null;
			for(int i=0;i<animalID_list.Count;i++)
			{
				// Once a pick of quality 3 or higher sets the warning text, later selections are
				// not scanned.
				if(isSpecialAnimal)break;
				for(int j=0;j<response.PlayerAnimalCount;j++)
				{
					if(animalID_list[i]==response.GetPlayerAnimal(j).Id)
					{
						if(response.GetPlayerAnimal(j).Quality>=3)
						{
							infoText=PLanguageManager.TextByKeyAndValue(100);
							isSpecialAnimal=true;
						}
						else
						{
							infoText=string.Empty;
						}
					}
				}
			}
			// When a warning was set, the sale runs only from the dialog's OK callback.
			if(infoText!=string.Empty)
			{
				PPanelInfo.CreateInfo(infoText,PPanelInfo.ESpriteMode.ESM_Gold,PPanelInfo.ETitleMode.ETM_Info,PPanelInfo.EButtonMode.EBM_Ok,()=>{
					RequestSell();
				},null);
			}
			else
			{
				RequestSell();			
			}			
		}
		else
		{
			// Shown when nothing is selected; no request is sent.
			PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(102),PPanelInfo.ESpriteMode.ESM_None,PPanelInfo.ETitleMode.ETM_Info,PPanelInfo.EButtonMode.EBM_Ok,null,null);
		}
	}
	
	private void RequestSell()
	{
		RecycleAnimalRequest.Builder requestAnimal = RecycleAnimalRequest.CreateBuilder ();		
		requestAnimal.UserId = PRoleManager.Instance.UserInfo.Id;
		for(int i=0;i<animalID_list.Count;i++)
		{
			requestAnimal.AddPlayerAnimalIds(animalID_list[i]);
		}
		PNetManager.Instance.SendMessage("RecycleAnimal",new MessageCallback(NetRecycleAnimal),requestAnimal.Build());
		
		PPanelMonsterStoreHouse store=PPanelContainerLoddy.Instance.PanelByName ("PanelMonsterStoreHouse") as PPanelMonsterStoreHouse;
		// The store panel's view is sent back to page 1 before the reply arrives.
		store.selectMonsterView.pageIndex=1;
		// The wait indicator is closed first thing in NetRecycleAnimal.
		PPanelContainerLoddy.Instance.RunPanelWait();
	}
	
	private void NetRecycleAnimal(RpcArguments results)
	{
		PPanelContainerLoddy.Instance.ClosePanelWait();
		RecycleAnimalResponse sellResponse = RecycleAnimalResponse.ParseFrom (results[0]);
		// Statuses 0 and 1 only show a message; any status other than 0, 1 or 2 shows nothing
		// after the wait closes.
		if(sellResponse.Status==0)
		{
			PPanelContainerLoddy.Instance.PanelInfo(PLanguageManager.TextByKeyAndValue(69),"infowindow_title","common_button02_normal","common_button02_down");
		}
	    else if(sellResponse.Status==1)
		{
			PPanelContainerLoddy.Instance.PanelInfo(PLanguageManager.TextByKeyAndValue(119),"infowindow_title","common_button02_normal","common_button02_down");
		}
		else if(sellResponse.Status==2)
		{
			// The count and price are filled into the message before the picks are cleared.
			PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(48 ,animalID_list.Count.ToString(),this.price.ToString()),PPanelInfo.ESpriteMode.ESM_Gold,PPanelInfo.ETitleMode.ETM_Info,PPanelInfo.EButtonMode.EBM_Ok,()=>{
				PRoleManager.ModifyUserInfo( (UserInfo.Builder builder) => {
					// Gold is replaced with the server's total, not incremented.
					builder.Gold = sellResponse.Gold;
				});
				animalID_list.Clear();
				PRequestManager.Instance.GetPlayerPackageTwice();
			GetPlayerAnimalRequest.Builder requestAnimal = GetPlayerAnimalRequest.CreateBuilder ();
				requestAnimal.SetUserId (PRoleManager.Instance.UserInfo.Id);
				PNetManager.Instance.SendMessage("GetPlayerAnimal",new MessageCallback(NetGetPlayAnimal), requestAnimal.Build());
			},null);
		}
		
	}
	
	void NetGetPlayAnimal (RpcArguments results)
	{		
		GetPlayerAnimalResponse response_ = GetPlayerAnimalResponse.ParseFrom (results[0]);
		// Rebuilds the list from the fresh response, which also clears the picks and the price.
		frushListData(response_);
		
	}	
	
	#endregion
	

	
	void Update ()
	{
		if(selectMonsterView.pageIndex<=1)
		{
			leftSprite.gameObject.SetActive(false);
		}
		else
		{
			leftSprite.gameObject.SetActive(true);
		}
		if(selectMonsterView.pageIndex<selectMonsterView.maxPageIndex)
		{
			rightSprite.gameObject.SetActive(true);
		}
		else
		{
			rightSprite.gameObject.SetActive (false);
		}
		// Example: page 1 of 3 hides leftSprite, shows rightSprite and reads "1 / 3".
		pageShow.text=selectMonsterView.pageIndex.ToString()+" / "+selectMonsterView.maxPageIndex.ToString();
	}
	
	void ButtonMoveRightItem()
	{
		// Moves only while a later page exists.
		if(selectMonsterView.pageIndex < selectMonsterView.maxPageIndex)
		{
	    	selectMonsterView.EventMoveLeftItem ();
		}
	}
	void ButtonMoveLeftItem()
	{
		// Moves only while the view is past page 1.
		if(selectMonsterView.pageIndex > 1)
		{
			selectMonsterView.EventMoveRightItem ();
		}
	}
}
