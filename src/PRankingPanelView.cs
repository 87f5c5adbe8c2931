/*
 * Adds ranking rows and an add-friend tip under this object. It keeps the PRankingPanelItem list
 * that sets each row's rank.
 */
using UnityEngine;
using System.Collections.Generic;
using com.bravarex.pmg.proto.client;

public class PRankingPanelView : MonoBehaviour
{
	public GameObject rankingObj;
	public GameObject rankingAddFriend;

	private int curItemCount = 0;
	[System.NonSerialized]
	public List<PRankingPanelItem> listItem = new List<PRankingPanelItem>();
	
	/// <summary>
	/// Calls to AddRanking beyond this many rows are ignored.
	/// </summary>
	private int maxItemCount = 51;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
	public void AddRanking(RankListItem rankitem)
	{
		if(listItem.Count >= maxItemCount)
		{
			return;
		}
		
		GameObject itemObj = Instantiate(rankingObj) as GameObject;
		itemObj.transform.parent = this.gameObject.transform;
		itemObj.transform.localScale = new Vector3(1,1,1);
		itemObj.transform.localPosition = Vector3.zero;
		
		PRankingPanelItem tr = itemObj.GetComponent<PRankingPanelItem>();
		
		listItem.Add(tr);

		// The rank is the list count after adding, so rows are numbered 1, 2, 3… in the order they
		// were added.
		tr.Refresh(rankitem, listItem.Count);
	}

	/// <summary>
	/// The tip row is not put in listItem, so it changes neither the ranks nor the cap.
	/// </summary>
	public void AddFriendTip()
	{
		GameObject itemObj = Instantiate(rankingAddFriend) as GameObject;
		itemObj.transform.parent = this.gameObject.transform;
		itemObj.transform.localScale = new Vector3(1,1,1);
		itemObj.transform.localPosition = Vector3.zero;
	}
}
