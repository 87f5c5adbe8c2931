/*
 * Shows one monster slot in an activity list. Awake shrinks the monster sprite and hides it with
 * the level badge until SetMonster fills in the actor, badge, name and slot label and stores a
 * one-based position. ButtonCallMonsterInfo looks up monster data by that position, copies its
 * main info into a PlayerAnimal message and opens PanelHeroInfo as an overlay.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.bravarex.pmg.proto.client;

public class PActivityMonsterItem : MonoBehaviour {
	public PUIActorSprite _spriteMonster;
	public UISprite _spriteLevel;
	public UILabel _labelName;
	public UILabel _labelSpace;
	
	/// <summary>
	/// -1 means no monster has been set yet. SetMonster stores index+1, so slot index 0 is stored
	/// and looked up as position 1.
	/// </summary>
	private int _index = -1;
	
	void Awake()
	{
		Vector3 scale = _spriteMonster.gameObject.transform.localScale;
		// Scales x and y to 80% and forces z to 1, so a scale of (100, 100, 2) becomes (80, 80,
		// 1).
		_spriteMonster.gameObject.transform.localScale = new Vector3(scale.x*0.8f, scale.y*0.8f, 1.0f);
		_spriteMonster.gameObject.SetActive(false);
		_spriteLevel.gameObject.SetActive(false);
	}
	
	public void SetMonster(string name, int lv, int index)
	{
		_spriteMonster.gameObject.SetActive(true);
		_spriteLevel.gameObject.SetActive(true);
		_spriteMonster.SetActorByName(name);
		// The level is appended after "common_lv_0", so lv 3 gives "common_lv_03" and lv 12 gives
		// "common_lv_012".
		_spriteLevel.spriteName = "common_lv_0"+lv.ToString();
		_labelName.text = PGameManager.PlayerAnimalName(name);
		_labelSpace.text = PLanguageManager.TextByKeyAndValue(120,index+1);
		_index = index+1;
	}
	private void ButtonCallMonsterInfo()
	{
		if (_index == -1)
		{
			return ;
		}
		int index = Convert.ToInt32(_index);
		Monsterdata data = PResourceManager.Instance.MonsterDataByPosition(index);
		PlayerAnimal.Builder pa = PlayerAnimal.CreateBuilder();
		// Only the first entry of the skill list is copied into the message.
		pa.SetSkill(data.mostermaininfo.SkillList[0]);
		pa.SetDisplayName(data.mostermaininfo.DisplayName);
		pa.SetPower(data.mostermaininfo.Power);
		pa.SetQuality(data.mostermaininfo.Quality);
		pa.SetResouceName(data.mostermaininfo.ResourceName);
		pa.SetAnimalId(data.mostermaininfo.AnimalId);
		Dictionary<string, object> param = new Dictionary<string, object>();
		param.Add("PlayAnimal", pa.Build());
		param.Add("InfoMonster", "monster");
		PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelHeroInfo", param);
	}
}
