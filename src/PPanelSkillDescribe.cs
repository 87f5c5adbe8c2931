/*
 * Builds a vertical skill list under grid in Start. It places a header, then every entry of type
 * 1, then a second header, then every entry of type 2, each below the last. Positions are counted
 * by hand: headers take 90 units and items take 120.
 */
using UnityEngine;

public class PPanelSkillDescribe : PPanelBase
{
	public GameObject itemObj;
	public GameObject itemObj2;
	public GameObject itemTabObj;
	public GameObject grid;

	/// <summary>
	/// Example: with two type-1 skills, the first header sits at 0, the items at -90 and -210, the
	/// second header at -330, and the type-2 items start at -420.
	/// </summary>
	void Start()
	{	int itemxPos = 0;
		
		/**
		获取ActiveSkill的列表并且赋值到grid中
		 * */
		GameObject activeTabSkillItem = Instantiate(itemTabObj) as GameObject;
		// After reparenting, scale and position are reset so each item uses grid-local units.
		activeTabSkillItem.transform.parent = grid.transform;
		activeTabSkillItem.transform.localScale = new Vector3(1,1,1);
		activeTabSkillItem.transform.localPosition = Vector3.zero;
		itemxPos-=90;
		activeTabSkillItem.GetComponent<PPanelSkillItem>().skillDescribe.text = PLanguageManager.TextByKeyAndValue(113);
		
		// Scans the whole skill list twice, once for each type, so entries with other Infotype
		// values are never shown.
		for(int i =0;i < PResourceManager.Instance._skillPropList.Count;i ++)
		{  
			if(PResourceManager.Instance._skillPropList[i].Infotype == 1) 
			{
				GameObject skillItem = Instantiate(itemObj) as GameObject;
				skillItem.transform.parent = grid.transform;
				skillItem.transform.localScale = new Vector3(1,1,1);
				skillItem.transform.localPosition = new Vector3(0,itemxPos,0);
				itemxPos-=120;
				
				skillItem.GetComponent<PPanelSkillItem>().AddSkillItem(PResourceManager.Instance._skillPropList[i].Spritename,PResourceManager.Instance._skillPropList[i].Describe);
			}
		}
		
		/**
		获取PassiveSkill的列表并且赋值到grid中
		 * */
		GameObject passiveTabSkillItem = Instantiate(itemTabObj) as GameObject;
		passiveTabSkillItem.transform.parent = grid.transform;
		passiveTabSkillItem.transform.localScale = new Vector3(1,1,1);	
		passiveTabSkillItem.transform.localPosition = new Vector3(0,itemxPos,0);
		itemxPos-=90;
		passiveTabSkillItem.GetComponent<PPanelSkillItem>().skillDescribe.text = PLanguageManager.TextByKeyAndValue(112);
		
		for(int i =0;i < PResourceManager.Instance._skillPropList.Count;i ++)
		{  
			if(PResourceManager.Instance._skillPropList[i].Infotype == 2) 
			{
				GameObject skillItem = Instantiate(itemObj2) as GameObject;
				skillItem.transform.parent = grid.transform;
				skillItem.transform.localScale = new Vector3(1,1,1);
				skillItem.transform.localPosition = new Vector3(0,itemxPos,0);
				itemxPos-=120;
				
				skillItem.GetComponent<PPanelSkillItem>().AddSkillItem(PResourceManager.Instance._skillPropList[i].Spritename,PResourceManager.Instance._skillPropList[i].Describe);
			}
		}
	}
	
	
	private void ButtonClose()
	{
		// Goes back with an empty panel name, which differs from the other panels here that pass
		// their own name.
		PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_Back, string.Empty, null);
	}
}
