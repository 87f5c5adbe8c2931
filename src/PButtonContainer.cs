/*
 * Turns every UIImageButton under this object on or off, and on enabling resets each button's
 * target sprite to its normal sprite.
 */
using System;
using UnityEngine;

public class PButtonContainer : MonoBehaviour {

	void Start () {
	}

	void Update () {
	}
	
	public void ButtonEnable(Boolean enable)
	{
		UIImageButton[] buttons = GetComponentsInChildren<UIImageButton>();
		for (int i = 0; i < buttons.Length; i++)
		{
			buttons[i].Enable = enable;
			if (enable == true)
			{
				buttons[i].target.spriteName = buttons[i].normalSprite;	
			}
		}
	}
}
