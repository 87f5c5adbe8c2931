/*
 * Holds a hero's visuals and its pools of projectile objects, and launches projectiles at
 * monsters. Assigning HeroData loads the sprite, the attack clip and the projectile prefabs,
 * filling one queue per size. PlayHadoukyuu runs a coroutine that fires up to five projectiles and
 * spreads the damage over them. PlayHeroSkillHadoukyuu fires one hero-skill projectile carrying
 * all the damage. Each projectile is taken from its queue or newly instantiated, kept in
 * hadoukyuu_list while in use, and given back through EnQueueHadoukyuu by PHadoukyuu when it
 * finishes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[RequireComponent(typeof(Animation))]
public class PHeroActorBehaviour : MonoBehaviour 
{
	public bool IsUseIcon = false;
	public Shader shader; 
	private GameObject effectattack;
	private Herodata data;
	private static readonly string TextureResourcePath_full = "Texture/Actor/actor_full/";
	private static readonly string TextureResourcePath_head = "Texture/Actor/actor_head/";
	private static readonly string AnimationPath = "Animation/";
	private static readonly string EffectPath = "Prefabs/vfx/";
	/// <summary>
	/// Caps the shots in one volley and sets how many of each size are made ahead when effects
	/// load.
	/// </summary>
	public static readonly int MaxHadoukyuuNum  = 5;
	/// <summary>
	/// Seconds between the shots of one volley.
	/// </summary>
	private static readonly float HadoukyuuPlayInterval = 0.05f;
	public AnimationCurve HadoukyuuCurveY;
	public AnimationCurve HadoukyuuSpeed;
	private GameObject hadoukyuularge;
	private GameObject hadoukyuunormal;
	private GameObject hadoukyuusmall;
	private GameObject hadoukyuuheroskill;
	/// <summary>
	/// Projectiles in use; PHadoukyuu removes itself from this list when it is recycled.
	/// </summary>
	public List<GameObject> hadoukyuu_list = new List<GameObject>() ;
	/// <summary>
	/// One pool per projectile size, keyed by PHadoukyuu.HadouKyuuSize on return.
	/// </summary>
	private Queue<GameObject> smallhadoukyuu_queue = new Queue<GameObject>();
	private Queue<GameObject> normalhadoukyuu_queue = new Queue<GameObject>();
	private Queue<GameObject> largehadoukyuu_queue = new Queue<GameObject>();
	private Queue<GameObject> herohadoukyuu_queue = new Queue<GameObject>();
	
	private tk2dSpriteCollectionData collectiondata;
	/// <summary>
	/// Applied to the hero sprite after it is built, whether full body or head.
	/// </summary>
	private Vector3 heroLocalScale = new Vector3(0.6f, 0.6f, 1);
	
	public Herodata HeroData{
		// All three loaders read data, so it is stored first; each assignment runs LoadEffect
		// again and adds more pooled objects.
		set{
			data = value;
			LoadSprite();
			LoadAnimation();
			LoadEffect();
		}
		get{
			return data;
		}
	}
	
	/// <summary>
	/// Return path for finished projectiles; a size matched by no case is not queued at all.
	/// </summary>
	public void EnQueueHadoukyuu(HadoukyuuSize size, GameObject hadoukyuuobj) {
		switch(size) {
		case HadoukyuuSize.Hadoukyuu_Small:
			smallhadoukyuu_queue.Enqueue(hadoukyuuobj);
			break;
		case HadoukyuuSize.Hadoukyuu_Normal:
			normalhadoukyuu_queue.Enqueue(hadoukyuuobj);
			break;
		case HadoukyuuSize.Hadoukyuu_Large:
			largehadoukyuu_queue.Enqueue(hadoukyuuobj);
			break;
		case HadoukyuuSize.Hadoukyuu_Hero:
			herohadoukyuu_queue.Enqueue(hadoukyuuobj);
			break;
		}
	}
	
	// Use this for initialization
	void Awake () {
		
	}
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnDestroy() {
	}
	
	public void LoadAnimation() {
		Animation animation = gameObject.GetComponent<Animation>();
		// The clip is registered under its own resource name so it can be played by that name; a
		// missing resource is skipped.
		AnimationClip clip = Resources.Load(AnimationPath + data.localheroinfo.AnimationAttackName) as AnimationClip;
		if (clip) {
			animation.AddClip(clip, data.localheroinfo.AnimationAttackName);	
		}
	}
	
	public void LoadSprite() {
		// IsUseIcon selects the head image folder instead of the full-body one; an empty image
		// name leaves the sprite untouched.
		if (!IsUseIcon) {
			string file_path = data.localheroinfo.FullBodyImg;
			if (file_path == string.Empty) {
				return;
			}
			
			tk2dSpriteFromTexture spritefromtexture = gameObject.GetComponent<tk2dSpriteFromTexture>();
			
	
			//set texture directly
			if (spritefromtexture) {
				spritefromtexture.texture = Resources.Load(TextureResourcePath_full + file_path) as Texture;
				// The sprite is rebuilt with the shader field only when the texture loaded.
				if (spritefromtexture.texture) {
					spritefromtexture.Create(spritefromtexture.spriteCollectionSize,
												spritefromtexture.texture,
												spritefromtexture.anchor,
												shader);
				}
			}
			spritefromtexture.transform.localScale = heroLocalScale;
		}else {
			string file_path = data.localheroinfo.HeadImg;
			if (file_path == string.Empty) {
				return ;
			}
			
			tk2dSpriteFromTexture spritefromtexture = gameObject.GetComponent<tk2dSpriteFromTexture>();

			//set texture directly
			if (spritefromtexture) {
				spritefromtexture.texture = Resources.Load(TextureResourcePath_head + file_path) as Texture;
				
				if (spritefromtexture.texture) {
					spritefromtexture.Create(spritefromtexture.spriteCollectionSize,
												spritefromtexture.texture,
												spritefromtexture.anchor,
												shader);
				}
			}
			spritefromtexture.transform.localScale = heroLocalScale;
		}
	}
	
	public void LoadEffect() {
		hadoukyuusmall = Resources.Load("Prefabs/" + data.localheroinfo.HadoukyuuName + "_1") as GameObject;
		hadoukyuunormal = Resources.Load("Prefabs/" + data.localheroinfo.HadoukyuuName + "_2") as GameObject;
		hadoukyuularge = Resources.Load("Prefabs/" + data.localheroinfo.HadoukyuuName + "_3") as GameObject;
		hadoukyuuheroskill = Resources.Load("Prefabs/fx_heroskill_adoukyuu") as GameObject;
		
		// Five of each size are made ahead, plus one hero-skill projectile; more are instantiated
		// on demand when a queue runs dry.
		for (int i = 0; i < MaxHadoukyuuNum ; ++ i) {
			smallhadoukyuu_queue.Enqueue(Instantiate(hadoukyuusmall) as GameObject);
			normalhadoukyuu_queue.Enqueue(Instantiate(hadoukyuunormal) as GameObject);
			largehadoukyuu_queue.Enqueue(Instantiate(hadoukyuularge) as GameObject);
		}
		herohadoukyuu_queue.Enqueue(Instantiate(hadoukyuuheroskill) as GameObject);
	}
	
	public void CreateAttackAction() {
		
		
	}
	
	IEnumerator StartPlayHadouyuu(int energynum, List<GameObject> target_list) {
		
		// Example: Power 3 and 7 energy give 5 shots and 21 damage, with avgdamage 21 / 5 = 4; the
		// first four shots deal 4 each and the last takes the remaining 5.
		int timesofattack = energynum > MaxHadoukyuuNum ? MaxHadoukyuuNum : energynum;
		
		int totaldamage =  data.mainheroinfo.Power * energynum;
		int avgdamage = totaldamage / timesofattack;
		while(timesofattack > 0) {	
			
			if (timesofattack == 1) {
				avgdamage = totaldamage;
			}
			
			GameObject hadoukyuuobj = null;
			
			// Size depends only on energy, so every shot of a volley shares it: 4 energy gives
			// small, 7 normal, 12 or more large.
			int size = energynum / PHadoukyuu.LvScope + 1;
			if (size > PHadoukyuu.MaxLv) {
				size = PHadoukyuu.MaxLv;	
			}
			
			HadoukyuuSize hadoukyuusize = HadoukyuuSize.Hadoukyuu_Small ;
			switch(size) {
			case 1:
				//alternative dequeue
				if (smallhadoukyuu_queue.Count > 0) {
					hadoukyuuobj = smallhadoukyuu_queue.Dequeue();
				}else {
					hadoukyuuobj = Instantiate(hadoukyuusmall) as GameObject;
				}
				hadoukyuusize = HadoukyuuSize.Hadoukyuu_Small;
				break;
			case 2:
				//alternative dequeue
				if (normalhadoukyuu_queue.Count> 0) {
					hadoukyuuobj = normalhadoukyuu_queue.Dequeue();
				}else {
					hadoukyuuobj = Instantiate(hadoukyuunormal) as GameObject;
				}
			
				hadoukyuusize = HadoukyuuSize.Hadoukyuu_Normal;
				break;
			case 3:
				//alternative dequeue
				if (largehadoukyuu_queue.Count > 0) {
					hadoukyuuobj = largehadoukyuu_queue.Dequeue();
				}else {
					hadoukyuuobj = Instantiate(hadoukyuularge) as GameObject;
				}
				 
				hadoukyuusize = HadoukyuuSize.Hadoukyuu_Large;
				break;
			}
			
			hadoukyuu_list.Add(hadoukyuuobj);
			
			// Each shot starts at the hero's origin with z at -10, as a child of the hero.
			hadoukyuuobj.transform.parent = gameObject.transform;
			hadoukyuuobj.transform.localPosition =  new Vector3(0, 0, -10);
			hadoukyuuobj.SetActive(true);
			
			int index = target_list.Count;
			// The target is drawn at random per shot, so several shots can land on one monster.
			index = Random.Range(0, index);
			
			//bullet to hit the monster
			PHadoukyuu hadoukyuu = hadoukyuuobj.GetComponent<PHadoukyuu>();
			hadoukyuu.HadouKyuuSize = hadoukyuusize;
			if (target_list[index] != null) {
				Vector3 pos = hadoukyuu.transform.position;
				// Each shot starts higher by the number of shots still to fire (5, 4 and down to
				// 1), and PlayAdoukyuu takes this raised point as its start.
				pos.y = hadoukyuu.transform.position.y + timesofattack;
				hadoukyuu.transform.position = pos;
				hadoukyuu.PlayAdoukyuu(avgdamage, gameObject, target_list[index], HadoukyuuCurveY, HadoukyuuSpeed);
			}else {
				Debug.LogError("erro!");
			}

			// Subtracting each shot keeps the sum over all shots equal to the total.
			totaldamage -= avgdamage;
			timesofattack --;
			yield return new WaitForSeconds(HadoukyuuPlayInterval);
		}
	}
	
	public void PlayIdle() {
		animation.Play("monsteridle");
	}
	
	public void PlayHadoukyuu(int energynum, List<GameObject> target_list){
		
		StartCoroutine(StartPlayHadouyuu(energynum, target_list));
		
	}
	public void PlayHeroSkillHadoukyuu(int energynum, List<GameObject> target_list, GameObject fromobj){
		
		GameObject hadoukyuuobj = null;
		
		if (herohadoukyuu_queue.Count > 0) {
			hadoukyuuobj = herohadoukyuu_queue.Dequeue();
		}else {
			hadoukyuuobj = Instantiate(hadoukyuuheroskill) as GameObject;	
		}
		hadoukyuuobj.SetActive(true);
		hadoukyuu_list.Add(hadoukyuuobj);
		
		// All damage goes into one projectile, computed from this hero's Power.
		int totaldamage =  data.mainheroinfo.Power * energynum;
		
		int index = target_list.Count;
		index = Random.Range(0, index);
		PHadoukyuu hadoukyuu = hadoukyuuobj.GetComponent<PHadoukyuu>();
		hadoukyuu.HadouKyuuSize = HadoukyuuSize.Hadoukyuu_Hero;
		
		tk2dSprite spritehead = hadoukyuuobj.GetComponent<tk2dSprite>();
		
		int heroindex = PGameLevel.Instance.HeroSkillIndex;
		
		// The sprite shows the hero at PGameLevel's HeroSkillIndex when that index is within
		// Heroactors; otherwise it is left unchanged.
		if (heroindex < PGameLevel.Instance.Heroactors.Length) {
			GameObject herogameobj = PGameLevel.Instance.Heroactors[heroindex];
			PHeroActorBehaviour actorbehaviour = herogameobj.GetComponent<PHeroActorBehaviour>();
			spritehead.SetSprite(actorbehaviour.HeroData.mainheroinfo.ResouceName);
		}

		if (target_list[index] != null) {
			// Starts at fromobj's origin, while the owner passed on, and so the pool it returns
			// to, is still this hero.
			hadoukyuuobj.transform.parent = fromobj.transform;
			hadoukyuuobj.transform.localPosition =  Vector3.zero;
			hadoukyuu.PlayAdoukyuu(totaldamage, gameObject, target_list[index], HadoukyuuCurveY, HadoukyuuSpeed);
			PAudioManager.Instance.PlayAudio("ig_hs01");
		}
		
	}
}
