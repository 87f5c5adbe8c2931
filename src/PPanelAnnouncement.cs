/*
 * Builds the announcement list at start, one item per announcement table entry, and stacks the
 * items vertically by their heights. Closing the panel goes back a panel and then starts login.
 */
using UnityEngine;
using System.Collections.Generic;

public class PPanelAnnouncement : PPanelBase {

	public GameObject item;
	public GameObject grid;

	private List<PAnnouncementItem> item_list = new List<PAnnouncementItem>();

	void Awake(){
	}

	// Use this for initialization
	void Start () {
		for(int i = 0; i < PResourceManager.Instance.AnnouncementTable.Count; ++i){
			GameObject con = Instantiate(item) as GameObject;
			con.GetComponent<PAnnouncementItem>().SetText(PResourceManager.Instance.AnnouncementTable[i].Title,
			                                              PResourceManager.Instance.AnnouncementTable[i].Body);
			con.transform.parent = grid.transform;
			con.transform.localPosition = new Vector3(0,0,-1);
			con.transform.localScale = new Vector3(1,1,1);
		}
		foreach(PAnnouncementItem pac in gameObject.GetComponentsInChildren<PAnnouncementItem>()){
			item_list.Add(pac);
		}
		if(item_list.Count > 1){
			for(int i = 1; i < item_list.Count; ++i){
				// Each item sits its predecessor's height plus 5 below it, since the two 50s
				// cancel: a first item at y 0 with height 120 puts the next at -125.
				float y = item_list[i-1].gameObject.transform.localPosition.y -
					(item_list[i-1].GetItemHeight() - 50) - 5 - 50;
				item_list[i].gameObject.transform.localPosition = new Vector3(0, y, -1);
			}
		}
	}
	void ButtonClose(){
		PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back,"PanelAnnouncement");
		PPanelLogin login = PPanelContainerBase.Instance.PanelByName("PanelLogin") as PPanelLogin;
		login.Login();
	}
}
