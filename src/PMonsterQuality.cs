using UnityEngine;
using System;

public class PMonsterQuality : MonoBehaviour {
	public UISprite _spriteQuality;
	private int _quality;
	public int Quality{
		get{
			return _quality;
		}
		set{
			_quality = value;
				// The quality is padded to two digits: 3 gives "common_lv_03" and 12 gives
				// "common_lv_12".
				_spriteQuality.spriteName = String.Format("common_lv_{0:D2}",_quality);
		}
	}
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
