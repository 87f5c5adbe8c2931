/*
 * Flies an object through a list of GameObjects in order and then reports completion. TellTargets
 * places it at the start point and activates it, and each FixedUpdate calls CalculatePos. After
 * the last target it invokes the handler once and deactivates itself.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PMultipleMoveObject : PMoveObject {
	
	public float posZ;
	
	[NonSerialized]
	public List<GameObject> listObject;
	
	private int listIndex;
	
	public event RewareEventHandler callBackFun;
	
	// Use this for initialization
	void Start () {
		if (listObject == null)
		{
			callBackFun = null;
		}
		
		_current_time = 0;
		
		_is_can_move = false; //默认不移动
		
		listIndex = 0;
		
	}
	void FixedUpdate () {
		//开始移动
		CalculatePos();
	}
	
	//目标队列, 星星开始输出坐标, 回调函数
	public void TellTargets(List<GameObject> objs, Vector3 pos, RewareEventHandler handler)
	{
		listIndex = 0;
		
		listObject = objs;
		
		transform.position = new Vector3(pos.x, pos.y, transform.position.z);
		
		_source_local_pos = transform.position;
		
		callBackFun = handler;
		
		active = true;
	}
	
	//计算坐标
	public override void CalculatePos()
	{
		
		// An empty list matches neither branch, so the object stays active and no callback fires.
		if (listIndex < listObject.Count)
		{
			_current_time += Time.fixedDeltaTime;
			
			//根据时间进行匀速运动
			float t = _current_time / this.moveTime;
			// Each leg moves linearly in world x and y from the previous stop to the current
			// target over moveTime, keeping the object's own z; three targets with moveTime 1.5
			// take about 4.5 s.
			Vector3 now_pos = Vector3.Lerp(_source_local_pos, listObject[listIndex].transform.position, t);

			transform.position = new Vector3(now_pos.x, now_pos.y, transform.position.z);
			
			if (t >= 1)
			{
				_source_local_pos = new Vector3(listObject[listIndex].transform.position.x, listObject[listIndex].transform.position.y, transform.position.z);
				_current_time = 0;
				listIndex++;
			}
		}else if (listIndex == listObject.Count && listObject.Count > 0)
		{		
			if (callBackFun != null)
			{
				StartEvent(callBackFun);
			}
			active = false;
			listIndex = 0;
		}
	}
	

}
