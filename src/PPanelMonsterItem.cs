/*
 * Holds sprite and label references for one monster entry, with no behaviour.
 */
using UnityEngine;

public class PPanelMonsterItem : MonoBehaviour {

	public UISprite _spriteMonster = null;

	public UILabel _labelName = null;

	public UISprite _spriteLevel = null;

	void Start() {
	
	}

	void Update() {

	}
}
