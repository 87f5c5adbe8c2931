/*
 * Base panel that opens and closes its GameObject, fading a child PBackground when Awake found
 * one. Opening fades in, and panelAnimation plays once the fade finishes. Closing deactivates
 * after invokeCloseTime, so the fade-out can show, or at once with no background.
 */
using UnityEngine;

public class PPanelBase : MonoBehaviour {

	//simple surpport
	public PPanelAnimation		panelAnimation;
	private float				invokeCloseTime	= 0.3f;
	private PBackground			backGround;
	
	private event System.EventHandler	eventShow;
	
	public virtual void SetActive(bool active)
	{
		bool	isHaveBackGround	= false;
		if(backGround)
		{
			isHaveBackGround	= true;
			if(active) backGround.SetShowFinishEvent(this.EventShowPanel);
			backGround.Show(active);
		}
		
		if(!active)
		{
			if(isHaveBackGround)
			{
				this.Invoke("EventCloseSucceed", invokeCloseTime);
			}else{
				EventCloseSucceed();
			}
		}else{
			// Cancels a pending delayed close if the panel is reopened within the 0.3 s.
			CancelInvoke();
		
			if(!isHaveBackGround && panelAnimation)
			{
				panelAnimation.Play(true);
			}
		}
	}
	protected void Awake()
	{
		backGround	= gameObject.GetComponentInChildren<PBackground>();
	}
	
	protected void Start () {
	}
	
	public virtual void OpenPanel()
	{
		SetActive(true);
	}
	
	public virtual void ClosePanel()
	{
		if(panelAnimation)
		{
			panelAnimation.Play(false);
		}

		SetActive(false);
	}
	
	public virtual void CoverPanel()
	{
	}
	
	public virtual void ReOpenPanel(){
	}
	
	public virtual void EventCloseSucceed()
	{
		gameObject.SetActive(false);
	}
	
	protected virtual void EventShowPanel(object sender, System.EventArgs args)
	{
		if(panelAnimation)
		{
			panelAnimation.Play(true);
		}else{
			// With no animation assigned, it looks one up so the next show can play it.
			panelAnimation	= gameObject.GetComponentInChildren<PPanelAnimation>();
		}
	}
	
}
