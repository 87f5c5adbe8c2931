/*
 * Builds a grid of monster entries from the resource monster list, filtered by one-based position.
 * Normal mode keeps positions ending in 3, 6 or 9, and activity mode keeps multiples of 10.
 * Outside activity mode, entries past the user's LastMonsterSeq stay in their placeholder state.
 * Closing destroys the entries.
 */
using System.Collections.Generic;

using UnityEngine;

using com.bravarex.pmg.proto.client;

public class PPanelMonsterList : PPanelBase {

	#region variable

	public UIGrid grid;

	public GameObject monsterListItemObj;

	public GameObject activityObj;

	private bool isActivity=false;

	[System.NonSerialized]
	public List<Monsterdata> listData = new List<Monsterdata>();

	[System.NonSerialized]
	public List<PPanelMonsterListItem> listItems = new List<PPanelMonsterListItem>();

	#endregion

	#region Override Method

	public override void OpenPanel () {
		base.OpenPanel ();

		string str=PPanelContainerBase.Instance.CurrentPanelData ("ActivityMonsterList") as string;
		// Activity mode is on only when the panel data "ActivityMonsterList" is exactly the string
		// "true"; a missing entry gives false.
		isActivity=str=="true";
		activityObj.SetActive(isActivity);

		if(false==isActivity){
			for(int i=0;i<PResourceManager.Instance._monsterList.Count;i++)
			{
				int temp=i+1;
				// E.g. i=2,5,8,12 give temp 3,6,9,13, all listed; i=9 gives temp 10, not listed.
				if(temp%10==3 || temp%10==6 || temp%10==9)
				{
				   listData.Add(PResourceManager.Instance._monsterList[i]);
				  AddItem(PResourceManager.Instance._monsterList[i],i);
				}
		    }
		}
		else{
			for(int i=0;i<PResourceManager.Instance._monsterList.Count;i++)
			{
				int temp=i+1;
				// Example: i=9 and i=19 give temp 10 and 20, which are listed; i=10 gives 11,
				// which is not.
				if(temp!=0&&temp%10==0)
				{
					listData.Add(PResourceManager.Instance._monsterList[i]);
					AddItem(PResourceManager.Instance._monsterList[i],i);
				}
			}
		}
	}

	public override void ClosePanel ()
	{
		base.ClosePanel ();
		for(int i = 0; i < listItems.Count; i++) {
			Destroy(listItems[i].gameObject);
		}
		listItems.Clear();
	}
	#endregion

	void AddItem(Monsterdata data,int curIndex) {
		GameObject obj = (GameObject)GameObject.Instantiate (this.monsterListItemObj);
		obj.transform.parent = this.grid.transform;
		obj.transform.localPosition = Vector3.zero;
		obj.transform.localScale = new Vector3 (1, 1, 1);
		PPanelMonsterListItem item = obj.GetComponent<PPanelMonsterListItem> ();

		// 限制不得无限制的查询
		if (curIndex < PRoleManager.Instance.UserInfo.LastMonsterSeq || isActivity)
		{

		// Skipped items keep the placeholder from their Awake and an index of -1, so clicking them
		// does nothing.
		item.SetMonster(data.mostermaininfo.ResourceName , data.mostermaininfo.Quality,curIndex,isActivity);
		}
		this.listItems.Add (item);

		// Reposition runs after each added item so the grid lays out the new child.
		grid.repositionNow = true;
		grid.Reposition();
	}

	#region Update

	void ButtonClose() {
		PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_Back ,"PanelMonsterList", null);
	}

	#endregion
}
