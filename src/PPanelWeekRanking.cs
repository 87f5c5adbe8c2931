/*
 * Fills a weekly ranking list from the "weekRankList" panel data each time the panel opens. Rows
 * are numbered from 1 in list order.
 */
using UnityEngine;
using System.Collections.Generic;
using com.bravarex.pmg.proto.client;
using Google.ProtocolBuffers;

public class PPanelWeekRanking : PPanelBase 
{
	public GameObject item;
	public GameObject root;
	
	public override void OpenPanel()
	{
		base.OpenPanel();
		
		init();
	}
	
	void init()
	{

		List<WeekRankListItem> weekRankList = PPanelContainerBase.Instance.CurrentPanelData("weekRankList") as List<WeekRankListItem>;

		if(weekRankList.Count != 0)
		{
			for(int i=0;i<weekRankList.Count;++i)
			{
				GameObject itemObj = Instantiate(item) as GameObject;
				// Setting transform.parent keeps the world transform, so the local scale is reset
				// to 1 afterwards.
				itemObj.transform.parent = root.transform;
				
				PWeekRankingItem itemScript = itemObj.GetComponent<PWeekRankingItem>();
				
				itemScript.SetRank(i+1);
				itemScript.SetPlayerName(weekRankList[i].NickName);
				itemScript.SetPlayerHero(weekRankList[i].BestAnimal);
				itemScript.SetFacebookID(weekRankList[i].FacebookId);
				itemScript.SetPlayerScore(weekRankList[i].Score);
				itemObj.transform.localScale = new Vector3(1f,1f,1f);
			}
			
			// The UIGrid lays out the rows once, after all of them are added; an empty list skips
			// it.
			root.GetComponent<UIGrid>().Reposition();
		}

	}
	
	private void ButtonClosePanel()
	{
		PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back, "PanelWeekRanking", null);
		
		// The shared WeekRankList is cleared after going back, so stale entries are not reused.
		PRoleManager.Instance.WeekRankList.Clear();
	}

}
