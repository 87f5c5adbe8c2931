/*
 * On opening, refreshes the win sprite and sets it to its pixel-perfect size. A coroutine then
 * waits 2.5 seconds and runs the container back out of PanelLastMonster.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PPanelLastMonster : PPanelBase
{
	public GameObject win;
	
	public override void OpenPanel()
	{
		base.OpenPanel();
		win.GetComponent<UISprite>().MarkAsChanged();
		win.GetComponent<UISprite>().MakePixelPerfect();
		
		StartCoroutine("Show");
	}
	
	IEnumerator Show()
	{
		yield return new WaitForSeconds(2.5f);
		PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back, "PanelLastMonster");
	}
}
