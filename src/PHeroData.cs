using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// Holds hero data at run time; not serialised, so it is not saved with the scene.
/// </summary>
public class PHeroData : MonoBehaviour 
{
	[System.NonSerialized]
	public List<Herodata> herodata_list = new List<Herodata>();
	
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
