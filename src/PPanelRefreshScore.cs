/*
 * On opening, plays a sound and shows the integer stored under "RefreshScore" in the container's
 * current panel data.
 */
using UnityEngine;

public class PPanelRefreshScore : PPanelBase {
	public GameObject score;
	public UIImageButton _ButtonShare;
	public override void OpenPanel()
	{
		base.OpenPanel();
		
		PAudioManager.EasyPlay("lb_x");
		
		// The value must be a boxed int; a null or other type makes this cast throw.
		int s = (int)PPanelContainerBase.Instance.CurrentPanelData("RefreshScore");
		RefreshScore(s);
	}
	
	private void RefreshScore(int s) {
		UILabel l = score.GetComponent<UILabel>();
		score.transform.localPosition = new Vector3(score.transform.localPosition.x, score.transform.localPosition.y, -1.5F);
		l.text = s.ToString();
	}
	
	public void DisableButtonShare()
	{
		_ButtonShare.Enable = false;
	}
}
