/*
 * Caches this object's UITexture on first use and, if one exists, asks PSocialFB for the given
 * id's picture, assigning the returned texture when the callback runs.
 */
using System.Collections.Generic;
using UnityEngine;

public class PAutoGetPlayerIcon : MonoBehaviour
{
	private UITexture texture;
	public void SetIconByID(string _id)
	{
		if (texture == null)
		{
			texture = gameObject.GetComponent<UITexture>();
		}
		if (texture != null)
		{
			PSocialFB.Instance.RequestPicture(delegate (Dictionary<string, object> results){
				texture.mainTexture= results["picture"] as Texture;
			}, _id);
		}
	}
}
