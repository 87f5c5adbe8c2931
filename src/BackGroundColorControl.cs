using UnityEngine;

/// <summary>
/// Fades the widget it sits on in (Show(true)) or out (Show(false)) over fadeTime seconds.
/// </summary>
public class BackGroundColorControl : MonoBehaviour
{
	public float fadeTime = 0.5f;
	public float showAlpha = 1.0f;

	private UIWidget _widget;
	private float _target_alpha = 0f;

	void Awake()
	{
		_widget = GetComponent<UIWidget>();
	}

	public void Show(bool active)
	{
		_target_alpha = active ? showAlpha : 0f;
	}

	void Update()
	{
		if (_widget == null)
			return;
		float step = fadeTime > 0 ? Time.deltaTime / fadeTime : 1f;
		float alpha = _widget.alpha;
		_widget.alpha = alpha < _target_alpha ? Mathf.Min(alpha + step, _target_alpha) : Mathf.Max(alpha - step, _target_alpha);
	}
}
