using UnityEngine;

/// <summary>
/// The rainbow trail: flies from where it is placed to the target over playTime on an arc
/// arcHeight high, its texture scrolling waveTime per second and fading out, tinted by the jewel
/// colour. It hides itself at the end and is free again (isActive false).
/// </summary>
public class EffectUVOffsetByAlpha : MonoBehaviour
{
	// Tints of the normal jewels JT_1..JT_5.
	public Color[] jewelColors = { new Color(1f, 0.2f, 0.2f), new Color(1f, 0.9f, 0.2f), new Color(0.3f, 1f, 0.3f),
		new Color(0.3f, 0.5f, 1f), new Color(0.8f, 0.3f, 1f) };
	[System.NonSerialized]
	public bool isActive = false;

	private Vector3 _begin_pos;
	private Vector3 _target_pos;
	private float _play_time;
	private float _wave_time;
	private float _arc_height;
	private float _current_time;
	private Renderer _renderer;

	public void PlayEffect(Vector3 target, float playTime, float waveTime, float arcHeight, JewelType type)
	{
		_begin_pos = transform.position;
		_target_pos = target;
		_play_time = playTime;
		_wave_time = waveTime;
		_arc_height = arcHeight;
		_current_time = 0;
		isActive = true;
		gameObject.SetActive(true);
		_renderer = GetComponentInChildren<Renderer>();
		int index = (int)type - 1;
		if (_renderer != null && index >= 0 && index < jewelColors.Length)
		{
			_renderer.material.color = jewelColors[index];
		}
	}

	void Update()
	{
		if (!isActive)
			return;
		_current_time += Time.deltaTime;
		float rate = _play_time > 0 ? Mathf.Clamp01(_current_time / _play_time) : 1f;
		Vector3 pos = Vector3.Lerp(_begin_pos, _target_pos, rate);
		pos.y += Mathf.Sin(rate * Mathf.PI) * _arc_height;
		transform.position = pos;
		if (_renderer != null)
		{
			_renderer.material.mainTextureOffset = new Vector2(-_current_time * _wave_time, 0);
			Color c = _renderer.material.color;
			c.a = 1f - rate;
			_renderer.material.color = c;
		}
		if (rate >= 1f)
		{
			isActive = false;
			gameObject.SetActive(false);
		}
	}
}
