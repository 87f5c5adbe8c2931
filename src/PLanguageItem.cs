/*
 * Shows one language choice as a flag sprite and a styled, localized label; clicking it reloads
 * the lobby in that language by its list position.
 */
using UnityEngine;
using pb = global::Google.ProtocolBuffers;

public class PLanguageItem : MonoBehaviour {

	public UISprite flag;
	public UILabel text;

	public void SetFlag(string s){
		flag.spriteName = s;
		flag.MarkAsChanged();
	}

	public void SetText(int id){
		text.textKey = id.ToString();
		text.text = PLanguageManager.TextByKeyAndValue(id);
		text.effectStyle = UILabel.Effect.Outline;
		text.effectDistance = new Vector2(2f,2f);
		text.color = new Color(99f / 255f, 6f / 255f, 6f / 255f, 1f);
		text.MarkAsChanged();
	}

	void ButtonLanguage(GameObject obj){
		PPanelLanguage panel = PPanelContainerLoddy.Instance.PanelByName("PanelLanguage") as PPanelLanguage;
		// The index is that of this object's parent in item_list; IndexOf gives -1 if it is
		// absent.
		int index = panel.item_list.IndexOf(obj.transform.parent.gameObject);
		PPanelContainerLoddy.Instance.ReLoadingLanguageByIndex(index);
	}
}
