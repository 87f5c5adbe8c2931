/*
 * Pulses the alpha of an NGUI sprite or label on the same GameObject up and down between 0 and 1
 * every frame. Which widget it drives is chosen once in Start from type, and the flash flag pauses
 * the pulse.
 */
using UnityEngine;

public class PFlash : MonoBehaviour
{
	private UISprite uiSprite;
	private UILabel uiLabel;
	[HideInInspector]
	public bool flash=true;
	public float flash_time=1f;
	public FLASH_TYPE type=FLASH_TYPE.NONE;
	private bool flash_direction=true;
	private void Start()
	{
		this.flash_direction=true;
		this.flash=true;
		// With NONE, neither reference is set, so Update changes nothing.
		switch (this.type)
		{
		case FLASH_TYPE.SPRITE:
			this.uiSprite=base.gameObject.GetComponent<UISprite>();
			break;
		case FLASH_TYPE.LABEL:
			this.uiLabel=base.gameObject.GetComponent<UILabel>();
			break;
		}
	}
	private void Update()
	{
		if (this.flash)
		{
			if (this.uiSprite != null)
			{
				// Direction flips only when alpha reaches a bound, so between the bounds the fade
				// keeps going the same way.
				if (base.gameObject.GetComponent<UISprite>().alpha >= 1f)
				{
					this.flash_direction=false;
				}
				else
				{
					if (base.gameObject.GetComponent<UISprite>().alpha <= 0f)
					{
						this.flash_direction=true;
					}
				}
				if (this.flash_direction)
				{
					UISprite sprite=base.gameObject.GetComponent<UISprite>();
					// flash_time is a rate per second: at 1 a full fade from 0 to 1 takes about
					// one second, and at 2 about half that.
					sprite.alpha+=Time.deltaTime * this.flash_time;
				}
				else
				{
					UISprite sprite=base.gameObject.GetComponent<UISprite>();
					sprite.alpha-=Time.deltaTime * this.flash_time;
				}
			}
			if (this.uiLabel != null)
			{
				if (base.gameObject.GetComponent<UILabel>().alpha >= 1f)
				{
					this.flash_direction=false;
				}
				else
				{
					if (base.gameObject.GetComponent<UILabel>().alpha <= 0f)
					{
						this.flash_direction=true;
					}
				}
				if (this.flash_direction)
				{
					UILabel label=base.gameObject.GetComponent<UILabel>();
					label.alpha+=Time.deltaTime * this.flash_time;
				}
				else
				{
					UILabel label=base.gameObject.GetComponent<UILabel>();
					label.alpha-=Time.deltaTime * this.flash_time;
				}
			}
		}
	}
}
