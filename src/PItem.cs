/*
 * Shop slot that shows a ShopItem's icon, pay icon, and either its price or its free count, and
 * reacts to selection. SetItem must run first, since every pricing member reads _shopItem.
 * SelectItem takes the checked state and uses CheckPayItem to test affordability. It then either
 * charges or refunds the user's gold or friend points through PRoleManager, or changes the free
 * count via ModifyItemNum, and reports to _target by SendMessage. _isSelected records that a
 * charge was applied, so a deselect refunds only after a real charge.
 */
using com.bravarex.pmg.proto.client;
using System.Collections.Generic;
using UnityEngine;

public class PItem : MonoBehaviour {
	
	public GameObject   _target;
	public GameObject   _lockItem;
	public GameObject   _unlockItem;
	public UISprite		_itemSprite;
	public UISprite		_goldSprite;
	public UILabel		_goldLabel;
	public GameObject   _checkObject;
	private ShopItem	_shopItem = null;

	public GameObject	_saleObject;
	public UILabel	_freeLabel;
	private bool _isNeedPay = false;
	private bool _isSelected = false;
	public int _itemId;
	
	void Start () {
	
	}
	
	public int ItemId
	{
		get {return this._itemId;}
	}
	
	/// <summary>
	/// Uses the first UICheckbox among the children, reads false when there is none, and the setter
	/// writes only when the value differs.
	/// </summary>
	public bool isChecked
	{
		get {
			UICheckbox	box	= this.GetComponentInChildren<UICheckbox>();
			
			if(box != null)
			{
				return box.isChecked;
			}
			
			return false;
		}
		
		set {
			UICheckbox	box	= this.GetComponentInChildren<UICheckbox>();
			
			if(box != null && box.isChecked != value)
			{
				box.isChecked = value;
			}
		}
	}
	
	/// <summary>
	/// Nonzero IsSale means on sale; it needs SetItem to have set _shopItem.
	/// </summary>
	public bool	lsSale
	{
		get{
			return (this._shopItem.IsSale != 0);
		}
	}
	
	public ShopItem ShopItem
	{
		get{
			return this._shopItem;
		}
	}
	
	public void Init()
	{
		_lockItem.SetActive(true);
		_unlockItem.SetActive(false);
	}
	
	/// <summary>
	/// RMB and any type not listed give an empty sprite name.
	/// </summary>
	public static string	PaySpriteName(ShopItem item)
	{
		string	spriteName	= string.Empty;
		
		switch(item.PayType)
		{
		case PayType.NONE: //抽奖
			spriteName = "itemshop_choujiang";
			break;
		case PayType.RMB: //充值
			break;
		case PayType.GOLD: //消耗金币
			spriteName = "itemshop_gold";
			break;
		case PayType.FRIEND_POINT: //消耗友情点
			spriteName = "itemshop_yongqi";
			break;
		}
		
		return spriteName;
	}
	
	public void SetItem(ShopItem item)
	{
		this._shopItem = item;
		this._lockItem.SetActive(false);
		this._unlockItem.SetActive(true);
		
		this._itemSprite.spriteName = item.ResourceName;
		
		this._goldSprite.spriteName = PaySpriteName(item);
		
		_itemId = item.Id;
		
		//设置价格 以及 特价标志
		if(this.lsSale)
		{
			_saleObject.SetActive(true);
			_goldLabel.text = this.ItemPrice().ToString();
		}else{
			_saleObject.SetActive(false);
			_goldLabel.text = this.ItemPrice().ToString();
		}
		
		// A zero Num means the item must be paid for; a positive Num hides the price and shows the
		// free count instead.
		if(item.Num == 0)
		{
			_freeLabel.gameObject.SetActive(false);
			if(item.PayType == PayType.NONE)
			{
				_goldLabel.gameObject.SetActive(false);
			}else{
				_goldSprite.gameObject.SetActive(true);
			}
			_isNeedPay = true;
		}else{
			_goldLabel.gameObject.SetActive(false);
			_goldSprite.gameObject.SetActive(false);
			_freeLabel.gameObject.SetActive(true);
			_freeLabel.text = item.Num.ToString();
			
			_isNeedPay = false;
		}
	}
	
	/// <summary>
	/// A NONE item counts as costing 1; otherwise, with PayNum 100, ActivityPrice 80 and IsSale 1,
	/// the price is 80.
	/// </summary>
	private int ItemPrice()
	{
		if(this.ShopItem.PayType == PayType.NONE)
		{
			return 1;
		}else if(lsSale)
		{
			return this.ShopItem.ActivityPrice;
		}else{
			return this.ShopItem.PayNum;
		}
	}
	
	/// <summary>
	/// For paid items the signed price is added to the balance, so -80 deducts 80 and +80 refunds
	/// it. For free items only the sign counts: Num drops by one on select and rises by one on
	/// deselect. The item is rebuilt through its builder and the label refreshed.
	/// </summary>
	private void ModifyItemNum(int price)
	{
		if(_isNeedPay)
		{
			//改变人物属性
			switch(this.ShopItem.PayType)
			{
			case PayType.NONE: //抽奖得到Item物品
				break;
			case PayType.RMB: //充值
				break;
			case PayType.GOLD: //消耗金币
				//花金币，添加
				PRoleManager.ModifyUserInfo(delegate(UserInfo.Builder builder){
					builder.Gold += price;
				});
				break;
			case PayType.FRIEND_POINT: //消耗友情点
				//花友情点, 添加
				PRoleManager.ModifyUserInfo(delegate(UserInfo.Builder builder){
					builder.FriendPoint += price;
				});
				break;
			}
		}else{
			//减小物品
			ShopItem.Builder	builder	= this._shopItem.ToBuilder();
			if(price > 0)
			{
				builder.Num++;
			}else{
				builder.Num--;
			}
			this._shopItem = builder.Build();
			this._freeLabel.text = ShopItem.Num.ToString();
		}
	}
	
	/// <summary>
	/// Gold and friend-point items pass when the balance is at least ItemPrice; otherwise a dialog
	/// is shown and false returned. NONE always returns false after showing a confirm dialog whose
	/// OK requests a lotto result and opens PanelItemSpin with it. RMB returns false with no
	/// dialog.
	/// </summary>
	private bool CheckPayItem()
	{
		bool	isSucceed	= false;
		
		switch(this.ShopItem.PayType)
		{
		case PayType.NONE: //抽奖
			PPanelInfo.CreateInfo(PLanguageManager.Text("30"), 
						PPanelInfo.ESpriteMode.ESM_None, 
						PPanelInfo.ETitleMode.ETM_Shop, 
						PPanelInfo.EButtonMode.EBM_Ok, 
						delegate {
							
							PPanelContainerBase.Instance.RunPanelWait();
							PRequestManager.LottoItem(delegate (LottoItemResponse response){
								PPanelContainerBase.Instance.ClosePanelWait();
								
								Dictionary<string, object> cur_panelInfo = new Dictionary<string, object>();
								cur_panelInfo.Add("panelName", "PanelItemSpin");
								cur_panelInfo.Add("panelMode", EPanelRunMode.EPRM_OverLayer);
								cur_panelInfo.Add("ItemSpinData", response);
								PPanelContainerBase.Instance.RunPanel(cur_panelInfo);	
							});
						}, null);
			Log.Info("Not Enough Lock Point 30");
			isSucceed = false;
			break;
		case PayType.RMB: //充值
			break;
		case PayType.GOLD: //消耗金币
			if(PRoleManager.Instance.UserInfo.Gold >= ItemPrice())
			{
				isSucceed = true;
			}else{
				PPanelInfo.CreateInfo(PLanguageManager.Text("29"), 
						PPanelInfo.ESpriteMode.ESM_Gold, 
						PPanelInfo.ETitleMode.ETM_Shop, 
						PPanelInfo.EButtonMode.EBM_Ok, 
						delegate {
							PRequestManager.OpenGoldShop();
						}, null);
				Log.Info("Not Enough Gold 29");
				isSucceed = false;
			}
			break;
		case PayType.FRIEND_POINT: //消耗友情点
			Log.Info("FriendPoint:{0}, ItemPrice:{1}",PRoleManager.Instance.UserInfo.FriendPoint, ItemPrice());
			if(PRoleManager.Instance.UserInfo.FriendPoint >= ItemPrice())
			{
				isSucceed = true;
			}else{
				PPanelInfo.CreateInfo(PLanguageManager.Text("31"), 
						PPanelInfo.ESpriteMode.ESM_FriendPoint, 
						PPanelInfo.ETitleMode.ETM_Info, 
						PPanelInfo.EButtonMode.EBM_Ok, 
						null, null);
				Log.Info("Not Enough FriendPoint 31");
				isSucceed = false;
			}
			break;
		}
		
		return isSucceed;
	}
	
	void SelectItem(bool isChecked)
	{
		// ClearItem is sent before the affordability check, so the target hears it even when the
		// selection is then refused.
		if(isChecked && this.ShopItem.Num <= 0)//选中的为食物没有免费且不足的食物
		{
			_target.SendMessage("ClearItem", this);
		}
		
		if(isChecked && this.ShopItem.Num <= 0
			&& !this.CheckPayItem())//选中的物品有花费，且花费不足，取消选中
		{
			// Unchecking the box leaves _isSelected false, so no refund follows from this refusal.
			this.isChecked = false;
			Log.Info("can't select this item");
			return;
		}
		
		if(isChecked)//扣钻石等等
		{
			_checkObject.SetActive(true);
			_isSelected = true;
			ModifyItemNum(-1 * this.ItemPrice());
		}else{ //还原钻石
			_checkObject.SetActive(false);
			// Refunds only when the earlier select actually charged, keeping a deselect from
			// adding balance twice.
			if(_isSelected)
			{
				ModifyItemNum(this.ItemPrice());
			}
			_isSelected = false;
		}
		
		if(_target != null)
		{
			_target.SendMessage("SelectItem", this);
		}
		
	}
}
