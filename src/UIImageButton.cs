/*
 * Swaps a UISprite's sprite and a UILabel's color as the pointer hovers, presses and releases,
 * driven by NGUI's OnHover and OnPress messages. The Enable property gates both handlers and
 * toggles the BoxCollider that receives input, and disabling shows the disable sprite.
 */
using UnityEngine;

/// <summary>
/// Sample script showing how easy it is to implement a standard button that swaps sprites.
/// </summary>

[ExecuteInEditMode]
[AddComponentMenu("NGUI/UI/Image Button")]
public class UIImageButton : MonoBehaviour
{
	public UISprite target;
	public UILabel label;
	public string normalSprite;
	public string hoverSprite;
	public string pressedSprite;
	public string disableSprite;
	private bool enable;
	public Color normalColor = new Color(0.91f,0.78f,0.63f);
	public Color hoverColor = new Color(0.96f,0.89f,0.83f);
	public Color pressedColor = new Color(0.56f,0.45f,0.38f);
	
	
	public bool Enable {
		get {
			return enable;
		}
		// Re-enabling leaves the disable sprite showing until the next hover or press event.
		set {
			enable = value;
			if (!enable && target != null) {
				target.spriteName = disableSprite;
			}
			GetComponent<BoxCollider> ().enabled = enable;
		}
	}

	void OnEnable ()
    {
        if (target != null)
        {
        	target.spriteName = UICamera.IsHighlighted(gameObject) ? hoverSprite : normalSprite;
		}
	}

	/// <summary>
	/// The enable field stays false until Start runs, so hover and press are ignored before then.
	/// </summary>
	void Start ()
    {
        if (target == null)
        {
			target = GetComponentInChildren<UISprite>();
		}
		Enable = true;

	}
	
	void OnHover (bool isOver)
    {
        if (Enable && target != null) {
			target.spriteName = isOver ? hoverSprite : normalSprite;
			target.MakePixelPerfect();

			if (label != null)
            {
				label.color = isOver ? hoverColor : normalColor;
				label.MarkAsChanged();
			}
		}
	}

	void OnPress (bool pressed)
    {
        if (Enable && target != null)
        {
            // Releasing returns to the normal sprite and color even while the pointer is still
            // over the button.
            target.spriteName = pressed ? pressedSprite : normalSprite;
			target.MakePixelPerfect();
			
			if (label != null) 
			{
				label.color = pressed ? pressedColor : normalColor;
				label.MarkAsChanged();
			}
		}
	}
}
