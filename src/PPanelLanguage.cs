/*
 * Fills a grid with one item per language code from the language manager, giving each item a flag
 * sprite and text chosen by its code; the close button takes the panel back.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
public class PPanelLanguage : PPanelBase {

	public GameObject item;
	public GameObject grid;

	[HideInInspector]
	public List<GameObject> item_list = new List<GameObject>();
	// Use this for initialization
	void Awake () {
		item_list.Clear();
		for(int i =0;i<PLanguageManager.Instance.languages.Length;i++)
		{
			String lang = PLanguageManager.Instance.languages[i];
			GameObject go =(GameObject) GameObject.Instantiate(item);
			go.transform.parent = grid.transform;
			go.transform.localScale = new Vector3(1,1,1);
			go.transform.localPosition = new Vector3(0,0,0);
			item_list.Add(go);
			// SetBtnSprite reads item_list by index, so the item must be added first; codes other
			// than "hk" and "en" keep the prefab's default look.
			SetBtnSprite(lang,i);
		}
		grid.GetComponent<UIGrid>().Reposition();
	}
	
	void ButtonClose()
	{
		PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_Back,"PanelLanguage");
	}
	void SetBtnSprite(string s,int index)
	{
		switch (s) {
		case "hk":
			item_list[index].GetComponent<PLanguageItem>().SetFlag("common_icon_hk");
			item_list[index].GetComponent<PLanguageItem>().SetText(999902);
			break;
		case "en":
			item_list[index].GetComponent<PLanguageItem>().SetFlag("common_icon_en");
			item_list[index].GetComponent<PLanguageItem>().SetText(999901);
			break;
		default:
			break;
		}
	}
}
