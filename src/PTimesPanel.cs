/*
 * Shows either the bonus or the time-up banner. Awake hides both and makes the panel transparent,
 * SetState chooses one, and SetActive shows or hides the background and plays the chosen banner's
 * show or hide animation. SetState must run before SetActive(true), because SetActive only
 * animates a banner that is already active.
 */
using UnityEngine;

public class PTimesPanel : PPanelBase
{
	public GameObject bg;
	public GameObject bonus;
	public GameObject timeup;
	
	private UIPanel _times_panel;
	
	public void SetActive(bool active)
	{
		bg.GetComponentInChildren<BackGroundColorControl>().Show(active);
		if (active == true)
		{
			// Alpha is raised here but never lowered on hiding; the hide animation and background
			// do that work.
			_times_panel.alpha = 1.0f;
			if (bonus.activeSelf == true)
			{
				bonus.animation.Play("ShowSprite");
			}
			else if (timeup.activeSelf == true)
			{
				timeup.animation.Play("ShowSprite");
			}
		}
		else
		{
			if (bonus.activeSelf == true)
			{
				bonus.animation.Play("HideSprite");
			}
			else if (timeup.activeSelf == true)
			{
				timeup.animation.Play("HideSprite");
			}
		}
	}
	
	void Awake()
	{
		_times_panel = gameObject.GetComponent<UIPanel>();
		_times_panel.alpha = 0.0f;
		bonus.SetActive(false);
		timeup.SetActive(false);
	}

	void Update()
	{
		// Marks each visible banner changed every frame, so its sprite is redrawn while it
		// animates.
		if (bonus.activeSelf == true)
			bonus.GetComponent<UISprite>().MarkAsChanged();
		if (timeup.activeSelf == true)
			timeup.GetComponent<UISprite>().MarkAsChanged();
	}

	public void SetState(bool isbonus)
	{
		bonus.SetActive(isbonus);
		timeup.SetActive(!isbonus);
	}
}
