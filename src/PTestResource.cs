/*
 * Starts two remote image downloads through PResourceManager in Start, one after the other, and
 * sets each UITexture only inside its own callback, so both logs from Start can appear before
 * either texture is set.
 */
using UnityEngine;

public class PTestResource : MonoBehaviour 
{
	public UITexture texture;
	public UITexture texture2;
	// Use this for initialization
	void Start () 
	{
        Debug.Log("start");
        StartLoadResource();
        startLoadResource2();
        Debug.Log("start2");
	}
	
	private void startLoadResource2()
	{
		PResourceManager.Instance.TextureByUrl ("http://images.example/avatar/180/0.jpg",
            delegate(Texture resource) {
			texture2.mainTexture = resource;
		});
	}
	
	private void StartLoadResource()
	{	
		PResourceManager.Instance.TextureByUrl ("http://images.example/photo/middle.jpg", 
            delegate(Texture resource) {
			texture.mainTexture = resource;
		});
	}
	
	// Update is called once per frame
	void Update ()
	{	
	}
}
