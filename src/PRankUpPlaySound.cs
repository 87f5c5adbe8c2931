/*
 * Plays the "lb_w" clip through PAudioManager when PlaySound is called.
 */
using UnityEngine;

public class PRankUpPlaySound : MonoBehaviour 
{
	
	private void PlaySound()
	{
		PAudioManager.EasyPlay("lb_w");
	}
}
