/*
 * Fades a UISprite's alpha in or out over _totalTime seconds using a small state machine advanced
 * each frame by Update. Show starts a fade, and when a fade-in completes the handler given to
 * SetShowFinishEvent fires before the state returns to stop.
 */
using UnityEngine;

public class PBackground : MonoBehaviour {

	enum EState
	{
		kStop,
		kShowing,
		kHidening,
		kEnd
	};
	
	public UISprite		_background;

	private float _currentTime = 0f;
	private float _totalTime = 0.25f;

	private event System.EventHandler eventShow;
	
	private EState 		_state = EState.kStop;
	
	/// <summary>
	/// Rejects zero, negative and tiny values with an error log and keeps the old time, so the
	/// division in Update never divides by zero.
	/// </summary>
	public float TotalTime{
		set{
			if(value <= float.Epsilon)
			{
				Debug.LogError("TotalTime must bigger 0");
				return;
			}
			this._totalTime = value;
		}
	}
	
	/// <summary>
	/// Assigning the current state again is ignored, so repeated Show calls don't restart a fade;
	/// stopping snaps alpha to the end value of the fade being left.
	/// </summary>
	private EState State{
		set{
			if(this._state == value)
			{
				return;
			}
			switch(value)
			{
			case EState.kStop:
				_currentTime = 0f;
				if(_state == EState.kShowing)
				{
					_background.alpha = 1f;
				}
				if(_state == EState.kHidening)
				{
					_background.alpha = 0f;
				}
				break;
			case EState.kShowing:
				_currentTime = 0f;
				_background.alpha = 0f;
				break;
			case EState.kHidening:
				_currentTime = 0f;
				_background.alpha = 1f;
				break;
			}
			this._state = value;
		}
	}
	
	void Awake(){
		this._state = EState.kStop;
		UIRoot root = NGUITools.FindInParents<UIRoot>(gameObject);
		float width = 3000f;
		float height = 3000f;
		this._background.transform.localScale = new Vector3(width, height, 1f);
		this._background.type = UISprite.Type.Simple;
	}
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(this._state == EState.kStop)
		{
			return;
		}
		// Completion is seen one frame after time passes the total: with 0.25 s and 0.1 s frames,
		// alpha goes 0, 0.4, 0.8, then stop snaps it to 1.
		if(this._currentTime >= this._totalTime)
		{
			if(this._state == EState.kShowing && eventShow != null)
			{
				eventShow(this, null);
			}
 			State = EState.kStop;
		}else{
			float alpha = this._currentTime / this._totalTime;
			alpha = Mathf.Min(alpha, 1f);
			if(this._state == EState.kHidening)
			{
				alpha = 1f - alpha;
			}
			this._background.alpha = alpha;
			this._currentTime += Time.deltaTime;
		}
	}
	
	public void Show(bool isShow)
	{
		if(isShow)
		{
			State = EState.kShowing;
		}else{
			State = EState.kHidening;
		}
	}
	
	public void SetShowFinishEvent(System.EventHandler cur_event)
	{
		eventShow = cur_event;
	}
}
