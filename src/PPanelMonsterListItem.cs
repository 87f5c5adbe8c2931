/*
 * Drives one monster list cell. Awake shows a placeholder and shrinks both sprites to 80%, and
 * SetMonster swaps in the monster sprite and level icon. A click opens the monster info panel in
 * normal mode or, in activity mode, a hero info panel built from that monster's data; a cell never
 * set ignores clicks.
 */
using System.Collections.Generic;

using UnityEngine;

using com.bravarex.pmg.proto.client;

public class PPanelMonsterListItem : MonoBehaviour {

	public PUIActorSprite _spriteMonster = null;
   
	public UISprite _whatMonster=null;

	public UILabel _labelName = null;

	public UISprite _spriteLevel = null;

	private bool isActivity=false;

	/// <summary>
	/// -1 until SetMonster runs, and a one-based position afterward.
	/// </summary>
	private int _index=-1;
	void Awake()
	{
		Vector3 temp=_spriteMonster.gameObject.transform.localScale;
		// Example: a scale of (1, 1, 1) becomes (0.8, 0.8, 1); z is set to 1 rather than scaled.
		_spriteMonster.gameObject.transform.localScale=new Vector3(temp.x*0.8f,temp.y*0.8f,1);
		_spriteMonster.gameObject.SetActive(false);
		
		_spriteLevel.gameObject.SetActive(false);

		_whatMonster.gameObject.SetActive(true);
		temp=_whatMonster.gameObject.transform.localScale;
		_whatMonster.gameObject.transform.localScale=new Vector3(temp.x*0.8f,temp.y*0.8f,1);
	}
	public void SetMonster(string name, int lv,int index,bool activity) {
		_spriteMonster.gameObject.SetActive(true);
		_spriteLevel.gameObject.SetActive (true);
		_spriteMonster.SetActorByName (name);
		// Example: quality 3 gives "common_lv_03".
		_spriteLevel.spriteName = "common_lv_0" + lv.ToString();
		_whatMonster.gameObject.SetActive(false);
		isActivity=activity;
		// List index 2 becomes position 3, the value PPanelMonsterInfo reads from
		// "MonsterInfoMonsterPosition".
		_index=index+1;
	}

	#region Update
	void ButtonCallMonsterInfo() {
		if(_index == -1){
			return ;
		}
		if(isActivity==false)
		{
		Dictionary<string, object> data = new Dictionary<string, object> ();
		data.Add ("MonsterInfoMonsterPosition", _index);
		PPanelContainerBase.Instance.RunPanel (EPanelRunMode.EPRM_OverLayer, "PanelMonsterInfo", data);
		}
		else
		{

			int position=System.Convert.ToInt32(_index);
			Monsterdata monsterData=PResourceManager.Instance.MonsterDataByPosition(position);
			
			PlayerAnimal.Builder animal=PlayerAnimal.CreateBuilder();
			
			// Only the monster's first skill is copied.
			animal.SetSkill(monsterData.mostermaininfo.SkillList[0]);
			animal.SetDisplayName(monsterData.mostermaininfo.DisplayName);
			animal.SetPower(monsterData.mostermaininfo.Power);
			animal.SetQuality(monsterData.mostermaininfo.Quality);
			animal.SetResouceName(monsterData.mostermaininfo.ResourceName);
			animal.SetAnimalId(monsterData.mostermaininfo.AnimalId);
			
			
			Dictionary<string , object> data = new Dictionary<string, object>();
			data.Add ("PlayAnimal", animal.Build());
			data.Add("InfoMonster","monster");
			
			PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer , "PanelHeroInfo" , data);
		}
	}
	#endregion
}
