/*
 * Spins a UISprite's game object about the z axis as a wheel driven by a status machine.
 * StartPlate enters Run. After _constantTime seconds of real time, JudgeConstantOver switches to
 * PreStop. FixedUpdate then snaps the rotation to TargetDegree and enters Stop, where speed falls
 * linearly to zero, and the Over status fires the stop callback. A sound callback fires at
 * intervals that widen while the wheel slows.
 */
using UnityEngine;

[RequireComponent(typeof(UISprite))]
public class PPlate : MonoBehaviour
{
	public float _initSpeed = 2000f;    //初始速度
	private GameObject _spriteObject;   //对象

	private int _stoppedDegree = 1;     //要停止的位置角度
	private float _currentSpeed;        //当前速度
	private float _startTime;           //启动时时间
	private float _duringTime;          //运行时间
	
	private float _nextPlaySoundAccelerate;	//下次播放声音的间隔加速度
	private float _nextPlaySoundTime;		//下次播放的声音时间
	
	public float _constantTime = 5f;            //匀速滚动时长
	public float _slowDownTime = 5f;            //停止滚动时长
	private float _accelerateSpeed = 0.1f;      //速度衰减速度
	public float _playSoundInterval = 0.4f;     //播放声音的间隔
	public float _playSoundAccelerate = 0.1f;   //播放滚动声的间隔加速度因子

	private PPlate.DelegatePlate _delegatePlate;    //停止时回调
	private PPlate.DelegatePlaySound _delegatePlaySound;    //播放时回调

	public delegate void DelegatePlate(PPlate plate);//声明一个回调委托
	public delegate void DelegatePlaySound();//声明一个回调委托
	
	public PPlate.EPlateRoateDirection _roateDirection = PPlate.EPlateRoateDirection.EPRD_ClockWise; //旋转方向

	public enum EPlateRoateDirection
	{
		EPRD_ClockWise = 0, //顺时针
		EPRD_AntiClockWise = 1 //逆时针
	}

	private PPlate.EPlateStatus _plateStatus;	//内部状态
	public enum EPlateStatus
	{
		EPS_None = 0, //空闲
		EPS_Run = 1, //运行
		EPS_PreStop = 2, //预停止
		EPS_Stop = 3, //停止
		EPS_Pause = 4, //暂停
		EPS_Over = 5, //完成
	}

	public int StoppedDegree {
		get{ return _stoppedDegree;}
		set{ 
			_stoppedDegree = value;
			Log.Info("PPlate StoppedDegree ..{0}", _stoppedDegree);
		}
	}
	private int SlowDownTime {
		get{ return (int)_slowDownTime;}
	}
	//获得目标的有效角度
	public int TargetDegree {
		get{
			// The distance covered while slowing evenly from _initSpeed to zero is speed times
			// time over two. For example, 2000 * 5 * 0.5 = 5000, and 5000 % 360 = 320, so a stop
			// angle of 1 gives 321; the modulo applies before the addition.
			int offset = (int)(_initSpeed * SlowDownTime * 0.5f);//由于是离散值运算，所以这里被处理为整数，有误差
			offset = _stoppedDegree + offset % 360;
			
			if (_roateDirection == PPlate.EPlateRoateDirection.EPRD_AntiClockWise) {
				// Mirrors the offset about the stop angle for the other direction: 2 * 1 - 321 =
				// -319, which normalizes to 41.
				offset = 2 * _stoppedDegree - offset;
			}
			
			return NormalDegree(offset);
		}
	}	
	private PPlate.EPlateStatus Status {
		get{ return _plateStatus;}
		set{ 
			// Setting the current status again is ignored, so a repeated StartPlate does not reset
			// the timers and Over cannot fire its callback twice.
			if(_plateStatus == value)
			{
				return;
			}
			
			_plateStatus = value;
			
			switch(value)
			{
				case PPlate.EPlateStatus.EPS_Run:
					_currentSpeed = _initSpeed;
					_startTime = Time.realtimeSinceStartup;
					_nextPlaySoundTime = Time.realtimeSinceStartup;
					_nextPlaySoundAccelerate = 0f;
				break;
				
				case PPlate.EPlateStatus.EPS_Stop:
					_currentSpeed = _initSpeed;
				break;
				
				case PPlate.EPlateStatus.EPS_Over:
					if(null != _delegatePlate)
					{
						_delegatePlate(this);
					}
				break;
				
				default:
				break;
			}
		}
	}
	private bool NeedUpdate {
		get{ 
			if(this._plateStatus == PPlate.EPlateStatus.EPS_Run
			   || this._plateStatus == PPlate.EPlateStatus.EPS_Stop
			   || this._plateStatus == PPlate.EPlateStatus.EPS_PreStop)
			{
				return true;
			}
			
			return false;
		}
	}
	
	private void Awake()
	{
		_spriteObject = GetComponent<UISprite> ().gameObject;
		
		// The deceleration is chosen so that speed reaches zero after SlowDownTime seconds, for
		// example 2000 / 5 = 400. SlowDownTime truncates to a whole number, so 5.7 counts as 5.
		_accelerateSpeed = _initSpeed / SlowDownTime;
	}

	// Use this for initialization
	void Start () 
	{
		//设置初始角度为随机角度
		_spriteObject.transform.Rotate(0f, 0f, (float)Random.Range(0, 360));
	}

	private int NormalDegree(int degree)
	{
		// The C# % operator keeps the sign of the dividend, so adding 360 before a second modulo
		// maps negatives into 0..359: -319 gives 41.
		return (degree % 360 + 360) % 360;
	}

	private float RotateDegree()
	{
		float rotateDegree = 0f;
		switch(_plateStatus)
		{
			case PPlate.EPlateStatus.EPS_Run:
			case PPlate.EPlateStatus.EPS_PreStop:
				// Inside FixedUpdate, Time.deltaTime is the fixed timestep.
				rotateDegree = this._initSpeed * Time.deltaTime;
			break;
			
			case PPlate.EPlateStatus.EPS_Stop:
				this._duringTime += Time.deltaTime;
				float speed = this._currentSpeed - this._accelerateSpeed * Time.deltaTime;
				if(speed < 0)
				{
					speed = 0;
				}
				
				// Averaging the old and new speed gives the exact distance for this step under
				// linear slowing, which matches the speed-times-time-over-two total that
				// TargetDegree assumes.
				rotateDegree = (this._currentSpeed + speed) * Time.deltaTime * 0.5f;
				
				this._currentSpeed = speed;
			break;
			
			default:
				
			break;
		}
		
		if(PPlate.EPlateRoateDirection.EPRD_ClockWise == _roateDirection)
		{
			// Clockwise turns use a negative z angle, which is why TargetDegree mirrors only the
			// anticlockwise case.
			rotateDegree *= -1f;
		}
		
		return rotateDegree;
	}
	
	//判断是否匀速转动时间到达，进入停止阶段
	private void JudgeConstantOver()
	{
		if(PPlate.EPlateStatus.EPS_Run == Status
		         && Time.realtimeSinceStartup - _startTime > _constantTime)
		{
			Status = PPlate.EPlateStatus.EPS_PreStop;
		}
	}
	
	private void PlaySound()
	{
		if(Time.realtimeSinceStartup >= _nextPlaySoundTime)
		{
			if(null != _delegatePlaySound)
			{
				_delegatePlaySound();
			}

			this._nextPlaySoundTime = Time.realtimeSinceStartup + this._playSoundInterval;
			
			if(PPlate.EPlateStatus.EPS_Stop == Status || PPlate.EPlateStatus.EPS_PreStop == Status)
			{
				// The extra gap accumulates during slowing. With the defaults, gaps run 0.5, 0.6,
				// 0.7 seconds and so on.
				this._nextPlaySoundAccelerate += this._playSoundAccelerate;
				this._nextPlaySoundTime += this._nextPlaySoundAccelerate;
			}
		}
	}
	
	void FixedUpdate () {
		this.JudgeConstantOver();
		if (NeedUpdate) {
			this.PlaySound();
			
			float rotateDegree = this.RotateDegree();
			
			this._spriteObject.transform.Rotate(0f, 0f, rotateDegree);
			
			// The speed clamp makes it reach exactly zero, so this equality test ends the spin.
			if(PPlate.EPlateStatus.EPS_Stop == Status && this._currentSpeed == 0)
			{
				Status = PPlate.EPlateStatus.EPS_Over;
			}
			
			// PreStop lasts one step. It keeps the x and y angles, sets z to TargetDegree, and
			// then enters Stop, which resets the speed to _initSpeed.
			if(PPlate.EPlateStatus.EPS_PreStop == Status)
			{
				//在停止之前进行微调到正确角度
				Quaternion quaternion = this._spriteObject.transform.rotation;
				Vector3 vec = quaternion.eulerAngles;
				vec.z = TargetDegree;	
				this._spriteObject.transform.rotation = Quaternion.Euler(vec);
				
				Status = PPlate.EPlateStatus.EPS_Stop;
			}
			
		}
	}
	
	public void StartPlate(DelegatePlate delegatePlate, DelegatePlaySound delegatePlaySound = null)
	{
		this._delegatePlate = delegatePlate;
		this._delegatePlaySound = delegatePlaySound;
		Status = PPlate.EPlateStatus.EPS_Run;
	}

	public void PausePlate()
	{
		// NeedUpdate excludes Pause, so rotation and sound stop. StartPlate re-enters Run with
		// fresh timers.
		Status = PPlate.EPlateStatus.EPS_Pause;
	}
}
