/*
 * Tracks a monster's hit points on a progress bar that stays hidden until the first hit. Setting
 * HP fills both current and maximum and resets the bar. ReduceHp lowers hp and adds score, and at
 * zero returns the bar to PGameLevel's pool.
 */
using UnityEngine;

public class PHpManager : MonoBehaviour 
{
	private int hp;
	private int maxhp;
	private tk2dUIProgressBar _hp_bar;
	private float _hp_bar_update_delta;

	public PHpManager()
	{
	}
	
	void OnDestroy() {
		
	}
	
	void Awake()
	{
		_hp_bar = gameObject.GetComponent<tk2dUIProgressBar>();
		_hp_bar_update_delta = 0.04f;
		_hp_bar.Value = 1.0f;
		gameObject.SetActive(false);
	}
	
	public int HP
	{	
		get 
		{
			return hp;	
		}
		
		set
		{
			hp = value;
			maxhp = value;
			_hp_bar = gameObject.GetComponent<tk2dUIProgressBar>();
			_hp_bar.Value = 1.0f;
			_hp_bar_update_delta = 0.04f;
		}
	}
	
	
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
	public void ReduceHp(int rhp){
		
		//monster should be hit, prevent multi hit
		if (hp <= 0) return;
		
		PGameListener.Instance.AddScore(rhp*0.1f);
		
		hp -= rhp;
		hp = Mathf.Max(0, hp);
		
		gameObject.SetActive(true);
		
		// Bar refresh is throttled: each call subtracts the frame time, and the bar updates only
		// after 0.04 seconds build up, e.g. 30 off 100 shows 0.7.
		if ((_hp_bar_update_delta -= Time.deltaTime)< 0)
		{
			_hp_bar = gameObject.GetComponent<tk2dUIProgressBar>();
			float rate = (float)hp / (float)maxhp;
			_hp_bar.Value = rate;
			_hp_bar_update_delta = 0.04f;
		}
		
		if (hp <= 0 ) {
			hp = 0;
			PGameLevel.Instance.CheckMonsterWalkOff();
			if (gameObject.activeSelf) {
				PGameLevel.Instance.hpbarqueue.Enqueue(gameObject);
				gameObject.SetActive(false);
			}
		}
	}
}
