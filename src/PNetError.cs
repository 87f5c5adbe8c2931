/*
 * Maps server error codes to PPanelInfo dialogs and returns whether the code was recognised.
 * Several dialogs carry a confirm callback that sets Globals errorMessage and opens the Login
 * scene, some clearing common user info first.
 */
using UnityEngine;

public class PNetError : PHandleNetError {
	
	public PNetError()
	{
	}
	
	/// <summary>
	/// Every listed case returns true; only the default returns false.
	/// </summary>
	public bool	HandleError(int error)
	{
		bool	isError	= true;
		
		switch(error)
		{
		case 1: //TWICE_LOGIN 非法情况下再次登录
				PPanelInfo.CreateNetErrorInfo(6000003, 
					delegate {
						Globals.instanse.errorMessage = true;
						PSceneManager.Instance.OpenScene("Login");
					});
				break;
		case 999: //SERVICE_MAINTENANCE 系统维护
				PPanelInfo.CreateNetErrorInfo(6000002, 
					delegate {
						PNetManager.Instance.ClearCommonUserInfo();
						Globals.instanse.errorMessage = true;
						PSceneManager.Instance.OpenScene("Login");
					});
				break;
		case 997: //游戏版本太低
			PPanelInfo.CreateNetErrorInfo(6000000);
			break;
		case 998: //游戏版本已过期
			PPanelInfo.CreateNetErrorInfo(6000001);
			break;
		case 996://流量超出限制( 该错误已经无效 )
						PPanelInfo.CreateNetErrorInfo(70);
				break;
		// Both codes show the same dialog and send the player back to Login after clearing user
		// info.
		case -4:
		case -1:
			PPanelInfo.CreateNetErrorInfo(1, 
				delegate { 	
					PNetManager.Instance.ClearCommonUserInfo();
					Globals.instanse.errorMessage = true;
					PSceneManager.Instance.OpenScene("Login");
					});
			
			break;
		case 3:	//名称包含不良信息
			PPanelInfo.CreateNetErrorInfo(6100000);
			break;
		case 2:
			PPanelInfo.CreateNetErrorInfo(6100001);
			break;
		case 5:
			PPanelInfo.CreateNetErrorInfo(6100002);
			break;
		case 4:
			PPanelInfo.CreateNetErrorInfo(6100003);
			break;
		// On confirm, opens an update page chosen by ClientMode; any other mode leaves the address
		// empty.
		case 995:
			PPanelInfo.CreateNetErrorInfo(108, 
				delegate {
						
						string url = string.Empty;
						if(PGameManager.Instance.ClientMode == EClientMode.kPublish)
						{
							url = "http://www.game-update.example/update.html";
						}else if(PGameManager.Instance.ClientMode == EClientMode.kDevelop)
						{
							url = "http://test.game-update.example/update.html";
						}else if(PGameManager.Instance.ClientMode == EClientMode.kBusiness)
						{
							url = "http://business.game-update.example/update.html";
						}
						
						Application.OpenURL(url);}
				);
			break;
		// Unrecognised codes return false, and zero is not logged.
		default:
			isError = false;
			if(error != 0) Log.Error("Net Error : {0}",error);                                                
			break;
		}
		
		return isError;
	}
}
