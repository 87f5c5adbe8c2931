using UnityEngine;

/// <summary>
/// Base of the game's own buttons; NGUI sends OnPress and OnHover to it, subclasses change the look.
/// </summary>
public class PDEUIButton : MonoBehaviour
{
	public virtual void OnEnable ()
	{
	}

	public virtual void Start ()
	{
	}

	public virtual void OnPress (bool isPressed)
	{
	}

	public virtual void OnHover (bool isOver)
	{
	}
}
