using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Exposes the monster list held by PResourceManager at Awake.
/// </summary>
public class PMosterData : MonoBehaviour {
	public List<Monsterdata> monsterdata_list = new List<Monsterdata>();
	void Awake()
	{
        monsterdata_list = PResourceManager.Instance._monsterList;
	}
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
