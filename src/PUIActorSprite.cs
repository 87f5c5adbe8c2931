/*
 * Points the attached UISprite at an atlas chosen from the number at the start of the sprite name,
 * then selects that sprite by its full name.
 */
using UnityEngine;

[RequireComponent(typeof(UISprite))]
public class PUIActorSprite : MonoBehaviour {

	private UISprite actorSprite;

	public void SetActorByName(string name)
	{

		actorSprite = this.gameObject.GetComponent<UISprite>();
		// The first three characters must parse as an integer. A name shorter than three
		// characters makes Substring throw, and a non-numeric prefix leaves the sprite unchanged.
		string sInt = name.Substring(0,3);
		int nHero = -1;
		if(!int.TryParse(sInt,out nHero)) nHero = -1;

		if(nHero != -1)
		{
			// Each atlas groups five numbers: a name starting "012" gives 12 / 5 = 2, so it loads
			// "Atlas/Actor2".
			string fileName = "Actor" + (nHero/5).ToString();
			GameObject resObj = Resources.Load("Atlas/"+fileName) as GameObject;

			UIAtlas atlas = resObj != null ? resObj.GetComponent<UIAtlas>() : null;
			if(atlas != null)
			{
				actorSprite.atlas = atlas;
				actorSprite.spriteName = name;
			}

		}
	}
	public void SetActorHeadByName(string name)
	{
		actorSprite = this.gameObject.GetComponent<UISprite>();
		string sInt = name.Substring(0,3);
		int nHero = -1;
		if(!int.TryParse(sInt,out nHero)) nHero = -1;
		
		if(nHero != -1)
		{
			// Uses the same grouping for head atlases, for example "Atlas/ActorHead2". Nothing
			// changes if the resource or its UIAtlas is absent.
			string fileName = "ActorHead" + (nHero/5).ToString();
			GameObject resObj = Resources.Load("Atlas/"+fileName) as GameObject;
			
			UIAtlas atlas = resObj != null ? resObj.GetComponent<UIAtlas>() : null;
			if(atlas != null)
			{
				actorSprite.atlas = atlas;
				actorSprite.spriteName = name;
			}
		}
	}
}
