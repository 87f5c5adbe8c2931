/*
 * Shows a level-up card for three seconds, then goes back and, when the fusion guide check passes,
 * sends MessageIntroduce to the fusion panel.
 */
using System.Collections;

using UnityEngine;

public class PPanelMonsterLevelUp : PPanelBase {
	#region Variable

	public GameObject icon;

	public GameObject level;

	public GameObject level_title;

	#endregion

	#region Override Method
	
	public override void OpenPanel () {
		base.OpenPanel ();

		// Started by name, so StopCoroutine("ShowCard") can stop it.
		StartCoroutine ("ShowCard");
	}
	#endregion

	#region CallMessge Method

	IEnumerator ShowCard() {
		yield return new WaitForSeconds(3.0f);
		PPanelContainerBase.Instance.RunPanel (EPanelRunMode.EPRM_Back, "PanelMonsterLevelUp", null);
		// 融合引导
		if(PGuideManager.IsFusionMonsterFinish()) {
			PPanelFusionMonster fusion=PPanelContainerLoddy.Instance.PanelByName("PanelMonsterFusion") as PPanelFusionMonster;
			if(fusion) {
				fusion.SendMessage("MessageIntroduce");
			}
		}
	}

	void Update() {
		// These are refreshed every frame while the panel is active.
		level.GetComponent<UILabel> ().MarkAsChanged ();
		level_title.GetComponent<UISprite> ().MarkAsChanged ();
		icon.GetComponent<UISprite> ().MakePixelPerfect ();
	}
	#endregion
}
