/*
 * Serializable groups of GameObject references for one monster card slot and for the main monster
 * display. Each slot's flash flag defaults to true.
 */
using UnityEngine;

using com.bravarex.pmg.proto.client;

[System.Serializable]
public class MonsterCardItemAssembly{
	public GameObject icon;
	public GameObject level; 
	public GameObject add; 
	public GameObject lv_label;
	public GameObject lv_label_bg;
	public GameObject particle;
	public bool flash = true;
}

[System.Serializable]
public class MainMonster{
	public GameObject mainIcon;
	public GameObject mainQuality;
	public GameObject mainAdd;
	public GameObject mainLevel;
	public GameObject mainLevel_bg;
}
