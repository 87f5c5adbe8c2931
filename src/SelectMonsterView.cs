/*
 * Shows a list of monster entries one page at a time on the child PSelectMonsterItem cells.
 * Callers append entries with AddMonster, and Update redraws the current page onto the cells every
 * frame, so changes to listDatas or pageIndex appear on the next frame. A horizontal swipe,
 * received directly or forwarded from the cells, slides the grid. On release it turns the page by
 * one and plays a slide animation, while isEndDrag tells the cells to swallow the click that ended
 * the swipe.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One entry per monster. An empty string leaves that part of the cell as it was, and -1 marks a
/// number that is not set.
/// </summary>
public class SelectMonsterData {
	public string			bg_name = string.Empty;
	public string			lv_str = string.Empty;
	public string			icon_name = string.Empty;
	public string			lv_icon_name = string.Empty;
	public float			icon_alpha = 1f;
	public bool				is_select;
	public int				id = -1;
	public int              back_exp = -1;
	public int              exp = -1;
	public int              power = -1;
	public int              powerOffset= -1;
	public SelectMonsterDelegate _delegate;
	public bool				is_nullCard;
}

public class PSelectMonsterView : MonoBehaviour {
	[System.NonSerialized]
	public List<SelectMonsterData> listDatas = new List<SelectMonsterData>();
	[System.NonSerialized]
	public PSelectMonsterItem[] monsterItemList;
	
	/// <summary>
	/// Cells per page; there must be at least this many child cells, since Update indexes that
	/// many.
	/// </summary>
	public int pageNum = 8;
	private int _page_index = 1;
	public int pageIndex
	{
		get{ return _page_index; }
		// Clamps the page to 1 through ceil(count/pageNum): with 17 entries and 8 per page, 5
		// becomes 3 and 0 becomes 1. With no entries the upper bound is 0, so any positive value
		// becomes 0.
		set
		{
			_page_index = value;
			if (_page_index <= 0){
				_page_index = 1;
			}else if (_page_index > Mathf.CeilToInt((float)listDatas.Count/pageNum)) {
				_page_index = Mathf.CeilToInt((float)listDatas.Count/pageNum);
			}
		}
	}

	public int ItemCount
	{
		get
		{
			if (monsterItemList != null) {
				return monsterItemList.Length;
			}
			return 0;
		}
	}

	/// <summary>
	/// With no entries this still reports one page, so a swipe sees a single page.
	/// </summary>
	public int maxPageIndex
	{
		get
		{
			if(listDatas.Count > 0)
			{
				return Mathf.CeilToInt((float)listDatas.Count/pageNum);
				
			}else{
				return Mathf.CeilToInt((float)listDatas.Count/pageNum)+1;
			}
		}
	}
	
	void Update () {
		// On the first frame this collects the cells, hides them and links them back to this view,
		// then waits a frame before drawing.
		if(monsterItemList == null)
		{
			monsterItemList = gameObject.GetComponentsInChildren<PSelectMonsterItem>();
			for (int i = 0; i < ItemCount; i++)
			{
				monsterItemList[i].Reset();
				monsterItemList[i].SetViewer(this);
			}
			return;
		}
		if(listDatas.Count == 0)
		{
			return;
		}
		// Entries from begin to end go to cells 0 onward. Page 2 with 13 entries puts entries 8-12
		// on cells 0-4, and cells 5-7 are reset below.
		int begin = pageNum * (pageIndex-1);
		int end = pageNum * pageIndex;
		end = end > listDatas.Count ? listDatas.Count : end;
		
		// All cells start disabled, and only the ones filled below are enabled again.
		for (int i = 0; i < pageNum; i++)
		{
			monsterItemList[i].SetItemEnable(false);
		}
		
		int item_index = 0;
		for (int i = begin; i < end; i++)
		{
			int element_index = i - (pageIndex - 1) * pageNum;
			if (element_index < monsterItemList.Length) 
			{
				// Setters run only for non-empty names, and SetMax is only ever called with true;
				// max markers are cleared by Reset and HideMax.
				if (listDatas[i].bg_name != string.Empty) {
					monsterItemList[element_index].SetBackGround(listDatas[i].bg_name);
				}
				
				if (listDatas[i].icon_name != string.Empty) {
					monsterItemList[element_index].SetMonsterIcon(listDatas[i].icon_name);
				}
				
				if (listDatas[i].lv_icon_name != string.Empty) {
					monsterItemList[element_index].SetLevelIcon(listDatas[i].lv_icon_name);
				}
				
				if (listDatas[i].lv_str != string.Empty) {
					monsterItemList[element_index].SetLevelNum(listDatas[i].lv_str);
				}
				
				if(listDatas[i].lv_str == "MAX")
				{
					monsterItemList[element_index].SetMax(true);
				}
				// Alpha is applied after the show setters so it also reaches the parts that were
				// just activated.
				if(listDatas[i].icon_alpha != 1f)
				{
					monsterItemList[element_index].SetIconAlpha(listDatas[i].icon_alpha);
				}else{
					monsterItemList[element_index].SetIconAlpha(1f);
				}
				monsterItemList[element_index].SetItemEnable(true);
				monsterItemList[element_index].SetSelect(listDatas[i].is_select);
				
				monsterItemList[element_index].SetDelegate(listDatas[i]._delegate);
				monsterItemList[element_index].SetMonsterIndex(i);
				monsterItemList[element_index].SetMonsterID(listDatas[i].id);
				
				item_index ++;
			}
		}
		
		
		// Cells past the filled ones are hidden, which also clears their max marker.
		for (int i = 0; i < pageNum; i++)
		{
			if (i >= item_index)
				monsterItemList[i].Reset();
		}
	}
	
	/// <summary>
	/// Hides every max marker after a page turn. Update shows them again for entries on the new
	/// page whose level text is MAX.
	/// </summary>
	public void HideMax()
	{
		for (int i = 0; i < monsterItemList.Length; i++) 
		{
			if(monsterItemList[i].max != null)
			{
				monsterItemList[i].max.SetActive(false);
			}
		}
	}
	
	public void AddMonster(string bg_name, string icon_name, string lvicon_name, string lv, bool isSelect, int id, int back_exp, int exp, int power , int powerOffset, 
	                       SelectMonsterDelegate sDelegate = null, float icon_alpha = 1f, bool null_card = false) {
		SelectMonsterData data = new SelectMonsterData();
		data.bg_name = bg_name;
		data.icon_name = icon_name;
		data.lv_icon_name = lvicon_name;
		data.lv_str = lv;
		data.is_select = isSelect;
		data.id = id;
		data.back_exp = back_exp;
		data.exp = exp;
		data.power = power;
		data.powerOffset = powerOffset;
		
		data._delegate = sDelegate;
		data.icon_alpha = icon_alpha;
		data.is_nullCard = null_card;
		
		listDatas.Add(data);
	}
	
	/// <summary>
	/// The field is set directly because the setter would turn page 1 into page 0 on an empty list.
	/// </summary>
	public void ClearMonsterData() {
		
		for (int i = 0; i < ItemCount; i++) 
		{
			monsterItemList[i].Reset();
		}
		listDatas.Clear();
		_page_index = 1;
	}
	
	/// <summary>
	/// Only hides the cells; the next Update redraws them from listDatas.
	/// </summary>
	public void RefreshData()
	{
		for (int i = 0; i < ItemCount; i++) 
		{
			monsterItemList[i].Reset();
		}

	}
	
	private Vector3 createPos;
	private Vector3 curPos;
	[System.NonSerialized]
	public bool isDrag;
	[System.NonSerialized]
	public bool isEndDrag;
	
	[System.NonSerialized]
	public Animation dragAnimation;
	[System.NonSerialized]
	public bool is_add = true;
	/// <summary>
	/// createPos is the resting position that drags are offset from and that releases snap back to.
	/// dragAnimation may be absent, which the page methods check.
	/// </summary>
	void Start()
	{
		createPos = transform.position;
		isDrag = false;
		dragAnimation = GetComponentInChildren<Animation>();
	}
	
	/// <summary>
	/// Moves the grid only along x, by how far the first touch has travelled in world space since
	/// the press.
	/// </summary>
	void OnDrag()
	{
		if(isDrag)
		{
			Camera camera = UICamera.current.gameObject.GetComponent<Camera>() ;
			Vector3 pos = camera.ScreenToWorldPoint(Input.GetTouch(0).position);
			transform.position = createPos + new Vector3(pos.x - curPos.x, 0,0);
		}
	}

	/// <summary>
	/// Each call flips isDrag, so one call starts a drag and the next ends it. On release, a shift
	/// of more than 0.01 world units counts as a swipe: leftward turns to the next page unless
	/// already on the last, rightward to the previous unless already on the first. The grid then
	/// snaps back to its resting position.
	/// </summary>
	void OnPress()
	{
		isDrag = !isDrag;
		if (isDrag)
		{
			Camera camera = UICamera.current.gameObject.GetComponent<Camera>() ;
			curPos = camera.ScreenToWorldPoint(Input.GetTouch(0).position);
		}
		else
		{
			isEndDrag = (Mathf.Abs(transform.position.x - createPos.x) > 0.01f);
			if(isEndDrag == true)
			{
				float num = transform.position.x - createPos.x;
				if(num < 0) {
					if(pageIndex < maxPageIndex)
					{
						EventMoveLeftItem();
					}
				} else {
					if(pageIndex > 1)
					{
						EventMoveRightItem();
					}
				}
			}
			transform.position = createPos;
		}

	}
	
	/// <summary>
	/// Goes one page back; the setter keeps the index at least 1.
	/// </summary>
	public void EventMoveRightItem()
	{
		if (listDatas.Count != 0) {
			if (dragAnimation) {
				dragAnimation.Play ("RightAnimation");
			}
	        pageIndex --;
			HideMax();
	    }
	}

	/// <summary>
	/// Goes one page forward; the setter keeps the index within the page count.
	/// </summary>
	public void EventMoveLeftItem()
	{
		if (listDatas.Count != 0) {
			if(dragAnimation) {
				dragAnimation.Play ("LeftAnimation");
			}
			pageIndex ++;
			HideMax();
		}
	}
}
