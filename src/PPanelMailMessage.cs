/*
 * Shows the player's mail messages from the panel data stored under "PanelMailMessage", with one
 * instantiated item per message up to 100. Opening builds the items. Accepting all messages sends
 * the message ids to the server, sets isrefresh and requests fresh messages, so the next
 * ReOpenPanel rewrites the existing items in place. mailView's world position is captured in Start
 * and put back after each refresh.
 */
using System.Collections.Generic;

using UnityEngine;

using com.bravarex.pmg.proto.client;

public class PPanelMailMessage : PPanelBase {

	#region Variable

	public GameObject mailMessageObj;

	public GameObject mailView;

	public GameObject groups1;

	public GameObject groups2;

	[System.NonSerialized]
	public List<PMailMessageItem> listItem = new List<PMailMessageItem>();

	[System.NonSerialized]
	public bool isrefresh = false;

	private Vector3 oldpos;

	#endregion

	#region Override Method

	void Start() {
		oldpos=mailView.gameObject.transform.position;
	}

	void Update() {
	}

	public override void OpenPanel () {
		base.OpenPanel ();
		ReSetPanel();
		
	}

	public override void ReOpenPanel()
	{
		base.ReOpenPanel ();
		// Only the accept-all callback sets this, so a plain reopen keeps the current items.
		if(isrefresh)
		{
			RefreshPanel();
			isrefresh=false;
		}
	}

	#endregion

	#region MailMessage Method

	void AddMailMessage(UserMessage message,PPanelMailMessage parent) {
		// Caps the list at 100 items; further messages get no item.
		if(this.listItem.Count >= 100)return;

		GameObject obj = (GameObject)GameObject.Instantiate (this.mailMessageObj);
		obj.transform.parent = this.mailView.transform;
		// Scale and position are reset after parenting so the copy sits at the view's origin with
		// unit scale.
		obj.transform.localScale = new Vector3 (1, 1, 1);
		obj.transform.localPosition = Vector3.zero;

		PMailMessageItem item=obj.GetComponent<PMailMessageItem>();
		item.parent = parent;
		this.listItem.Add(item);
		item.userMessage=message;
	}

	#endregion

	#region Update Method
	
	void ButtonClose()
	{
		PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_Back,string.Empty,null);
	}

	void ReSetPanel()
	{
		ShowUserMessageResponse response = (ShowUserMessageResponse)PPanelContainerBase.Instance.CurrentPanelData ("PanelMailMessage");

		for(int i=0;i<response.MessagesCount;i++)
		{
			AddMailMessage(response.MessagesList[i],this);
		}
		bool isactive=this.listItem.Count>0;
		// groups1 is shown when at least one item exists, and groups2 when none does.
		groups1.SetActive(isactive);
		groups2.SetActive(!isactive);
	}
	
	void RefreshPanel()
	{
		ShowUserMessageResponse response=(ShowUserMessageResponse)PPanelContainerBase.Instance.CurrentPanelData("PanelMailMessage");
		for(int i=0;i<listItem.Count;i++)
		{
		  // Example: 5 items and 3 messages update items 0 to 2, then remove items 3 and 4; i--
		  // keeps the loop on the slot the next item shifts into.
		  if(i<response.MessagesList.Count)
				{
					listItem[i].userMessage=response.MessagesList[i];
				}
				else
				{
					Destroy(this.listItem[i].gameObject);
					this.listItem.RemoveAt(i);
					i--;
				}
		}
		// Only an emptied list is rebuilt from the response, so messages beyond the existing item
		// count get items only in that case.
		if(listItem.Count<=0)
		{
			ReSetPanel();
		}
		mailView.gameObject.transform.position=oldpos;
	}
	#endregion

	#region Net Method

	void DestroyAll()
	{
		for(int i=0;i<listItem.Count;i++)
		{
			Destroy(listItem[i].gameObject);
		}
		this.listItem.Clear();
	}

	void AcceptAllMessage()
	{
		// Text key 22 dialog; everything below runs only from its OK callback and reads the panel
		// data as it is at that moment.
		PPanelInfo.CreateInfo(22,PPanelInfo.ESpriteMode.ESM_Strength,PPanelInfo.ETitleMode.ETM_Info,PPanelInfo.EButtonMode.EBM_Ok,()=>{
		     List<int> ids=new List<int>();
			 ShowUserMessageResponse response=(ShowUserMessageResponse)PPanelContainerBase.Instance.CurrentPanelData("PanelMailMessage");
		     for(int i=0;i<response.MessagesCount;i++)
			 {
				ids.Add(response.MessagesList[i].Id);
			 }
		     PRequestManager.Instance.AcceptUserMessage(PRoleManager.Instance.UserInfo.Id,ids,(status)=>{
				List<int> list=new List<int>();
				for(int i=0;i<response.MessagesCount;i++)
			    {
				   // Messages of type 3 or 4 each trigger a GetCard share with their animal
				   // resource name once the accept request returns.
				   if(response.MessagesList[i].Type==4 || response.MessagesList[i].Type==3)
				   {
					  list.Add(i);
				   }
				}
				for(int i=0;i<list.Count;i++)
				{
				   PGameManager.ShareGameAction(PConfig.EGameActionType.EGAT_GetCard,response.MessagesList[list[i]].AnimalResourceName);
				}
			 	isrefresh=true;
			 	PRequestManager.Instance.UpdateUserMessage();
			 });
		});
	}
	#endregion
}
