using UnityEngine;

/// <summary>
/// Holds a colour that animations can drive and pushes it to the sprite beside it every frame.
/// </summary>
public class tk2dchangeColor : MonoBehaviour
{
	public Color changecolor = Color.white;

	private tk2dBaseSprite _sprite;

	void Awake()
	{
		_sprite = GetComponent<tk2dBaseSprite>();
	}

	void LateUpdate()
	{
		if (_sprite != null)
		{
			_sprite.color = changecolor;
		}
	}
}
