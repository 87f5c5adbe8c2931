/*
 * Runs one monster's behaviour on the board. Assigning MosterActorData sets its current HP and
 * loads its sprite and its attack and hit clips. During play, Update waits for each full second,
 * may first preset the monster at Monsterwaitpoint[0] to recolour a cell next to the best
 * available move, and then calls CheckSkill. CheckSkill either reuses a preset target or rolls a
 * weighted skill, then starts the attack clip. AttackTarget settles the target and applies the
 * skill through RealAttackTarget, and canattack gates the checks: GetWay, Drop and Enter set it to
 * 0.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(Animation))]
public class PMonsterActorBehaviour : MonoBehaviour 
{
    public GameObject monsterattack_by;
	public Shader shader;
	private PBlockArea attacktarget;
	/// <summary>
	/// Skill that the next RealAttackTarget applies; CheckSkill or InterfereCheckSkill sets it.
	/// </summary>
	private MonsterSkillAction current_action;	
	/// <summary>
	/// One-shot colour override for a recolour attack; JT_NONE means a random different colour is
	/// picked. It is cleared once used.
	/// </summary>
	private JewelType targettype;
	
	private static readonly string EffectPath = "Prefabs/vfx/";
	private static readonly string AnimationPath = "Animation/";

	private GameObject effectattack;

	/// <summary>
	/// Fetched in LoadAnimation, so it stays null until MosterActorData has been assigned.
	/// </summary>
	private Animation animplayer;

	private GameObject effecthitprefab;
	
	//monster data
	private Monsterdata data;
	
	//当前血量，忽略data中的初始化血量
	private int hp;
	
	/// <summary>
	/// Seconds accumulated toward the next skill check, compared against CheckSkillTime.
	/// </summary>
	private float checkskilltime;

	private bool bloaded;
	private tk2dSpriteCollectionData collectiondata;
	private List<GameObject> effecthit_list = new List<GameObject>();

	public int HP
	{
		get
		{ 
			return hp;
		}
	}
	
	/// <summary>
	/// Assigning data resets hp to the data's Blood value and reloads the sprite and animations, so
	/// it has to happen before any attack or hit call.
	/// </summary>
	public Monsterdata MosterActorData
	{
		get
		{
			return data;
		}
		set
		{
			data = value;
			//初始化
			hp = data.mostermaininfo.Blood;
			//加载
			LoadSprite();
			LoadAnimation();
		}
	}
	
	//用于小怪减少体力的时候包含血条
	[NonSerialized]
	public GameObject hpmanagerobj;
	//复杂度高，用标记减少复杂度
	private bool _is_init_hp_mg = false;
	/// <summary>
	/// Cached PHpManager from hpmanagerobj; _is_init_hp_mg prevents repeated lookups once the
	/// object has been seen.
	/// </summary>
	private PHpManager _hp_mg;
	EffectDirecting l_render;
	/// <summary>
	/// Zero blocks CheckSkill; any other value allows it.
	/// </summary>
	private int canattack;
	private static readonly float CheckSkillTime = 1.0f;

	
	/// <summary>
	/// 减少自己身上的hp
	/// </summary>
	/// <param name="reducehp">准备减少的hp </param>
	public int ReduceHP(int reducehp)
	{
		// Returns the damage beyond what was left, computed before hp changes. With hp 30,
		// reducehp 50 returns 20 and leaves hp 0, while reducehp 10 returns -20 and leaves hp 20,
		// so a negative result means the monster survived.
		int left_over_damage = reducehp-hp;
		hp -= reducehp;
		if(hp < 0)
		{
			hp = 0;
		}
		return left_over_damage;
	}
	
	public void NotifyHplistReduce(int reducehp)
	{
		// While hpmanagerobj is null the lookup is retried on each call; once it is found the
		// component is cached, even if it turns out to be missing.
		if((!_is_init_hp_mg) && (hpmanagerobj != null))
		{
			_hp_mg = hpmanagerobj.GetComponent<PHpManager>();
			_is_init_hp_mg = true;
		}
		if(_hp_mg != null)
		{
			_hp_mg.ReduceHp(reducehp);
		}
	}
	
	// Use this for initialization
	void Awake()
	{
		// The trail effect is optional; without that child l_render stays null.
		Transform bycontrol = gameObject.transform.FindChild("basic_attack_trail");
		if(bycontrol)
		{
			l_render = bycontrol.GetComponentInChildren<EffectDirecting>();
		}
	}
	
	void Start()
	{
		
	}

	void OnDestroy()
	{
		hpmanagerobj = null;
	}
	
	// Update is called once per frame
	void Update()
	{
	    // No checks run outside play, and checkskilltime doesn't advance then either.
	    if (!PGameLevel.Instance.IsGame())
	    {
	        return;
	    }
		//checkskill
		checkskilltime += Time.deltaTime;
		
		if (checkskilltime > CheckSkillTime)
		{
			//如果存在高得分组合或者存在能消除的道具，扰乱操作
			List<PBlockArea> highestabarea = PGameLevel.Instance.ErgodicGetOptionalJewelList(2);
			// Interference runs only when exactly two candidate areas come back and no prop groups
			// are pending.
			if (highestabarea.Count == 2&&PGameLevel.Instance.propAreaGroups.Count == 0)
			{
				// Candidates are the neighbours of the first area, skipping the second area's
				// cell. Selectable normal jewels go to one list, selectable prop jewels to
				// another, and anything else is ignored.
				List<Vector2> l_items = highestabarea[0].listRimIndex;
				List<Vector2> list_props = new List<Vector2>();
				List<Vector2> list_normals = new List<Vector2>();
				foreach (var item in l_items)
				{
					if(highestabarea[1].IndexPos() == item) continue;

					PBlockArea p_bak = PGameLevel.Instance.GetBlockAreaByIndex((int)item.x, (int)item.y);
					if (p_bak != null)
					{
						if (p_bak.IsNormalJewel() && p_bak.CanSelete)
						{
							list_normals.Add(item);
						}
						else if (p_bak.IsPropJewel() && p_bak.CanSelete)
						{
							list_props.Add(item);
						}else
						{
							continue;
						}
					}
				}
				
				// Normal jewels are preferred; props are used only if no normal neighbour
				// qualifies.
				List<Vector2> list = null;
				if (list_normals.Count > 0)
				{
					list = list_normals;
				}
				else if (list_props.Count > 0)
				{
					list = list_props;
				}
				
				if (list != null)
				{
					int rdm = UnityEngine.Random.Range(0, list.Count);
					PBlockArea p = PGameLevel.Instance.GetBlockAreaByIndex((int)list[rdm].x, (int)list[rdm].y);
					// The preset goes to the monster at Monsterwaitpoint[0], which need not be
					// this one, and uses the first area's type as the recolour.
					PMonsterActorBehaviour monster = PGameLevel.Instance.Monsterwaitpoint[0].GetComponentInChildren<PMonsterActorBehaviour>();
					if (monster != null)
					{
						monster.InterfereCheckSkill(p, MonsterSkillAction.MONSTERACT_CHANGECOLOR, highestabarea[0].jewelType);
					}
				}
			}

			// The skill check runs on every interval whether or not interference happened, and
			// then the timer restarts.
			CheckSkill();
			checkskilltime = 0;
		}
		
	}

	private bool isneedfindagain = true;
	
	/// <summary>
	/// Presets the target, skill and recolour type; clearing isneedfindagain makes the next
	/// CheckSkill and AttackTarget use this target instead of searching for one.
	/// </summary>
	public void InterfereCheckSkill(PBlockArea target, MonsterSkillAction action, JewelType type)
	{
		attacktarget = target;
		current_action = action;
		targettype = type;
		isneedfindagain = false;
	}
	


	//check skill
	private void CheckSkill()
	{
		if (0 == canattack)
		{
			return;
		}

		// A preset target skips the roll and goes straight to the attack clip.
		if (!isneedfindagain) {
			animplayer.CrossFade("monsterattack");
			return;
		}

		float weight = 0;
		// Weighted pick by cumulative sum: with weights 0.2, 0.5 and 0.3 and a roll of 0.6, the
		// sum goes 0.2, then 0.7, so skill 1 wins. If the weights add up to less than the roll, no
		// skill is chosen this interval.
		float random = UnityEngine.Random.Range(0f, 1f);
		for (int i = 0; i<(int)MosterActorData.mostermaininfo.MonsterSkillCount; i++)
		{
			weight += MosterActorData.mostermaininfo.MonsterSkillList[i];

			if (weight >= random)
			{
				attacktarget = FindTarget((MonsterSkillAction)i);
	
				// A chosen skill with no target ends the check without attacking.
				if (attacktarget != null)
				{
					isneedfindagain = true;
					current_action = (MonsterSkillAction)i;
					animplayer.CrossFade("monsterattack");
				}
				break;
			}
		}	
	}
	
	/// <summary>
	/// Recolour, normal freeze and stone pick a random normal cell, with stone passing a different
	/// argument; prop freeze and prop elimination pick a random prop cell; any other action yields
	/// null.
	/// </summary>
	public PBlockArea FindTarget(MonsterSkillAction action)
	{
		PBlockArea temptarget = null;
		switch(action)
		{
		case MonsterSkillAction.MONSTERACT_CHANGECOLOR:
			temptarget = PGameLevel.Instance.RandomGetNormalBlockArea(0);
			break;
		case MonsterSkillAction.MONSTERACT_FROZENNORMAL:
			temptarget = PGameLevel.Instance.RandomGetNormalBlockArea(0);
			break;
		case MonsterSkillAction.MONSTERACT_STONE:
			temptarget = PGameLevel.Instance.RandomGetNormalBlockArea(3);
			break;
		case MonsterSkillAction.MONSTERACT_FROZENPROP:
			temptarget = PGameLevel.Instance.RandomGetPropBlockArea();
			break;
		case MonsterSkillAction.MONSTERACT_ELIMINATEPROP:
			temptarget = PGameLevel.Instance.RandomGetPropBlockArea();
			break;
		default:
			temptarget = null;
			break;
		}
		
		return temptarget;
	}
	
	public void AttackTarget()
	{
		// Without a preset target, the search runs again at attack time on the current board. The
		// flag is then re-armed for the next round.
		if (isneedfindagain) {
			attacktarget = FindTarget (current_action);
		}
		isneedfindagain = true;
		RealAttackTarget (attacktarget);

	}
	
	public void RealAttackTarget(PBlockArea target)
	{
	
		// Nothing happens if there is no target or the target is in the player's current chosen
		// group, and attacktarget is cleared at the end in every case. This path needs l_render,
		// which Awake sets.
		if (attacktarget != null && !PGameLevel.Instance.chooseAreaGroups.Contains(target))
		{		
			l_render.PlayEffect(attacktarget.gameObject.transform.position);
			
			CreateAttackAction();
			
			switch(current_action)
			{
			case MonsterSkillAction.MONSTERACT_CHANGECOLOR:
				JewelType jewtype = attacktarget.jewelType;
				
				// A preset recolour type is used once and cleared. Otherwise types from 1 to
				// maxJewelNum are drawn until one differs from the current type; the +1 is there
				// because int Random.Range excludes its upper bound. With maxJewelNum 5 and
				// current JT_3 the result is 1, 2, 4 or 5.
				if(targettype != JewelType.JT_NONE)
				{
					jewtype = targettype;
					targettype = JewelType.JT_NONE;
				}else
				{
					while(jewtype == attacktarget.jewelType)
					{
						jewtype = (JewelType)UnityEngine.Random.Range(1, PGameLevel.Instance.maxJewelNum+1);
					}
				}
				
				
				attacktarget.ChangeType(jewtype, true);
				break;
			case MonsterSkillAction.MONSTERACT_FROZENNORMAL:
				PGameLevel.Instance.FrozenJewel(attacktarget);
				break;
			case MonsterSkillAction.MONSTERACT_STONE:
				PAudioManager.Instance.PlayAudio("ig_sap01");
				attacktarget.ChangeType(JewelType.JT_STONE, true);
				break;
			case MonsterSkillAction.MONSTERACT_FROZENPROP:
				PGameLevel.Instance.FrozenJewel(attacktarget);
				break;
			// Prop elimination bursts the cell and asks the level to refill without the hero-skill
			// flag.
			case MonsterSkillAction.MONSTERACT_ELIMINATEPROP:
				attacktarget.Bomb();
				PGameLevel.Instance.CalculateCreateNewJewel(false);
				break;
			default:
				attacktarget = null;
				break;
			}
			
		}
		
		attacktarget = null;
	}
	
	public void LoadAnimation()
	{
		animplayer = gameObject.GetComponent<Animation>();

		// Attack and hit clips load from Resources under Animation/ and are registered under the
		// names in the data, which ByHit also uses; missing files are skipped.
		AnimationClip tempclip = Resources.Load(AnimationPath + data.mosterlocalinfo.AnimationAttackName) as AnimationClip;
		
		if(tempclip)
		{
			animplayer.AddClip(tempclip, data.mosterlocalinfo.AnimationAttackName);
		}
	
		
		tempclip = Resources.Load(AnimationPath + data.mosterlocalinfo.AnimationHitName) as AnimationClip;
		
		if(tempclip)
		{
			animplayer.AddClip(tempclip, data.mosterlocalinfo.AnimationHitName);
		}

		// monsterdrop and monsterenter must already be on the component; layer 2 lets them
		// override lower-layer clips.
		animplayer["monsterdrop"].layer = 2;
		animplayer["monsterenter"].layer = 2;
	}
	
	public void LoadSprite()
	{
		string str = data.mosterlocalinfo.FullBodyImg;
		// An empty image name skips both the texture and the boss scaling.
		if(str == string.Empty)
          return;
		
		tk2dSpriteFromTexture tktexture = gameObject.GetComponent<tk2dSpriteFromTexture>();

		if(tktexture)
		{			
			Texture tex = null;
			// Textures come from the level's monstersprites cache by name; a miss leaves the
			// sprite unchanged.
			if (PGameLevel.Instance.monstersprites.TryGetValue(str, out tex))
			{
				tktexture.Create(tktexture.spriteCollectionSize, tex, tktexture.anchor, shader);
			}

		}

		// IsBoss values 0, 1 and 2 scale to 0.5, 0.7 and 1.0; other values keep the current scale.
		switch(data.mostermaininfo.IsBoss)
		{
		case 0:
			tktexture.transform.localScale = new Vector3(0.5f, 0.5f, 1.0f);
			break;
		case 1:
			tktexture.transform.localScale = new Vector3(0.7f, 0.7f, 1.0f);
			break;
		case 2:
			tktexture.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			break;
		}
		
	}
	
	public void LoadEffect()
	{
	}
	
	public void CreateAttackAction()
	{
		// Reuses the single monsterattack_by object: it is reparented under the current
		// attacktarget, which must be set, and its particles are replayed on each attack.
		monsterattack_by.transform.parent = attacktarget.gameObject.transform;
		monsterattack_by.transform.localPosition = new Vector3(0, 0, -10);
		
		ParticleSystem[] emitters = monsterattack_by.GetComponentsInChildren<ParticleSystem>();
		for (int i = 0; i < emitters.Length; i++)
		{
			emitters[i].Play();
		}
		PAudioManager.Instance.PlayAudio("ig_mat01");
	}

	public void ByHit()
	{
		// The hit clip starts only when nothing is playing, idle is playing, or a hit is already
		// playing (which restarts it), so attack, enter and drop clips aren't cut off.
		if (!animplayer.isPlaying||animplayer.IsPlaying(data.mosterlocalinfo.AnimationHitName)||animplayer.IsPlaying("monsteridle"))
		{
			animplayer.Stop();
			animplayer.Play(data.mosterlocalinfo.AnimationHitName);
		}
	}
	
	public void GetWay()
	{
		// Bosses shake the board on leaving; attacks are switched off and monstergetaway1 plays.
		if(MosterActorData.mostermaininfo.IsBoss >= 1)
		{
			PGameLevel.Instance.AllJewelsShake();
		}
		CanAttack(0);
		animplayer.Stop();
		int random = 1;
		animplayer.Play("monstergetaway"+random.ToString());
		
	}
	
	public void Drop()
	{
		CanAttack(0);
		animplayer.Play("monsterdrop");
	}
	
	public void Enter()
	{
	    CanAttack(0);
	    animplayer.Play("monsterenter");
	}
	
	public void PlayIdle()
	{
		animplayer.Play("monsteridle");
	}
	
	public void CanAttack(int canattack)
	{
		this.canattack = canattack;
	}
	
	public enum MonsterLv
	{
		Low,
		Medium,
		High
	}
}
