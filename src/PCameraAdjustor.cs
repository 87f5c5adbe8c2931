using UnityEngine;

/// <summary>
/// Created once by PGameManager and kept across scenes; the scenes' cameras are set for the design
/// screen, so there is nothing more to adjust here.
/// </summary>
public class PCameraAdjustor : MonoBehaviour
{
	void Awake()
	{
		GameObject.DontDestroyOnLoad(gameObject);
	}
}
