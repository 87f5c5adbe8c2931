/*
 * Reveals drawn cards. AddNewCard creates a hidden card under parent for each draw, and opening
 * starts ShowCard, which can play smoke first and then shows the cards 0.3 seconds apart,
 * repositioning the grid each time. Two seconds after the last card it leaves the panel and, once
 * a guide step is finished, shows an introduction that closes the monster shop. ClosePanel
 * destroys every card and clears the list, so cards must be added before each opening.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class PPanelTakeCard : PPanelBase {
	public GameObject itemObj;
	public GameObject parent;
	public ParticleSystem smoke;
	public UIGrid grid;
	public Boolean isShowSmoke;
	[NonSerialized] public List<PTakeCardItem> listItem = new List<PTakeCardItem>();
	
	public void AddNewCard(int quality, string actorname) {
		GameObject g = Instantiate(itemObj) as GameObject;
		g.transform.parent = parent.transform;
		// Parked far above the grid and deactivated until ShowCard reveals it.
		g.transform.localPosition = new Vector3(0, 2000f, 0);
		g.transform.localScale = new Vector3(1f, 1f, 1f);
		PTakeCardItem item = g.GetComponent<PTakeCardItem>();
		item.SetCardData(quality, actorname);
		listItem.Add(item);
		g.SetActive(false);
		
		PGameManager.ShareGameAction(PConfig.EGameActionType.EGAT_GetCard, actorname);
	}
	
	public override void OpenPanel() {
		base.OpenPanel();
		StartCoroutine("ShowCard");
	}
	
	public override void ClosePanel()
	{
		base.ClosePanel();
		foreach (PTakeCardItem item in listItem) {
			Destroy(item.gameObject);
		}
		listItem.Clear();
	}
	
	IEnumerator ShowCard() {
		if (isShowSmoke == true && smoke != null)
		{
			smoke.Play();
			PAudioManager.EasyPlay("lb_p");
			yield return new WaitForSeconds(1.5f);			
		}
		// Cards appear in the order they were added; with three cards the last shows 0.9 seconds
		// after the loop starts.
		for (int i = 0; i < listItem.Count; i++) {
			yield return new WaitForSeconds(0.3f);
			listItem[i].gameObject.SetActive(true);
			listItem[i].PlayAnimation();
			grid.repositionNow = true;
			grid.Reposition();
			PAudioManager.EasyPlay("lb_ys");
		}
		yield return new WaitForSeconds(2f);
		// The panel is named by this GameObject's name, so that name must match the one the
		// container uses.
		PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back, gameObject.name);
		if (PGuideManager.IsOpenLottoAnimalFinish())
		{
			PPanelIntroduce.CreateIntroduceByGuideIndex(80, delegate {
				PPanelMonsterShop panel = PPanelContainerLoddy.Instance.PanelByName("PanelMonsterShop") as PPanelMonsterShop;
				if (panel)
				{
					// SendMessage calls the method by name on the shop panel.
					panel.SendMessage("ButtonClosePanelMonsterShop");
				}
			});
		}
	}
}
