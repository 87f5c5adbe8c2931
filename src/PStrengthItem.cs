/*
 * Shows the player's hearts and friend points. InitStrength runs at once and then every second to
 * refresh the heart sprites and the label. The friend label refreshes at start and whenever the
 * EventTypeFriendPoint message is broadcast.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class PStrengthItem : MonoBehaviour {

	public UILabel _strengthLabel;
	public UILabel _friendLabel;
	public GameObject _strengthButton;
	
	public bool _hidenButton;
	public List<UISprite> _heartSpriteList;
	
	void Start ()
	{
		if (_hidenButton) {
			_strengthButton.SetActive (false);
		}
		// Below five hearts the label shows a countdown, so it needs this refresh every second.
		InvokeRepeating("InitStrength", 0, 1);
		InitFriendPoint();
		
		// Five sprites are expected; the loop in InitStrength stops at the list length, so a
		// shorter list only logs.
		if(_heartSpriteList.Count != 5){
			Log.Error ("heart Sprite Count != 5 ({0}), pls check it!", _heartSpriteList.Count);
		}
		
		Messenger.AddListener ("EventTypeFriendPoint", EventFriendPoint);
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}

	private void EventFriendPoint()
	{
		InitFriendPoint();
	}
	
	private void InitFriendPoint()
	{
		_friendLabel.text = PRoleManager.Instance.UserInfo.FriendPoint.ToString();
	}

	private void InitStrength ()
	{
		int strength = PRoleManager.Instance.Heart.Heart;
		if (strength < 5) {
			// Seconds until the next recovery, floored at 0; for example, 125 formats as 02:05.
			int times = PRoleManager.Instance.Heart.RecoverSecond - PUtils.RealTime ();
			if (times <= 0) {
				times = 0;
			}
			string time_string = string.Format ("{0:D2}:{1:D2}", times / 60, times % 60);
			_strengthLabel.text = time_string;
		} else {
			// At five hearts or more the label shows the surplus; for example, 7 hearts gives +2.
			_strengthLabel.text = "+" + (strength - 5);
		}
		
		for(int i=0; i<5 && i<_heartSpriteList.Count; ++i){
			// Sprite i stands for heart i+1, so with 3 hearts sprites 0-2 are on and 3-4 are off.
			// The enabled flag is written only when it changes.
			if(i+1<= strength){
				if(!_heartSpriteList[i].enabled){
					_heartSpriteList[i].enabled = true;
				}
			}
			else if(_heartSpriteList[i].enabled){
				_heartSpriteList[i].enabled = false;
			}
		}
	}
	
	private void ButtonHeartShopPanel()
	{
		PRequestManager.ShowHeartShop();
	}
}
