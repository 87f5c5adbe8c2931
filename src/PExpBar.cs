/*
 * Drives two UISliders from two floats. The properties only store values, and Update copies them
 * to the sliders every frame, so a change appears on the next frame.
 */
using UnityEngine;

public class PExpBar : MonoBehaviour
{
	public GameObject fowardBar;
	public GameObject backBar;
	public GameObject fowardBarBackGround;
	private float _fowardValue;
	private float _backValue;
	
	public float fowardValue
	{
		get
		{
			return _fowardValue;
		}
		set
		{
			_fowardValue = value;
		}
	}
	
	public float backValue
	{
		get
		{
			return _backValue;
		}
		set
		{
			_backValue = value;
		}
	}
	
	void Start () {
	}
	
	void Update () {
		fowardBar.GetComponent<UISlider>().sliderValue = _fowardValue;
		backBar.GetComponent<UISlider>().sliderValue = _backValue;
	}
}
