using UnityEngine;

/// <summary>
/// A pooled effect: ActiveEffect shows it for activeTime seconds, then it hides itself and is free
/// again (isActive false).
/// </summary>
public class EffectActiveByTime : MonoBehaviour
{
	public float activeTime = 1.0f;
	[System.NonSerialized]
	public bool isActive = false;

	private float _time_left;

	public void ActiveEffect()
	{
		isActive = true;
		_time_left = activeTime;
		gameObject.SetActive(true);
		ParticleSystem[] particles = GetComponentsInChildren<ParticleSystem>();
		for (int i = 0; i < particles.Length; i++)
		{
			particles[i].Play();
		}
	}

	void Update()
	{
		if (!isActive)
			return;
		_time_left -= Time.deltaTime;
		if (_time_left <= 0)
		{
			isActive = false;
			gameObject.SetActive(false);
		}
	}
}
