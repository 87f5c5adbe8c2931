/*
 * Shows an activity notice. On open it loads a picture from a URL saved in PlayerPrefs under the
 * key passed as panel data, and a check box toggles whether the lobby activity opens
 * automatically, saving the choice and the date to PlayerPrefs.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class PPanelNotice : PPanelBase {

	// 轮播图片设置
	public UITexture bmp;
	// 不再显示checkbox
	public UISprite check;
	/// <summary>
	/// Maps the 0/1 is_openActivity flag to the check box sprite; a flag with any other value has
	/// no entry, and the lookup throws.
	/// </summary>
	private Dictionary<int, string> checkDic = new Dictionary<int, string>();

	public override void OpenPanel()
	{
		base.OpenPanel();
		string key = PPanelContainerBase.Instance.CurrentPanelData("activityBmpKey") as string;
		if(PlayerPrefs.HasKey(key))
		{
			string url = PlayerPrefs.GetString(key);
			SetIconUrl(url, key);
		}

		checkDic.Clear();
		checkDic.Add (0, "common_button06_normal");
		checkDic.Add (1, "common_button06_down");
		check.spriteName = checkDic[Globals.instanse.is_openActivity];
	}

	private void ButtonClosePanel()
	{
		PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back, "PanelNotice", null);
	}

	private void ButtonCheck()
	{
		// 不再自动打开大厅活动，1天内不再显示活动
		if(Globals.instanse.is_openActivity == 1)
		{
			Globals.instanse.is_openActivity = 0;
			PlayerPrefs.DeleteKey("year");
			PlayerPrefs.DeleteKey("month");
			PlayerPrefs.DeleteKey("day");
		}
		else if(Globals.instanse.is_openActivity == 0)
		{
			// Turning the box on stores today's year, month and day, and turning it off deletes
			// them; the flag itself is saved in both cases.
			Globals.instanse.is_openActivity = 1;
			PlayerPrefs.SetInt("year", DateTime.Now.Year);
			PlayerPrefs.SetInt("month", DateTime.Now.Month);
			PlayerPrefs.SetInt("day", DateTime.Now.Day);
		}
		
		PlayerPrefs.SetInt("is_openActivity", Globals.instanse.is_openActivity);
		check.spriteName = checkDic[Globals.instanse.is_openActivity];
	}

	private void SetIconUrl(string url, string key)
	{
		if(bmp != null)
		{
			bmp.gameObject.SetActive(false);

			PResourceManager.Instance.TextureByUrl(url, (Texture t) => {
				bmp.mainTexture = t;
				bmp.MakePixelPerfect();
				// Images taller than the 625-unit clip window are shifted and clipped around their
				// centre: a scale y of 825 gives pos (625 - 825) / 2 + 7 = -93 and a clip y of
				// 100.
				if(bmp.transform.localScale.y > 625)
				{
					float pos = (625 - bmp.transform.localScale.y) / 2f + 7f;
					float height = (bmp.transform.localScale.y - 625) / 2f;
					bmp.transform.parent.localPosition = new Vector3(0f, pos, 0f);
					bmp.transform.parent.gameObject.GetComponent<UIPanel>().clipRange = new Vector4(0f, height, 550f, 625f);
				}
				else
				{
					bmp.transform.parent.localPosition = new Vector3(0f, 0f, 0f);
					bmp.transform.parent.gameObject.GetComponent<UIPanel>().clipRange = new Vector4(0f, 7f, 550f, 625f);
				}

				bmp.gameObject.SetActive(true);

			});
		}

	}
}
