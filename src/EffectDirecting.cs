using UnityEngine;

/// <summary>
/// A trail that points from where it stands at a target and plays its particles.
/// </summary>
public class EffectDirecting : MonoBehaviour
{
	public void PlayEffect(Vector3 target)
	{
		Vector3 dir = target - transform.position;
		dir.z = 0;
		Quaternion rotation = Quaternion.identity;
		rotation.SetFromToRotation(new Vector3(0, 1, 0), dir.normalized);
		transform.rotation = rotation;
		ParticleSystem[] particles = GetComponentsInChildren<ParticleSystem>();
		for (int i = 0; i < particles.Length; i++)
		{
			particles[i].Play();
		}
	}
}
