/*
 * Holds the GameObjects that make up one monster stone slot: background, icon, level label, level
 * icon and its background, and a selection marker.
 */
using UnityEngine;
using com.bravarex.pmg.proto.client;
using pb = global::Google.ProtocolBuffers; 

public class PMonsterStoneItem : MonoBehaviour {

	public GameObject backGround;
	public GameObject icon;
	public GameObject lv_label;
	public GameObject lv_icon;
	public GameObject is_select;
	public GameObject lv_bg;

	[HideInInspector]
	public bool is_click = false;
	void ButtonItemSell(GameObject obj){
	}

	void ButtonItemFusion(GameObject obj){
	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
