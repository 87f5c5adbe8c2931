/*
 * Fills five UITexture slots at start with actor images loaded synchronously from Resources by
 * fixed paths; each element must be assigned, and a missing or non-Texture2D asset leaves that
 * slot's texture null.
 */
using UnityEngine;

public class UITexturePanelTest : MonoBehaviour {
	public UITexture[] textures = new UITexture[5];
	// Use this for initialization
	void Start () 
	{
		textures[0].mainTexture = Resources.Load("Texture/Actor/actor_full/00703") as Texture2D;
		textures[1].mainTexture = Resources.Load("Texture/Actor/actor_full/00702") as Texture2D;
		textures[2].mainTexture = Resources.Load("Texture/Actor/actor_full/00701") as Texture2D;
		textures[3].mainTexture = Resources.Load("Texture/Actor/actor_full/00903") as Texture2D;
		textures[4].mainTexture = Resources.Load("Texture/Actor/actor_full/00902") as Texture2D;
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
}
