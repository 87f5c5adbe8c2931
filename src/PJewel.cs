/*
 * Moves one board jewel into the slot held by targetParent and manages how it looks while it sits
 * there. Assigning a new non-null targetParent records the start position, locks selection and
 * restarts the timer. FixedUpdate then glides the jewel either linearly over moveTime or in steps
 * read from movespeedcruve, and on arrival unlocks selection and shows the particle effect for the
 * slot's jewel type. In timed mode, arriving in a top-row hero-skill or stone slot also bursts
 * that slot and fires an attack. Remove resets the jewel and parks it in jewelObjQueue for reuse,
 * while Frozen, UnFrozen and IsFrozen handle a freeze overlay.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PJewel : MonoBehaviour
{
	//初始交换速度
	public float moveTime = 0.8f;
	public Color changecolor;
	/// <summary>
	/// Maps the fraction of the path already covered (0 to 1) to the longest step allowed per fixed
	/// update, and is used only when movebytime is false.
	/// </summary>
	public AnimationCurve movespeedcruve; 
	[NonSerialized]
	public int jewelSkillNum;
	[NonSerialized]
	public GameObject FrozenImage;
	/// <summary>
	/// Chooses between timed linear motion (true) and curve-driven stepping (false); a curve-driven
	/// move sets this to true on arrival, so later moves are timed.
	/// </summary>
	[NonSerialized]
	public bool movebytime;
	//褪色Color
	public Color dimColor = new Color (0.7058824f, 0.7058824f, 0.7058824f);
	
	[NonSerialized]
	public GameObject JewelEffect;
	/// <summary>
	/// Tint component on a child object; Remove and PlayAnimation reset its changecolor to white,
	/// and every use is null-checked because it may be absent.
	/// </summary>
	private tk2dchangeColor jewelspritecolor;
	
	private Herodata herodata;
	
	/// <summary>
	/// Last type passed to SetJewelEffect, kept so that a repeated type doesn't restart the effect.
	/// </summary>
	private JewelType effecttype = JewelType.JT_NONE;
	//道具宝石队列
	[NonSerialized]
	public Queue<GameObject> jewelObjQueue;
	
	private GameObject obj;
	/// <summary>
	/// Seconds since the current timed move began; it is reset to 0 when a new target is set, on
	/// arrival and in Remove.
	/// </summary>
	private float _current_time;
	/// <summary>
	/// Local position the jewel had when the current target was assigned; both motion modes measure
	/// from it.
	/// </summary>
	private Vector3 _source_local_pos;
	//当前播放的动画名
	private string nowanimationname = string.Empty;
	
	public Herodata SkillHeroData
	{
		get{
			return herodata;
		}
		set{
			herodata = value;
		}
	}
	
	//是否为褪色
	private bool _dim_show = false;
	public bool dimShow {
		get{
			return _dim_show;
		}
		set{
			_dim_show = value;
			// The tint is applied to the child named Jewel; without that child only the flag
			// changes.
			Transform jewel = gameObject.transform.FindChild("Jewel");
			if(jewel){
				tk2dSprite jewel_sprite = jewel.gameObject.GetComponent<tk2dSprite>();
				if(_dim_show){
				    jewel_sprite.color = dimColor;
				}else{
					jewel_sprite.color = new Color(1,1,1,1);
				}
			}
		}
	}
	//是否可以被玩家选择
	private bool _can_select = true;
	/// <summary>
	/// Read-only from outside: it turns false when a new target is assigned or Remove runs, and
	/// true again only when the jewel reaches its slot.
	/// </summary>
	public bool canSelect {
		get {
			return _can_select;
		}
	}
	//目标位置(用于交换)
	public PBlockArea targetParentBlock { get; set; }
		
	//改变动画类型
	public void OnChangeType(JewelType type)
	{
	}
	
	//新建动画类型
	public void OnCreate(JewelType type)
	{
	}
	 
	private Animation jewelAnimation;
	//目标位置(用于交换)
	private GameObject _target_parent;
	public GameObject targetParent {
		get {
			return _target_parent;
		}
		set {

			// Null is stored as-is, and selection, timer and start position are left untouched.
			if (value == null) {
				_target_parent = value;
				return;
			}
			
			// Reassigning the same slot is ignored, so a move already under way isn't restarted; a
			// different slot starts a new move from the current position.
			if (_target_parent != value) {
				_target_parent = value;
				targetParentBlock = _target_parent.GetComponent<PBlockArea>();
				_source_local_pos = this.gameObject.transform.localPosition;
				_can_select = false;
				_current_time = 0;
			} 
		}
	}
	
	//设置图片名称
	public string spriteName{
		set{
			// Uses the same child lookup as dimShow; without a Jewel child the sprite name is
			// ignored.
			Transform jewel = gameObject.transform.FindChild("Jewel");
			if(jewel != null){
				tk2dSprite jewel_sprite = jewel.gameObject.GetComponent<tk2dSprite>();
				jewel_sprite.SetSprite(value);
			}
		}
	}
	
	/// <summary>
	/// Replaces any current effect with a fresh copy of the prefab that PGameEffectManager
	/// registers for the type, placed at the jewel's centre with all its particle systems started;
	/// if no prefab is registered, no new effect is created.
	/// </summary>
	public void SetEffect(JewelType jwtype) {
		if (JewelEffect) {
			Destroy(JewelEffect);
		}
		GameObject eftobj = null;
		if(PGameEffectManager.Instance.jeweleffects.TryGetValue(jwtype, out eftobj))
		{
		JewelEffect = Instantiate(eftobj) as GameObject;
		JewelEffect.SetActive(true);
		JewelEffect.transform.parent = transform;
		JewelEffect.transform.localPosition = Vector3.zero;
		
		ParticleSystem[] emitters = JewelEffect.GetComponentsInChildren<ParticleSystem>();
		foreach (ParticleSystem emitter in emitters)
		{
			emitter.Play();
		}
		}
	}

	public void StopEffect()
	{
		Destroy(JewelEffect);
	}
	
	public void Remove()
	{
		// Takes the jewel out of the level's frozen list so that the list doesn't keep a pooled
		// object.
		if (PGameLevel.Instance.frozenJewel.Contains(this))
		{
			PGameLevel.Instance.frozenJewel.Remove(this);
		}
		_current_time = 0;
		dimShow = false;
		// Returns the object to the shared pool, then resets the first child's transform and tint
		// so that a reused jewel starts from a neutral pose.
		jewelObjQueue.Enqueue(gameObject);
		Transform child = gameObject.transform.GetChild(0);
		child.localPosition = Vector3.zero;
		child.localScale = new Vector3(1,1,1);
		child.localRotation = Quaternion.identity;
		// The jewel stays unselectable while pooled; a later target assignment keeps it
		// unselectable until that move completes.
		_can_select = false;
		gameObject.SetActive(false);
		if(jewelspritecolor != null){
			jewelspritecolor.changecolor = Color.white;
		}
	}

	
	void OnDestroy()
	{
		// Also destroys the effect and the freeze overlay that belong to this jewel.
		if (PGameLevel.Instance.frozenJewel.Contains(this))
		{
			PGameLevel.Instance.frozenJewel.Remove(this);
		}
		Destroy(JewelEffect);
		if(FrozenImage)
		{
			Destroy(FrozenImage);
		}
	}
	// Use this for initialization
	void Start () 
	{
		_current_time = 0;
		// Both lookups search child objects, so the animation and the tint may live below this
		// object.
		jewelAnimation = gameObject.GetComponentInChildren<Animation>();
		jewelspritecolor = gameObject.GetComponentInChildren<tk2dchangeColor>();
	}
	
	void FixedUpdate () {
		if(!_target_parent)
		{
			Debug.LogError("_target_parent is null!");
		}
		if (!_can_select)
		{
			if(movebytime)
			{
				// With moveTime 0.8 and a 0.02 s fixed step, t grows by 0.025 per step: it reaches
				// 0.5 after 20 steps and 1 after 40.
				_current_time += Time.fixedDeltaTime;
				float t = _current_time / this.moveTime;
				Vector3 now_pos = Vector3.Lerp(_source_local_pos, _target_parent.transform.localPosition, t);
				transform.localPosition = now_pos;
				// Once t reaches 1 the jewel is unlocked, gets its slot's effect, and the timer is
				// cleared for the next move.
				if (t >= 1)
				{
					_can_select = true;
					SetJewelEffect(targetParentBlock.jewelType);
					_current_time = 0;
					this.transform.localPosition = _target_parent.transform.localPosition;
					// Only a slot whose row index is areaHeightCount - 1 triggers the special
					// items below.
					if(targetParentBlock)
					{
						//最上面一排
						if(targetParentBlock.IndexPos().y == Globals.areaHeightCount-1)
						{
							// A hero-skill item reaching that row bursts, lets the current skill
							// hero attack with power 50, spawns a reward at the first target, and
							// then asks the level for new jewels with the hero-skill flag set.
							if(targetParentBlock.jewelType == JewelType.JT_HEROSKILL)
							{
								//道具宝石
								targetParentBlock.Bomb();
								int heroIndex = PGameLevel.Instance.HeroSkillIndex;
								List<GameObject> targetList = PGameLevel.Instance.CalculateHeroAttack(50,heroIndex);
								PHeroActorBehaviour hactor = PGameLevel.Instance.Heroactors[heroIndex].GetComponent<PHeroActorBehaviour>();
								if(hactor != null)
								{
									hactor.PlayHeroSkillHadoukyuu(50,targetList,targetParentBlock.gameObject);
									//方块飞行到外围图片
									Vector3 startPos = targetList[0].transform.position;
									// The reward starts at the first target's x and y, with z set
									// 110 units below the slot's z.
									startPos.z = (targetParentBlock.transform.position.z - 110.0f);
									PGameListener.Instance.CreateRewordByAction((SkillAction)hactor.HeroData.mainheroinfo.Skill.SkillType,hactor.HeroData.mainheroinfo.Skill.SkillNum,startPos);
								}
								
								PGameLevel.Instance.CalculateCreateNewJewel(true);
							}else if(targetParentBlock.jewelType == JewelType.JT_STONE)
							{
								//石化
								targetParentBlock.Bomb();
								// A stone reaching that row bursts and sends one projectile,
								// parented at this jewel's slot, toward a target picked at random
								// from CalcuateAttack's list.
								List<GameObject> targetList = PGameLevel.Instance.CalcuateAttack(10000);
								
								GameObject stoneAction = null;
								stoneAction = Instantiate(PGameLevel.Instance.stoneadoukyuu) as GameObject;
								int randomIndex = targetList.Count;
								// Random.Range with int bounds excludes the upper bound, so the
								// index stays inside targetList.
								randomIndex = UnityEngine.Random.Range(0, randomIndex);
								PHadoukyuu hadoukyuu = stoneAction.GetComponent<PHadoukyuu>();
								if(targetList[randomIndex] != null)
								{
									stoneAction.transform.parent = this.targetParent.transform;
									stoneAction.transform.localPosition = Vector3.zero;
									PAudioManager.Instance.PlayAudio("ig_sta01");
									hadoukyuu.PlayAdoukyuu(10000, null, targetList[randomIndex], null, null);
								}
								
								PGameLevel.Instance.CalculateCreateNewJewel(false);
							}
						}
					}
				}
			}else
			{
				//根据位置计算移动速度
				float val = (_source_local_pos - transform.localPosition).magnitude/(_source_local_pos - _target_parent.transform.localPosition).magnitude;
				// val is the fraction already travelled: 0 at the start and 1 at the slot. With
				// the start at 0, the slot at 10 and the jewel at 4 it is 0.4, and the curve's
				// value there is the largest step this update may take.
				val = movespeedcruve.Evaluate(val);
				transform.localPosition = Vector3.MoveTowards(transform.localPosition, _target_parent.transform.localPosition, val);
				// Exact equality holds on arrival because MoveTowards lands on the target once the
				// remaining distance fits within one step.
				if(transform.localPosition == _target_parent.transform.localPosition)
				{
					movebytime = true;
					_can_select = true;
					SetJewelEffect(targetParentBlock.jewelType);
				}
			}
		}
	}
	
	public Vector2 ParentIndexPos()
	{
		if (targetParentBlock)
		{
			return targetParentBlock.IndexPos();
		}
		// (-1,-1) means no slot is assigned.
		return new Vector2(-1, -1);
	}
	
	public void PlayAnimation(string name)
	{
		// Clips the component lacks are ignored. When leaving a different clip that is still
		// running, the first child's transform and tint are reset first, since that clip may have
		// left them mid-pose.
		if (jewelAnimation&&jewelAnimation.GetClip(name) != null)
		{
			//切换动画时复位宝石
			if (nowanimationname != string.Empty && nowanimationname != name && jewelAnimation.IsPlaying(nowanimationname))
			{
				Transform child = gameObject.transform.GetChild(0);
				child.localPosition = Vector3.zero;
				child.localScale = new Vector3(1,1,1);
				child.localRotation = Quaternion.identity;
				if(jewelspritecolor != null){
					jewelspritecolor.changecolor = Color.white;
				}
			}
			jewelAnimation.Play(name);
			nowanimationname = name;
		}
	}

	public void Frozen()
	{
		// The overlay is created once and afterwards only shown or hidden, so freezing again
		// reuses it.
		if (!FrozenImage)
		{
			FrozenImage = Instantiate(PGameLevel.Instance.frozenimage) as GameObject;
			FrozenImage.transform.parent = transform;
			FrozenImage.transform.localPosition = new Vector3(0, 0,-30);
		}
		FrozenImage.SetActive(true);
		PAudioManager.Instance.PlayAudio("ig_frz01");
	}
	
	public void UnFrozen()
	{
		if (FrozenImage)
		{
			FrozenImage.SetActive(false);
			PAudioManager.Instance.PlayAudio("ig_frz02");
		}
	}
	
	public bool IsFrozen()
	{
		// Frozen means the overlay exists and is active; UnFrozen hides it rather than destroying
		// it.
		if (FrozenImage != null && FrozenImage.activeSelf)
		{
			return true;
		}
		return false;
	}

	public void SetJewelEffect(JewelType jewelType)
	{
		// A repeated type returns early. The new type is recorded even when the switch below takes
		// no action for it.
		if (effecttype == jewelType) {
			return;
		}
		effecttype = jewelType;
		switch (jewelType)
		{
		// Plain jewel types 1 to 5 carry no effect.
		case JewelType.JT_1:
		case JewelType.JT_2:
		case JewelType.JT_3:
		case JewelType.JT_4:
		case JewelType.JT_5:
			StopEffect ();
			break;
		// These special types show the effect registered for them; any other type leaves the
		// current effect in place.
		case JewelType.JT_RADBOMB:
		case JewelType.JT_BLUEBOMB:
		case JewelType.JT_RAINBOW:
		case JewelType.JT_DOUBLERAINBOW:
		case JewelType.JT_BRUSH:
		case JewelType.JT_SUPERSTAR:
		case JewelType.JT_LUCKYBOMB:
		case JewelType.JT_ADD_GAME_TIME_BOMB:
		case JewelType.JT_ADD_GOLD_BOMB:
		case JewelType.JT_ADD_COMBO_NUM_BOMB:
		case JewelType.JT_ADD_HARM_BOMB:
		case JewelType.JT_BALLISTIC_BOMB:
			SetEffect (jewelType);
			break;
		default:
			break;
		}
	}

	
}
