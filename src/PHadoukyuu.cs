/*
 * Drives one pooled projectile from launch to recycling. A hero calls PlayAdoukyuu, which records
 * damage, owner and target and fixes a start point and a randomised end point. FixedUpdate then
 * moves it along that line each physics step, bending it sideways with curveY and turning it to
 * face its heading. Once the remaining distance falls within one step, it plays the hit effect,
 * damages the target, shows a damage number and sets isdone. Update then waits two seconds and
 * hands the object back to the owner's pool chosen by HadouKyuuSize.
 */
using UnityEngine;

[RequireComponent(typeof(tk2dSpriteAnimator))] 
public class PHadoukyuu : MonoBehaviour 
{
	/// <summary>
	/// Base speed, multiplied each step by curveSpeed's value, or by 3 when no curve is set, so
	/// without a curve the shot moves 60 units per second.
	/// </summary>
	private static readonly float SPEED = 20.0f;
	private GameObject effecthadoukyuu_hit;
	private GameObject effecthadoukyuu_fly;
	/// <summary>
	/// Energy per size step and the largest size; PHeroActorBehaviour turns energy into a size with
	/// these, for example 7 energy gives 7 / 5 + 1 = 2.
	/// </summary>
	public static readonly int LvScope = 5;
	public static readonly int MaxLv = 3;
	
	private int damage;
	private GameObject targetobj;
	private GameObject fromobj;
	private AnimationCurve curveY;
	private AnimationCurve curveSpeed;
	private Vector3 beginpos;
	private Vector3 endpos;
	private bool isdone = false;
	private float donetime = 0.0f;
	/// <summary>
	/// Point on the straight line from beginpos to endpos, before the sideways curve offset; the
	/// shown position is derived from it each step.
	/// </summary>
	private Vector3 vctCpyPos;
	
	/// <summary>
	/// Static, so one hit count is shared by every projectile and drives the every-fifth-hit sound
	/// rule.
	/// </summary>
	private static int playHit = 0;
	/// <summary>
	/// Set by the launcher before PlayAdoukyuu and read only when recycling, to pick the pool the
	/// object goes back to.
	/// </summary>
	private HadoukyuuSize hadoukyuuSize ;
	public string audio_hit_uri;
	public string audio_shot_uri;
	public HadoukyuuSize HadouKyuuSize
	{
		get
		{
			return hadoukyuuSize;
		}
		set
		{
			hadoukyuuSize = value;
		}
	}
	
	// Use this for initialization
	void Awake () {
		// Hit effect starts hidden and fly effect shown; either child may be absent, so later code
		// checks both for null.
		Transform effecthadoukyuu_hit_tf = this.transform.FindChild("HitEffect");	
		
		if (effecthadoukyuu_hit_tf) {
			effecthadoukyuu_hit = effecthadoukyuu_hit_tf.gameObject;
			effecthadoukyuu_hit.SetActive(false);
		}
		
		Transform effecthadoukyuu_fly_tf = this.transform.FindChild("FlyEffect");
		if (effecthadoukyuu_fly_tf) {
			effecthadoukyuu_fly = effecthadoukyuu_fly_tf.gameObject;
			effecthadoukyuu_fly.SetActive(true);
		}
	}
	
	// Use this for initialization
	void Start () {
		
	}
	void OnDestroy() {
	}
	
	// Update is called once per frame
	public void Update () 
	{
		if (isdone) {
			float delta = Time.deltaTime;
			donetime += delta;
			// The two-second wait after impact lets the hit particles play before they are stopped
			// and the object is pooled again.
			if (donetime > 2.0f) {
				if (fromobj != null) {
					PHeroActorBehaviour ha = fromobj.GetComponent<PHeroActorBehaviour>();
					if (ha != null) {
						ha.hadoukyuu_list.Remove(this.gameObject);
						ha.EnQueueHadoukyuu(hadoukyuuSize, gameObject);
					}
					
					if (effecthadoukyuu_hit != null) {
						ParticleSystem[] particlesystem = effecthadoukyuu_hit.GetComponentsInChildren<ParticleSystem>();
						foreach (ParticleSystem ps in particlesystem) {
							ps.Stop();	
						}			
						effecthadoukyuu_hit.SetActive(false);
					}
				}
				// Deactivation and reset run even without an owner, so the object stays idle until
				// the next PlayAdoukyuu.
				gameObject.SetActive(false);
				donetime = 0.0f;
				isdone = false;
			}
		}
	}
	
	public void FixedUpdate() 
	{
		float delta = Time.deltaTime;
		
		if (!isdone) {
			Vector3 vctTargetDir = endpos - vctCpyPos;
			// Both lengths are squared, and the progress fed to the curves is a ratio of squares:
			// halfway along the line gives 0.25, not 0.5.
			float leftlen = vctTargetDir.sqrMagnitude;
			float totallen = (endpos - beginpos).sqrMagnitude;
			vctTargetDir.Normalize();
			
			float speedEvalute = 3.0f;
			if (curveSpeed != null) {
				speedEvalute = curveSpeed.Evaluate((vctCpyPos - beginpos).sqrMagnitude / totallen);	
			}
			float len =  delta * (SPEED * speedEvalute);
			// Arrival is taken when the remaining measure is below this step's length; the shot
			// then stops its animation, hides its mesh and swaps the fly effect for the hit
			// effect.
			if (leftlen < len) {
				//done hit the target
				tk2dSpriteAnimator spriteanimator = gameObject.GetComponent<tk2dSpriteAnimator>();
				if (spriteanimator != null) {
					spriteanimator.Stop();
				}
				MeshRenderer mr = gameObject.GetComponent<MeshRenderer>();
				if (mr != null) {
					mr.enabled = false;
				}				
				if (effecthadoukyuu_hit != null) {
					ParticleSystem[] particlesystem = effecthadoukyuu_hit.GetComponentsInChildren<ParticleSystem>();
					foreach (ParticleSystem ps in particlesystem) {
						ps.Play();	
					}
					effecthadoukyuu_hit.SetActive(true);
				}
				
				if (effecthadoukyuu_fly  != null) {
					effecthadoukyuu_fly.SetActive(false);
				}
				
				if (targetobj != null) {
					PMonsterActorBehaviour monsteractorbehaviour = targetobj.GetComponent<PMonsterActorBehaviour>();
					monsteractorbehaviour.NotifyHplistReduce(damage);
					monsteractorbehaviour.ByHit();
					
					GameObject hptext;
					//alternative dequeue
					if (PGameLevel.Instance.hptext_queue.Count > 0) {
						hptext = PGameLevel.Instance.hptext_queue.Dequeue();
					}else {
						hptext = Instantiate(PGameLevel.Instance.hptextobj) as GameObject;
					}
					
					Vector3 movetextpos = transform.position;
					hptext.SetActive(true);
					
					PReduceHPTextManage prhpmanage = hptext.GetComponent<PReduceHPTextManage>();
					prhpmanage.Start();
					
					hptext.transform.position = movetextpos;
					tk2dTextMesh tkm = hptext.GetComponent<tk2dTextMesh>();
					tkm.text = damage.ToString();
					
					// The hit sound plays when it is not already queued, or on every fifth hit
					// overall (counts 0, 5, 10 and so on) even when it is.
					if (!PAudioManager.AudioInQueue(audio_hit_uri) || playHit % 5 == 0) {
						PAudioManager.EasyPlay(audio_hit_uri);
					}
					playHit ++;
				}
				isdone = true;
				
			}else {
				Vector3 lastpos = gameObject.transform.position;
				vctCpyPos += vctTargetDir * len;
				float y = 0.0f;
				if (curveY != null) {	
					y = curveY.Evaluate((vctCpyPos - beginpos).sqrMagnitude / totallen);
				}
				Vector3 setpos = vctCpyPos;
				// Perpendicular to travel in the XY plane: heading along +x gives +y, so a
				// positive curveY value lifts the shot to the left of its heading.
				Vector3 vctCrossZ = Vector3.Cross(vctTargetDir, new Vector3(0, 0, -1));
				vctCrossZ.Normalize();
				setpos += vctCrossZ * y;
				
				gameObject.transform.position = setpos;
				
				// Heading is taken from the difference of the positions themselves.
				Vector3 vctDiff = gameObject.transform.position - lastpos;
				vctDiff.z = 0.0f;
				vctDiff.Normalize();
				
				// Facing comes from this step's real movement: moving straight down, acos gives 90
				// degrees and the cross product's z is positive, so the sprite turns 90 degrees
				// about -z.
				float angle = (float)System.Math.Acos(Vector3.Dot(vctDiff, new Vector3(1,0,0)));
				Vector3 vctNeedAngle = Vector3.Cross(vctDiff, new Vector3(1,0,0));
				
				if (vctNeedAngle.z > 0) {
					angle = angle / 3.14159f * 180.0f;
				}else {
					angle= -angle / 3.14159f * 180.0f;
				}
				// Rotation is reset first, so the angle is absolute rather than added to last
				// step's.
				gameObject.transform.rotation = new Quaternion();
				gameObject.transform.RotateAround(gameObject.transform.position, new Vector3(0, 0, -1), angle);
			}
		}
	}
	
	//called by hero
	public void PlayAdoukyuu(int damage, GameObject from, GameObject target, AnimationCurve curveY, AnimationCurve curveSpeed) {
		
		this.damage = damage;
		fromobj = from;
		
		//serious error!
		if (target == null || target.transform.parent == null) {
			gameObject.SetActive(false);
			return;
		}
		
		tk2dSpriteAnimation tspriteanimation = gameObject.GetComponent<tk2dSpriteAnimation>();
		if (tspriteanimation != null) {	
			tk2dSpriteAnimator spriteanimator = gameObject.GetComponent<tk2dSpriteAnimator>();
			if (spriteanimator != null) {
				tk2dSpriteAnimationClip clip = tspriteanimation.GetClipByName("fire");
				if (clip != null) {
					spriteanimator.Play(clip);		
				}
			}
		}
		
		vctCpyPos = transform.position;
		beginpos = transform.position;
		endpos = target.transform.position;
		tk2dSprite spriteToHit = target.GetComponent<tk2dSprite>();
		Bounds bounds = spriteToHit.GetBounds();
		// Aims inside the target sprite: y rises by a quarter to three quarters of the
		// half-height, and x shifts by up to half the half-width either way.
		endpos.y = target.transform.position.y + UnityEngine.Random.Range(bounds.extents.y / 4, bounds.extents.y - bounds.extents.y / 4);
		endpos.x += UnityEngine.Random.Range(-bounds.extents.x / 2, bounds.extents.x / 2);
		targetobj = target;
		this.curveY = curveY;
		this.curveSpeed = curveSpeed;
		
		if (effecthadoukyuu_fly  != null) {
			effecthadoukyuu_fly.SetActive(true);
		}
		
		// Clearing isdone starts flight on the next FixedUpdate; the mesh hidden at the last
		// impact is shown again.
		isdone = false;
		
		MeshRenderer mr = gameObject.GetComponent<MeshRenderer>();
		if (mr != null) {
			mr.enabled = true;
		}
	}
}
