using UnityEngine;

/// <summary>
/// The "hurry up" warning shown for the last seconds of a game.
/// </summary>
public class HurryUp : MonoBehaviour
{
	public void Show()
	{
		gameObject.SetActive(true);
		if (animation != null)
		{
			animation.Play();
		}
	}

	public void Stop()
	{
		if (animation != null)
		{
			animation.Stop();
		}
		gameObject.SetActive(false);
	}
}
