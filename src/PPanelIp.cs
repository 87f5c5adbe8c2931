/*
 * Server picker that shows the current host and port and lets a popup list replace them. ButtonGo
 * stores the choice, opens the Login scene and saves a changed social id to the game config.
 */
using UnityEngine;

public class PPanelIp : MonoBehaviour 
{
	public UILabel _label;
	public UILabel _facebookLabel;
	
	void Start()
	{
		_label.text = PNetManager.Instance.HostAndPort;
		UIPopupList list = GetComponentInChildren<UIPopupList>();
		list.selection = _label.text;
		
		_facebookLabel.text = PGameManager.Instance.GameConfig.FacebookId;
	}
	
	private void Update()
	{
		
	}
	
	void OnSelectionChange() 
	{
		UIPopupList list = GetComponentInChildren<UIPopupList>();
		_label.text = list.selection;
	}
	
	private void ButtonGo()
	{
		PNetManager.Instance.HostAndPort = _label.text;
		
		PSceneManager.Instance.OpenScene("Login");
		
		// The config is written only when the id text differs, so an unchanged id causes no write.
		if(_facebookLabel.text != PGameManager.Instance.GameConfig.FacebookId)
		{
			PGameManager.Instance.GameConfig.FacebookId = _facebookLabel.text;
			
		    PGameManager.Instance.AutoWriteConfig();
		}
	}

	private void UpdateVersion()
	{
		string baseUrl = "http://server1.example/";
		
		if(PGameManager.Instance.ClientMode == EClientMode.kDevelop)
		{
			baseUrl = "http://server1.example/";
		}
		else
		{
			baseUrl = "http://publish.example/";
		}
		
		Application.OpenURL(baseUrl + "app/pmg.apk");
	}
}
