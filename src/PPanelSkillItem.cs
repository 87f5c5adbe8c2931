/*
 * Sets a skill row's icon sprite at its native pixel size, and its description from a language
 * key.
 */
using UnityEngine;

public class PPanelSkillItem : MonoBehaviour 
{
	public UISprite skillIcon;
	public UILabel skillDescribe;
	
	
	
	

	
	public void AddSkillItem(string spritename,int deskey)
	{
		skillIcon.spriteName = spritename;
		skillIcon.MakePixelPerfect();
		skillDescribe.text = PLanguageManager.TextByKeyAndValue(deskey);
	}
}
