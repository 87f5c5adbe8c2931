/*
 * Base for objects that travel toward a target over moveTime. It holds the timer, start position
 * and target shared with subclasses, restarts the timer whenever a different non-null target is
 * assigned, mirrors active onto the GameObject, and invokes handlers with itself as sender.
 */
using UnityEngine;

public class PMoveObject : MonoBehaviour {
	
	protected bool _is_can_move = false;
	public bool isCanMove{
		get{
			return _is_can_move;
		}
		set{
			_is_can_move = value;
		}
	}

	protected float _current_time = 0;
	
	public float moveTime = 1.5f;
	
	protected Vector3 _source_local_pos;

	protected GameObject _target_point;
	public GameObject targetPoint {
		get {
			return _target_point;
		}
		set {
			
			if (value == null) {
				_target_point = value;
				return;
			}
			
			if (_target_point != value) {
				_target_point = value;
				_current_time = 0;
			} 
		}
	}
	
	
	protected bool _active;
	public bool active
	{
		get {
			return _active;
		}
		set {
			_active = value;	
			gameObject.SetActive(_active);
		}
 

	}
	
	public virtual void CalculatePos()
	{
		
	}

	protected void StartEvent(RewareEventHandler e)
	{
		if (e != null)
		{
			e(this, null);
		}
	}
}
