using UnityEngine;

/// <summary>
/// The combo counter; the caller writes the number into the text mesh before Show.
/// </summary>
public class ComboNum : MonoBehaviour
{
	public void Show(bool isFirstVisibleCount)
	{
		if (isFirstVisibleCount)
		{
			gameObject.SetActive(true);
		}
		// Every new count replays the bump.
		if (animation != null)
		{
			animation.Stop();
			animation.Play();
		}
	}

	public void Stop()
	{
		gameObject.SetActive(false);
	}
}
