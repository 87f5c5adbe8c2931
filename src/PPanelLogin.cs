/*
 * Drives the login sequence as a chain of callbacks. A signed-in init result, or the login button,
 * starts ButtonFaceBookLogin. The chain then fetches user info and friends, logs in to the game
 * server, replays stored purchase receipts, and loads the monster list, system rank list, product
 * ids and animal rank list before opening the intro cartoon or the lobby. Each step calls the next
 * only from its callback. Any failure goes to HandlerLoginFailed, which closes the wait panel,
 * shows an info box and brings the button back.
 */
using System;
using Facebook;
using System.Collections; 
using System.Collections.Generic;
using UnityEngine;
using Object = System.Object;

public class PPanelLogin : PPanelBase
{
	public GameObject login_btn;
	
	/// <summary>
	/// The button stays hidden until Login decides that a manual sign-in is needed.
	/// </summary>
	void Awake()
	{
		login_btn.SetActive(false);
	}
	
	void Start()
	{
		PAudioManager.EasyPlay("lb_z");
		
		
		PGameManager.GameNotification(ENotificationType.kWeekRank);
		PGameManager.GameNotification(ENotificationType.kWeekSorce);
		PGameManager.GameNotification(ENotificationType.kLogin72);
		
	}
	
	public void Login()
	{
		login_btn.SetActive(false);
		
		PSocialFB socialFB = PSocialFB.Instance;
		
		PSocialFB.TestFacebookId = "fb" + PGameManager.Instance.GameConfig.FacebookId;
		PSocialFB.TestFacebookName = "FBTest";
		
		PStoreManager.Instance.QueryInventory();
		
		// When errorMessage is set, the automatic path is skipped and the button is shown at once;
		// OpenCartoonOrLobby clears the flag on reaching the lobby.
		if(!Globals.instanse.errorMessage)
		{
			PSocialFB.Instance.InitDelegate = (isLoginIn) => {
				
				if(isLoginIn)
				{
					ButtonFaceBookLogin();
				}
				else
				{
			        login_btn.SetActive(true);
				}
			};
		}
		else
		{
		    login_btn.SetActive(true);
		}
	}
	
	private void RequestUserLogin()
	{
		PRequestManager.UserLogin((ans)=>{
		
			if(ans)
			{
				Log.Info("user login success ...");
				
				RequestLocalReceiptData();
			}
			else
			{
				HandlerLoginFailed(107);
			}
		});
	}
	
	/// <summary>
	/// Sends stored receipts one at a time, recursing from each reply until the queue is empty,
	/// then moves on; the reply's success value is only logged, so a failed receipt does not stop
	/// the chain.
	/// </summary>
	private void RequestLocalReceiptData()
	{
		Queue<string> localReceiptQueue = PStoreManager.Instance.QueueLocalReceiptData;
		
		Log.Info("Check local receipt data : {0}", localReceiptQueue.Count);
		
		if(localReceiptQueue.Count > 0)
		{
			PRequestManager.IABProduct(localReceiptQueue.Dequeue(), (success) =>
			{
				Log.Info("Check IAB Product ans : {0}", success);
				
				RequestLocalReceiptData();
			});
		}
		else
		{
			RequestMonster();
		}
	}
	
	
	private void RequestMonster()
	{
		// Data already loaded is not fetched again, so a repeat login skips straight to the next
		// step.
		if(PResourceManager.Instance.MonsterCount() == 0)
		{
			PRequestManager.MonsterList((ans)=>{
		
				if(ans)
				{
					Log.Info("request monster success");
					
					RequestSysRankList();
				}
				else
				{
                    HandlerLoginFailed(107);
				}
			});
		}
		else
		{
			RequestSysRankList();
		}
	}
	
	private void RequestSysRankList()
	{
		if(PResourceManager.Instance.SysRankListCount() == 0)
		{
			PRequestManager.SysRankList((ans)=>{
				
				if(ans)
				{
					Log.Info("request sys ranklist success");
					
					RequestItemKeys();
				}
				else
				{
                    HandlerLoginFailed(107);
				}
			});
		}
		else
		{
			RequestItemKeys();
		}
	}
	
	
	
	private void RequestAnimalRankListCount()
	{
		if(PResourceManager.Instance.AnimalRankListCount() == 0)
		{
			PRequestManager.AnimalRankList((ans)=>{
				
				if(ans)
				{
					Log.Info("request animal ranklist success");
					
					OpenCartoonOrLobby();
				}
				else
				{
                    HandlerLoginFailed(107);
				}
			});
		}
		else
		{
			OpenCartoonOrLobby();
		}
	}
	
	private void OpenCartoonOrLobby()
	{
		if(PGuideManager.Instance.IsNewPerson())
		{
			PSceneManager.OpenCartoonScene();
		}
		else
		{
			PGuideManager.IsFirstGame = false;
			PSceneManager.OpenLobbyScene();
			Globals.instanse.errorMessage = false;
		}
	}
	
	
	private void RequestItemKeys()
	{
		// The product-id callback carries no success flag, so the chain always continues to the
		// animal rank list.
		PRequestManager.RequestProductId(()=>{
		    RequestAnimalRankListCount();
		});
	}
	
	private void RequestFriends()
	{
		Log.Info("request friends ...");
		
		PSocialFB.Instance.RequestFriends((Dictionary<string,object> results)=>
		{
			if(results != null)
			{
				Log.Info("...response request friends");
				
				PRoleManager.Instance.FriendFBMap = results;
				
				RequestUserLogin();
				
			}
			else
			{	
				HandlerLoginFailed(107);
			}	
		});
	}
	
	private void RequestUserInfo()
	{
		Log.Info("request me info...");
		
		PSocialFB.Instance.RequestUserInfo((Dictionary<string,object> results)=>
		{
			if(results != null)
			{
				Log.Info("...response me info success");
				
				RequestFriends();
			}
			else
			{
				HandlerLoginFailed(107);
			}	
		}, "me");
	}
	
	private void ButtonFaceBookLogin()
	{
		login_btn.SetActive(false);
		PPanelContainerBase.Instance.RunPanelWait();
		
		PSocialFB.Instance.Login((state)=>{
		
			if(state == ESocialResponseState.ESRS_Ok)
			{
				Log.Info("login success");
					
				RequestUserInfo();
			}
			else
			{
			    HandlerLoginFailed(106);
			}
		});
	}
	
	
	/// <summary>
	/// Error ids are language text keys; this class passes 106 for a failed sign-in and 107 for
	/// failed data requests.
	/// </summary>
	private void HandlerLoginFailed(int errorId)
	{
		HandlerLoginFailed(PLanguageManager.TextByKeyAndValue(errorId));
	}
	
	private void HandlerLoginFailed(string content)
	{
        Log.Info("PPanelLogin Handler Login Failed : {0}", content);
		PPanelContainerBase.Instance.ClosePanelWait();
		
		
		PPanelInfo.CreateInfo(content);
		login_btn.SetActive(true);
		
		
	}
}
