/*
 * Shows or hides a panel by switching its GameObject active state.
 */
using UnityEngine;

public class PPanelAnimation : MonoBehaviour {
	
	public PPanelAnimation()
	{
	}
	
	public void Play(bool active)
	{
		gameObject.SetActive(active);
	}
}
