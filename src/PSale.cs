/*
 * Shows its game object with the given sprite name and label text, or hides it.
 */
using UnityEngine;

public class PSale : MonoBehaviour {
	
	public UISprite _goldSprite;
	public UILabel _goldLabel;
	
	// Use this for initialization
	void Start () 
	{		
	}

	void Update () 
	{
	}
	
	public void ShowSale(string spriteName, string labelContent)
	{
		this.gameObject.SetActive(true);
		
		_goldSprite.spriteName = spriteName;
		_goldLabel.text = labelContent;
	}
	
	public void HideSale()
	{
		this.gameObject.SetActive(false);
	}
}
