using UnityEngine;
/// <summary>
/// based on this helper, you can link to UNITY GameObject's LifeCycle
/// </summary>
public sealed class PAdManagerHelper : MonoBehaviour {
	
	/// <summary>
	/// This survives scene loads so the SDK callbacks keep finding it by name.
	/// </summary>
	void Awake()
	{
		DontDestroyOnLoad(this.gameObject);
	}
	
	// Use this for initialization
	void Start () {
		
	}
}
