/*
 * Plays the level-up reward screen. OpenPanel reads gold and level from the container's current
 * panel data, starts two animations, schedules particle bursts with Invoke by method name, and
 * reports the level-up action. ButtonOk goes back when a nextPanelData key exists and otherwise
 * opens the lobby. ButtonShow posts a feed and reports the result through PPanelInfo.
 */
using System.Collections.Generic;
using UnityEngine;

public class PPanelLevelUp : PPanelBase
{
	public PNumber _numberGold;
    public PNumber _numberDiamond;
    public PNumber _numberStrength;
    public PNumber _numberLevel;
	public UIImageButton _buttonOK;

	public UIImageButton _buttonShow;
	
	public Animation _animationReward;
	public Animation _animationRole;
	public ParticleSystem _particleLiHua;
	public ParticleSystem _particleRing;
	public ParticleSystem _particleGold;
	
	/// <summary>
	/// Delays in seconds before each particle system plays.
	/// </summary>
	public float _delyLiHuaTime;
	public float _delyRingTime;
	public float _delyGoldtime;
	
	public UISprite levelup;
	
	private void Start()
	{
	}
	
	private void Update()
	{
	
	}
	
	public override void OpenPanel ()
	{
		base.OpenPanel();
		
		InitData();
			
		PGameManager.ShareGameAction(PConfig.EGameActionType.EGAT_Levelup, "1");
		
	}
	
	private void InitData()
	{
		PAudioManager.EasyPlay("lb_v");
		int gold = (int)PPanelContainerBase.Instance.CurrentPanelData("LevelUpGold");
		// With no gold, the rewards shift up one slot. Strength takes diamond's place first and
		// diamond then takes gold's, so neither reads an already-moved position.
		if(gold == 0)
		{
			_numberStrength.transform.localPosition = _numberDiamond.transform.localPosition;
			_numberDiamond.transform.localPosition = _numberGold.transform.localPosition;
		    _numberGold.Visible = false;
		}
		else
		{
		    _numberGold.Visible = true;
			_numberGold.Number = gold.ToString();
			
			// Invoke calls by name, so these strings must match the method names below.
			Invoke("GoldParticle", _delyGoldtime);
		}
		
		int level = (int)PPanelContainerBase.Instance.CurrentPanelData("LevelUpLevel");
		_numberLevel.Number = level.ToString();
		
		Invoke("LihuaParticle", _delyLiHuaTime);
		Invoke("RingParticle", _delyRingTime);
		
		_animationReward.Play("LevelUpReward");
		_animationRole.Play("LevelUpRole");
		
		levelup. MakePixelPerfect();
	}
	
	private void GoldParticle()
	{
		_particleGold.Play();
	}
	
	
	private void LihuaParticle()
	{
		_particleLiHua.Play();
	}
	
	private void RingParticle()
	{
		_particleRing.Play();
	}
	
	private void ButtonOk()
	{
		if(PPanelContainerBase.Instance.TryCurrentPanelDataKey("nextPanelData"))
		{
			PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back, string.Empty);
		}
		else
		{
			PSceneManager.OpenLobbyScene();
		}
	}
	
	private void ButtonShow()
	{
		PConfig.ShareMessage message = PResourceManager.Instance.ShareMessageByType(PConfig.EShareMessageType.ESMT_LevelUp);
		int level = (int)PPanelContainerBase.Instance.CurrentPanelData("LevelUpLevel");
		
		// On success the show button is disabled, so the same level-up can't be posted twice; on
		// failure it stays usable.
		PSocialFB.Instance.RequestFeed((Dictionary<string, object> results) =>
		{
			if (results != null)
			{
				Log.Info("Feed send Ok!");				
				PPanelInfo.CreateShareInfo(true);
				_buttonShow.Enable = false;
			}
			else
			{
			    PPanelInfo.CreateShareInfo(false);
				Log.Error("feed error!");
			}
		}, "", message.LinkUrl, PResourceManager.ShareMessageLinkName(message, PRoleManager.Instance.UserInfo.NickName, level.ToString()), message.Caption, message.Description, message.PictureUrl);
	}
}
