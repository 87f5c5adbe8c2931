using UnityEngine;

/// <summary>
/// 排行榜好友添加提示条item 
/// </summary>
public class PRankingPanelAddFriendItem : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
	void ButtonClickEvent()
	{
		// The tip row's click asks for the friend invite list.
		PRequestManager.Instance.RequestInviteList();
	}
}
