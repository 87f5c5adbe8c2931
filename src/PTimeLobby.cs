using UnityEngine;

/// <summary>
/// This is an empty component.
/// </summary>
public class PTimeLobby : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	
	}
	
	// Update is called once per frame
	void Update () {
		
		
	}
}
