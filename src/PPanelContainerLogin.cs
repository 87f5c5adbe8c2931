/*
 * Login-scene container that registers the login, wait, info and announcement panels as inactive,
 * opens the login panel, then either logs in at once or first loads announcements. With an empty
 * announcement table, ShowPanel runs after 1.5 s, opens the wait panel and starts loading.
 * OpenAnnouncement, when called, cancels the 8 s timeout and shows the announcements, or logs in
 * if none arrived. OpenAnnouncementField is the timeout path: it stops loading and logs in.
 */
using UnityEngine;

/**
 * PClassName:PPanelContainerLogin
 * PClassType:Class
 * PClassScript:Monster
 * 这个类包含游戏封面的具体情况
 */
public class PPanelContainerLogin : PPanelContainerBase
{
	public static PPanelContainerLogin Instance {
		get { return _instance as PPanelContainerLogin; }
	}
	
	void Awake ()
	{
		base.Awake ();
		GameObject panel = RegisterPanelBaseByPerfabPath ("Prefabs/UI/Lobby/PanelLogin", Vector3.zero);
		panel.SetActive (false);
		panel = RegisterPanelBaseByPerfabPath ("Prefabs/UI/Lobby/PanelWait", Vector3.zero);
		panel.SetActive (false);
		panel = RegisterPanelBaseByPerfabPath ("Prefabs/UI/Lobby/PanelInfo", Vector3.zero);
		panel.SetActive (false);
		panel = RegisterPanelBaseByPerfabPath ("Prefabs/UI/Lobby/PanelAnnouncement", Vector3.zero);
		panel.SetActive (false);
		// open login panel		
		RunPanel (EPanelRunMode.EPRM_OverLayer, "PanelLogin", null);
		// If entries are already present, the announcement load is skipped and login starts right
		// away.
		if (PResourceManager.Instance.AnnouncementTable.Count == 0) {
			Invoke ("ShowPanel", 1.5f);
		} else {
			PPanelLogin panel1 = PPanelContainerBase.Instance.PanelByName ("PanelLogin") as PPanelLogin;
			panel1.Login ();
		}
	}
	
	private void ShowPanel ()
	{
		RunPanel (EPanelRunMode.EPRM_OverLayer, "PanelWait", null);
		PResourceManager.Instance.LoadAnnouncement ("http://www.announcements.example/announcement/" + PLanguageManager.Instance.Language +"_announcement_info.txt");
		// After 8 seconds the wait panel closes, loading stops and login goes on without
		// announcements, unless OpenAnnouncement cancels this first.
		Invoke ("OpenAnnouncementField", 8.0f);
	}
	
	public void OpenAnnouncementField ()
	{
		RunPanel (EPanelRunMode.EPRM_Back, "PanelWait", null);
		PResourceManager.Instance.StopLoadAnnouncement ();
		PPanelLogin panel = PPanelContainerBase.Instance.PanelByName ("PanelLogin") as PPanelLogin;
		panel.Login ();
	}
	
	public void OpenAnnouncement ()
	{
		// Cancelling first keeps the timeout from closing the wait panel and calling Login a
		// second time.
		CancelInvoke ("OpenAnnouncementField");
		if (PResourceManager.Instance.AnnouncementTable.Count > 0) {
			RunPanel (EPanelRunMode.EPRM_Back, "PanelWait", null);
			RunPanel (EPanelRunMode.EPRM_OverLayer, "PanelAnnouncement", null);
		} else {
			RunPanel (EPanelRunMode.EPRM_Back, "PanelWait", null);
			PPanelLogin panel = PPanelContainerBase.Instance.PanelByName ("PanelLogin") as PPanelLogin;
			panel.Login ();
		}
	}
}
