/*
 * Shows the player's diamond (Rmb), gold, level and experience in a bar, and keeps the values
 * current by re-reading PRoleManager whenever a matching Messenger event fires. InitValue fills
 * everything once in Start, and each listener then refreshes only its own widget. In the "Loddy"
 * scene, Update replays two particle systems on a 5-second cycle. The button handlers move between
 * the gold and diamond shops, closing the other shop first if it is open.
 */
using UnityEngine;

public class PPanelRmbShop : PPanelBase
{

	public UILabel _labelExp;
	
	public UISlider _silderExp;
	
	public PNumber _numberDiamond;
	
	public PNumber _numberGold;
	
	public PNumber _numberRank;
	
	public bool _hidenButton = false;
	
	public ParticleSystem diamondParticle;
	
	public ParticleSystem goldParticle;
	
	public ParticleSystem payParticle;
	
	public GameObject gevent;
	
	public GameObject devent;
	
	//------------------------------------------------------ MonoBehaviour
	
	// Use this for initialization
	private void Awake()
	{
		// Awake runs before Start, so the PNumber buttons are already disabled when _hidenButton
		// is ticked and the values are first filled in.
		_numberDiamond.EnableButton = !_hidenButton;
		_numberGold.EnableButton = !_hidenButton;
	}
	
	/// <summary>
	/// Seconds left before the lobby particles replay. It starts at 0, so the first lobby frame
	/// plays them at once.
	/// </summary>
	private float particleTime;
	
	private void Start()
	{		
		InitValue();
		
		// The listeners take nothing from the event itself; each one reads the current value from
		// PRoleManager.Instance.UserInfo again.
		Messenger.AddListener("EventTypeGold", delegate() 
		{ 
			_numberGold.Number = PRoleManager.Instance.UserInfo.Gold.ToString(); 
		});
		
		Messenger.AddListener("EventTypeExp", delegate() 
		{
			_labelExp.text = PRoleManager.ExpPercentageString();
			_silderExp.sliderValue = PRoleManager.ExpPercentageFloat();
		});
		
		Messenger.AddListener("EventTypeRank", delegate() 
		{
			_numberRank.Number = PRoleManager.Instance.UserInfo.Level.ToString(); 
		});
		
		Messenger.AddListener("EventTypeRmb", delegate() 
		{
			_numberDiamond.Number = PRoleManager.Instance.UserInfo.Rmb.ToString();
		});
		
		// The sale badges follow the global flags only at Start; later changes to
		// Globals.IsDiamondSale or IsGoldSale are not shown.
		devent.SetActive(Globals.IsDiamondSale);
		
		gevent.SetActive(Globals.IsGoldSale);
	}
	
	private void Update()
	{
		// Outside the "Loddy" scene the countdown is frozen, so the particles never replay there.
		if(Application.loadedLevelName == "Loddy")
		{	
			if(particleTime <= 0f)
			{
				diamondParticle.Play();
				goldParticle.Play();

				
				// Example: at 60 frames per second the 5-second countdown lasts about 300 frames
				// before both systems play again.
				particleTime = 5f;
			}
			else
			{
				particleTime -= Time.deltaTime;
			}
		}
	}
	
	/// <summary>
	/// If the gold shop is open it is closed and the diamond shop opens. If the diamond shop is
	/// already open nothing happens, so a repeated tap does not open it a second time.
	/// </summary>
	void ButtonPanelDemandShop()
	{
		if(PPanelContainerLoddy.Instance.panelGoldShop.activeSelf)
		{
			PPanelContainerLoddy.Instance.panelGoldShop.GetComponent<PPanelGoldShop>().ButtonClosePanelGoldShop();
			
			PRequestManager.OpenDiamondShop();
		}
		else if(!PPanelContainerLoddy.Instance.panelDemondShop.activeSelf)
		{
			PRequestManager.OpenDiamondShop();
		}
		
	}
	
	void ButtonPanelGoldShop()
	{
		if(PPanelContainerLoddy.Instance.panelDemondShop.activeSelf)
		{
			PPanelContainerLoddy.Instance.panelDemondShop.GetComponent<PPanelDemandShop>().ButtonClosePanelDemandShop();
			
			PRequestManager.OpenGoldShop();
		}
		else if(!PPanelContainerLoddy.Instance.panelGoldShop.activeSelf)
		{
			PRequestManager.OpenGoldShop();
		}
		
	}
	
	/// <summary>
	/// Same switching as ButtonPanelDemandShop, but it checks the in-game container's panelGold and
	/// panelDiamond.
	/// </summary>
	void ButtonGamePanelDemandShop()
	{
		if(PPanelContainerGame.Instance.panelGold.activeSelf)
		{
			PPanelContainerGame.Instance.panelGold.GetComponent<PPanelGoldShop>().ButtonClosePanelGoldShop();
			
			PRequestManager.OpenDiamondShop();
		}
		else if(!PPanelContainerGame.Instance.panelDiamond.activeSelf)
		{
			PRequestManager.OpenDiamondShop();
		}
		
	}
	
	/// <summary>
	/// Mirror of ButtonGamePanelDemandShop with the gold and diamond roles swapped.
	/// </summary>
	void ButtonGamePanelGoldShop()
	{
		if(PPanelContainerGame.Instance.panelDiamond.activeSelf)
		{
			PPanelContainerGame.Instance.panelDiamond.GetComponent<PPanelDemandShop>().ButtonClosePanelDemandShop();
			
			PRequestManager.OpenGoldShop();
		}
		else if(!PPanelContainerGame.Instance.panelGold.activeSelf)
		{
			PRequestManager.OpenGoldShop();
		}
		
	}
	
	/// <summary>
	/// Rmb feeds the diamond counter and Level feeds the rank counter. Experience is shown both as
	/// percentage text and as the slider value.
	/// </summary>
	void InitValue()
	{
		_numberDiamond.Number = PRoleManager.Instance.UserInfo.Rmb.ToString();
		
		_numberGold.Number = PRoleManager.Instance.UserInfo.Gold.ToString();
		
		_numberRank.Number = PRoleManager.Instance.UserInfo.Level.ToString();
		
		_labelExp.text = PRoleManager.ExpPercentageString();
		_silderExp.sliderValue = PRoleManager.ExpPercentageFloat();
	}
}
