/*
 * Lists every tenth monster from the resource manager as grid items when the panel opens, and
 * destroys those items when it closes.
 */
using UnityEngine;
using System.Collections.Generic;

public class PPanelActivityMonster : PPanelBase {

	public UIGrid grid;
	public GameObject monsterListItemObj;
	[System.NonSerialized]
	public List<Monsterdata> listData = new List<Monsterdata>();
	[System.NonSerialized]
	public List<PActivityMonsterItem> listItems = new List<PActivityMonsterItem>();

	public override void OpenPanel ()
	{
		base.OpenPanel ();
		
		string panelName = PPanelContainerBase.Instance.CurrentPanelData("ActivityMonsterList") as string;
		
		for(int i=0;i<PResourceManager.Instance._monsterList.Count;i++){
			int num = i+1;
			
			// num is the 1-based position, so this picks indices 9, 19, 29 and so on.
			if(num>1 && num%10 == 0){
				listData.Add(PResourceManager.Instance._monsterList[i]);
				AddItem(PResourceManager.Instance._monsterList[i],i);
			}
		}
	}
	
	public override void ClosePanel ()
	{
		base.ClosePanel ();
		for(int i=0;i<listItems.Count;i++){
			Destroy(listItems[i].gameObject);		
		}
		listItems.Clear();
	}
	
	private void AddItem(Monsterdata data, int curIndex)
	{
		GameObject item = Instantiate(monsterListItemObj) as GameObject;
		// Parenting under the grid, then resetting position and scale, puts the new item in the
		// grid's local space; Reposition then lays the items out immediately.
		item.transform.parent = grid.transform;
		item.transform.localPosition = Vector3.zero;
		item.transform.localScale = new Vector3(1,1,1);
		
		PActivityMonsterItem temp = item.GetComponent<PActivityMonsterItem>();
		temp.SetMonster( data.mostermaininfo.ResourceName,data.mostermaininfo.Quality, curIndex);
		listItems.Add(temp);
		
		grid.repositionNow = true;
		grid.Reposition();
	}

	void ButtonClose(){
		PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_Back,"PanelMonsterList");
	}
}
