/*
 * Exit-confirmation panel. ButtonOk goes back with an empty panel name and quits the application,
 * while ButtonClose only goes back. Both clear isShow.
 */
using UnityEngine;

public class PPanelExitInfo : PPanelBase
{
	public bool isShow;
	
	public override void OpenPanel ()
	{
		base.OpenPanel ();
	}
	
	// exit
	private void ButtonOk ()
	{
		isShow = false;
		PPanelContainerBase.Instance.RunPanel (EPanelRunMode.EPRM_Back, string.Empty);
		Application.Quit ();
	}
	
	private void ButtonClose ()
	{
		isShow = false;
		PPanelContainerBase.Instance.RunPanel (EPanelRunMode.EPRM_Back, string.Empty);
	}
}
