/*
 * Fills a player profile from the RankListItem passed as panel data; a second boolean entry
 * decides whether the monster list button is shown and usable.
 */
using UnityEngine;
using System.Collections.Generic;
using com.bravarex.pmg.proto.client;

public class PPanelProfile : PPanelBase
{
	public PAutoGetPlayerIcon playerIconTexture;
	
	public UILabel playerName;
	public UILabel bestScore;
	public PUIActorSprite bestHero;
	public PUIActorSprite lastMonster;
	public UISprite heroLevel;
	public GameObject callMonsterList;
	
	private bool isself;

	void Start()
	{
	}
	
	void Update()
	{
	}
	
	public override void OpenPanel()
	{
		base.OpenPanel();
		RankListItem item = PPanelContainerLoddy.Instance.CurrentPanelData("PanelProfile") as RankListItem;
		// The cast needs the PanelProfileSelf entry to be a boxed bool; if the entry is missing,
		// the cast throws.
		isself = (bool)PPanelContainerLoddy.Instance.CurrentPanelData("PanelProfileSelf");
		playerIconTexture.SetIconByID(item.FacebookId);

		playerName.text = item.NickName;
		bestScore.text = item.HighScore.ToString();
		heroLevel.spriteName = "common_lv_0" + item.BestAnimalQuality.ToString();

		// An empty actor name leaves that sprite as it was.
		if(item.BestAnimal != string.Empty)
			bestHero.SetActorByName(item.BestAnimal);
		if(item.LastMonster != string.Empty)
			lastMonster.SetActorByName(item.LastMonster);

		callMonsterList.SetActive(isself);
	}
	
	private void ButtonOK()
	{
		PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_Back, string.Empty, null);
	}
	
	private void ButtonCallMonterList() {
		// The guard repeats the visibility rule, so only the player's own profile opens the list.
		if(!isself) return;
		Dictionary<string, object> dict = new Dictionary<string, object>();
		dict.Add("ActivityMonsterList", "false");
		PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelMonsterList", dict);
	}
}
