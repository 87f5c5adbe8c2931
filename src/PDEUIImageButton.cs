/*
 * Restyles a button's sprite and label color as it is hovered, pressed or disabled, on top of the
 * base button's handlers. The Enable setter applies the disabled or normal look and switches the
 * BoxCollider. The press and hover handlers only restyle while enabled and a sprite is set, so a
 * disabled button keeps its disabled look.
 */
using UnityEngine;

public class PDEUIImageButton : PDEUIButton 
{
	public UISprite  sprite_target ;
	public UILabel label ;
	public Color normalColor = new Color(0.91f,0.78f,0.63f) ;
	public Color hoverColor = new Color(0.96f,0.89f,0.83f) ;
	public Color pressedColor = new Color(0.56f,0.45f,0.38f) ;
	public string normalSprite ;
	public string hoverSprite ;
	public string pressedSprite ;
	public string disableSprite ;

	public Color disableColor = new Color(1f,1f,1f) ;

	private bool enable = true ;
	public bool Enable { 
		get
		{
			return enable ;
		}
		set
		{
			enable = value ;

			if(!enable)
			{
				sprite_target.spriteName = disableSprite ;
				if(label!=null)
				{
					label.color = disableColor ;
				}
			}
			else
			{
				sprite_target.spriteName = normalSprite ;
				if(label!=null)
				{
					label.color = normalColor ;
				}
			}
			sprite_target.MarkAsChanged() ;
			// With the collider off, the button no longer receives hover or press events until it
			// is enabled again.
			GetComponent<BoxCollider>().enabled = enable ;

		}
	}

	public override void OnEnable ()
	{
		base.OnEnable ();
		if(Enable && sprite_target != null)
		{
			// If the pointer is already over the button when it becomes active, it shows the hover
			// sprite.
			sprite_target.spriteName =  UICamera.IsHighlighted(gameObject)? hoverSprite:normalSprite ;
		}
	}


	public override void Start ()
	{
		base.Start ();
		
		if(sprite_target==null)
		{
			// If no sprite is assigned, it uses the first UISprite on this object or its children.
			sprite_target = GetComponentInChildren<UISprite>();
		}
	}


	public override void OnPress (bool isPressed)
	{
		base.OnPress (isPressed);

		if(Enable && sprite_target !=null)
		{
			// On release the sprite goes back to normalSprite, even if the pointer is still over
			// the button.
			sprite_target.spriteName = isPressed ? pressedSprite:normalSprite ;
			sprite_target.MakePixelPerfect() ;

			if(label!=null)
			{
				label.color = isPressed? pressedColor:normalColor ;	
				label.MarkAsChanged();
			}
		}
	}

	public override void OnHover (bool isOver)
	{
		base.OnHover (isOver);

		if(Enable && sprite_target !=null)
		{
			sprite_target.spriteName = isOver ? hoverSprite:normalSprite ;
			sprite_target.MakePixelPerfect() ;
			if(label!=null)
			{
				label.color = isOver? hoverColor:normalColor ;	
				label.MarkAsChanged();
			}
		}
	}
}
