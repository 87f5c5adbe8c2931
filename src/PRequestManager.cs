/*
 * Sends the game's client requests to the server and routes each reply to a panel, to the shared
 * role state or to a caller's callback. Every request follows the same path. A protobuf request is
 * built through its builder, usually stamped with PRoleManager.Instance.UserInfo.Id, and handed to
 * PNetManager.Instance.SendMessage together with a handler, which parses results[0] with the
 * matching Response.ParseFrom. Requests that open a panel pair RunPanelWait with a ClosePanelWait
 * in the handler, and their refresh twins update the data of a panel that is already open instead
 * of opening a new one. Most requests read the user id that UserLogin stores, so UserLogin has to
 * succeed before them.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers;
using Facebook.MiniJSON;

using LitJson;


public class PRequestManager : PManagerBase
{
		
		 static RpcCallback rpc_callback;
		 static MessageCallback msg_callback;
	
		public PRequestManager()
		{

				
		}
		
		/// <summary>
		/// Created on the first read of Instance and reused on every later read.
		/// </summary>
		static PRequestManager _instance = null;
		public static PRequestManager Instance
		{
				get
				{
						if(_instance == null){
								_instance = new PRequestManager();
						}
						return _instance;
				}
		}
	
		/// <summary>
		/// Shows the wait panel before sending, so the wait panel covers the screen until
		/// NetGetPlayPackage answers.
		/// </summary>
		public void GetPlayerPackage()
		{
				PPanelContainerLoddy.Instance.RunPanelWait();
				
				com.bravarex.pmg.proto.client.GetPlayerPackageRequest.Builder builder = com.bravarex.pmg.proto.client.GetPlayerPackageRequest.CreateBuilder();
				builder.SetUserId(PRoleManager.Instance.UserInfo.Id);
				PNetManager.Instance.SendMessage("GetPlayerPackage", NetGetPlayPackage, builder.Build());
		}
		
		/// <summary>
		/// Closes the wait panel before parsing. It then opens PanelMonsterStoreHouse over the
		/// current layer, passing the parsed reply under a key equal to the panel name.
		/// </summary>
		private void NetGetPlayPackage(RpcArguments results)
		{
				PPanelContainerLoddy.Instance.ClosePanelWait();
				
				com.bravarex.pmg.proto.client.GetPlayerPackageResponse response = com.bravarex.pmg.proto.client.GetPlayerPackageResponse.ParseFrom(results[0]);
				
				Dictionary<string, object> panelDatas =  new Dictionary<string, object>();
				panelDatas.Add("PanelMonsterStoreHouse", response);
		
				PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelMonsterStoreHouse", panelDatas);
		}
		
		/// <summary>
		/// Sends the same request as GetPlayerPackage, but the reply replaces the data of the
		/// PanelMonsterStoreHouse that is already open, through UpdatePanelData. Only after that
		/// update is the wait panel closed and RefreshGuide run, so the guide step acts on a panel
		/// that already holds the new package.
		/// </summary>
		public void GetPlayerPackageTwice()
		{
			PPanelContainerLoddy.Instance.RunPanelWait();
			com.bravarex.pmg.proto.client.GetPlayerPackageRequest.Builder builder = com.bravarex.pmg.proto.client.GetPlayerPackageRequest.CreateBuilder();
			builder.SetUserId(PRoleManager.Instance.UserInfo.Id);
			PNetManager.Instance.SendMessage("GetPlayerPackage", (RpcArguments results)=>{
				com.bravarex.pmg.proto.client.GetPlayerPackageResponse response = com.bravarex.pmg.proto.client.GetPlayerPackageResponse.ParseFrom(results[0]);
		
				PPanelContainerBase.Instance.UpdatePanelData("PanelMonsterStoreHouse", response);
				PPanelContainerLoddy.Instance.ClosePanelWait();
				RefreshGuide();
			}, builder.Build());
		}
		
		/// <summary>
		/// Advances the guide by one step when PGuideManager.IsOpenLottoAnimalFinish returns true,
		/// or failing that when IsOpenEquipAnimalFinish does. The checks form an if/else-if chain,
		/// so one call increments GuideIndex at most once. It then sends the Unity message
		/// MessageIntroduce to PanelMonsterStoreHouse. The as cast together with the Unity object
		/// truth test skips the message when that panel is missing or has been destroyed.
		/// </summary>
		void RefreshGuide()
		{
			if(PGuideManager.IsOpenLottoAnimalFinish())
			{
				PGuideManager.GuideIndex ++;
				PPanelMonsterStoreHouse panelEgg = PPanelContainerLoddy.Instance.PanelByName("PanelMonsterStoreHouse")  as PPanelMonsterStoreHouse;
				if(panelEgg){
					panelEgg.SendMessage("MessageIntroduce");
				}
			}
			else if(PGuideManager.IsOpenEquipAnimalFinish())
			{
				PGuideManager.GuideIndex ++;
				PPanelMonsterStoreHouse panelEgg = PPanelContainerLoddy.Instance.PanelByName("PanelMonsterStoreHouse")  as PPanelMonsterStoreHouse;
				if(panelEgg){
					panelEgg.SendMessage("MessageIntroduce");
				}
			}
		}
		
		/// <summary>
		/// Asks the server to put the animal with the given id into a package slot. The slot is
		/// taken from the open PanelSelectMonster, whose zero-based equip_index becomes the
		/// one-based PlayerPackageSeq: index 0 sends seq 1, and index 2 sends seq 3.
		/// PanelSelectMonster must be registered under that name, because its field is read without
		/// a null check.
		/// </summary>
		public void EquipAnimal(int id)
		{
				com.bravarex.pmg.proto.client.EquipAnimalRequest.Builder builder = com.bravarex.pmg.proto.client.EquipAnimalRequest.CreateBuilder();
				builder.UserId = PRoleManager.Instance.UserInfo.Id;
				builder.PlayerAnimalId = id;
				
				PPanelSelectMonster panelSelectMonster = PPanelContainerLoddy.Instance.PanelByName("PanelSelectMonster") as PPanelSelectMonster;
				builder.PlayerPackageSeq = panelSelectMonster.equip_index + 1;
				
				// The wait panel is shown only after the request is fully built, so a failure
				// while reading PanelSelectMonster happens before any wait panel opens.
				PPanelContainerLoddy.Instance.RunPanelWait();
				PNetManager.Instance.SendMessage("EquipAnimal", NetEquipAnimal, builder.Build());
		}
		
		private void NetEquipAnimal(RpcArguments results)
		{
				PPanelContainerLoddy.Instance.ClosePanelWait();
				// Goes back to PanelSelectMonster in back mode before the reply is read, so the
				// screen changes whatever status the server returns.
				PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_Back, "PanelSelectMonster", null);
				com.bravarex.pmg.proto.client.EquipAnimalResponse response = com.bravarex.pmg.proto.client.EquipAnimalResponse.ParseFrom(results[0]);
				// Status 1 changes nothing here. Status 2 refreshes the open package panel through
				// GetPlayerPackageTwice and then fetches the animal resource names.
				if (response.Status == 1) {					
				} else if (response.Status == 2) {					
						PRequestManager.Instance.GetPlayerPackageTwice();
						com.bravarex.pmg.proto.client.GetAnimalResourceResponse resResponse = null;
						
						com.bravarex.pmg.proto.client.GetAnimalResourceRequest.Builder builder = com.bravarex.pmg.proto.client.GetAnimalResourceRequest.CreateBuilder();
					
						PNetManager.Instance.SendMessage ("GetAnimalResource", (RpcArguments re) => {
							resResponse = com.bravarex.pmg.proto.client.GetAnimalResourceResponse.ParseFrom(re [0]);
							
							// The shared name list is cleared before it is refilled, so afterwards
							// it holds exactly the names of this reply, in reply order. An empty
							// reply leaves the list empty.
							Globals.animalResouceNameList.Clear ();
							for (int i = 0; i < resResponse.ResourceNameCount; i ++) {
								Globals.animalResouceNameList.Add (resResponse.GetResourceName (i));
							}
						}, builder.Build ());
				}
		}
		
		/// <summary>
		/// Fetches the player's animals. NetGetPlayerAnimal hands the reply straight to
		/// PanelMonsterStoreHouse.ResponsePlayerAnimal, so that panel must be registered when the
		/// reply arrives, because the cast result is used without a null check.
		/// </summary>
		public void GetPlayerAnimal()
		{
			com.bravarex.pmg.proto.client.GetPlayerAnimalRequest.Builder builder = com.bravarex.pmg.proto.client.GetPlayerAnimalRequest.CreateBuilder();
			builder.UserId = PRoleManager.Instance.UserInfo.Id;
			PNetManager.Instance.SendMessage("GetPlayerAnimal", NetGetPlayerAnimal, builder.Build());
		}
		
		private void NetGetPlayerAnimal(RpcArguments results)
		{
			com.bravarex.pmg.proto.client.GetPlayerAnimalResponse response = com.bravarex.pmg.proto.client.GetPlayerAnimalResponse.ParseFrom(results[0]);
			PPanelMonsterStoreHouse panelHouse = PPanelContainerLoddy.Instance.PanelByName("PanelMonsterStoreHouse") as PPanelMonsterStoreHouse ;
			panelHouse.ResponsePlayerAnimal(response);
		}
		
		/// <summary>
		/// Static, unlike the package requests, and it shows its wait and shop panels through
		/// PPanelContainerBase rather than PPanelContainerLoddy. The wait panel opens after
		/// SendMessage returns, and NetGetDiamondShopListResponse closes it again.
		/// </summary>
		public static void OpenDiamondShop()
		{
			 
			com.bravarex.pmg.proto.client.GetDiamondShopListRequest.Builder builder = com.bravarex.pmg.proto.client.GetDiamondShopListRequest.CreateBuilder();
			builder.UserId = PRoleManager.Instance.UserInfo.Id;
			PNetManager.Instance.SendMessage("GetDiamondShopList", NetGetDiamondShopListResponse, builder.Build());
			
			PPanelContainerBase.Instance.RunPanelWait();
		}
		
		/// <summary>
		/// Closes the wait panel, then opens PanelDemandShop over the current layer with the reply
		/// stored under the key GetDiamondShopList.
		/// </summary>
		private static void NetGetDiamondShopListResponse(RpcArguments results)
		{
			PPanelContainerBase.Instance.ClosePanelWait();
			
			com.bravarex.pmg.proto.client.GetDiamondShopListResponse response = com.bravarex.pmg.proto.client.GetDiamondShopListResponse.ParseFrom(results[0]);
			 
			Dictionary<string, object> panelDatas =  new Dictionary<string, object>();
			panelDatas.Add("GetDiamondShopList", response);
	
			PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelDemandShop", panelDatas);
		}
		
		/// <summary>
		/// Same flow as OpenDiamondShop but for the gold list. The reply opens PanelGoldShop and is
		/// stored under the key GetGoldShopList.
		/// </summary>
		public static void OpenGoldShop()
		{
			com.bravarex.pmg.proto.client.GetGoldShopListRequest.Builder builder = com.bravarex.pmg.proto.client.GetGoldShopListRequest.CreateBuilder();
			builder.UserId = PRoleManager.Instance.UserInfo.Id;
			PNetManager.Instance.SendMessage("GetGoldShopList", NetGetGoldShopListResponse, builder.Build());
			
			PPanelContainerBase.Instance.RunPanelWait();
		}
		
		private static void NetGetGoldShopListResponse(RpcArguments results)
		{
			PPanelContainerBase.Instance.ClosePanelWait();
			
			com.bravarex.pmg.proto.client.GetGoldShopListResponse response = com.bravarex.pmg.proto.client.GetGoldShopListResponse.ParseFrom(results[0]);
			 
			Dictionary<string, object> panelDatas =  new Dictionary<string, object>();
			panelDatas.Add("GetGoldShopList", response);
	
			PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelGoldShop", panelDatas);
		}
	
		/// <summary>
		/// Fetches the ranking for the player and their social friends and reports the outcome
		/// through callback. On a nonzero error the callback gets false and no role state is
		/// touched.
		/// </summary>
		public static void RankList(Callback<bool> callback)
		{
			com.bravarex.pmg.proto.client.RankListRequest.Builder builder = com.bravarex.pmg.proto.client.RankListRequest.CreateBuilder();

			builder.UserId = PRoleManager.Instance.UserInfo.Id;
			// The request carries every key of FriendFBMap, followed by the player's own social
			// id, which is added last. With an empty map, only the player's own id is sent.
			foreach(string id in  PRoleManager.Instance.FriendFBMap.Keys){
					builder.FriendFBIDList.Add(id);
			}
			builder.FriendFBIDList.Add(PSocialFB.Instance.UserId);

			PNetManager.Instance.SendMessage("RankList", (int error, RpcArguments results)=>{
					if(error==0){
							
							
							com.bravarex.pmg.proto.client.RankListResponse response = com.bravarex.pmg.proto.client.RankListResponse.ParseFrom(results[0]);
							// Items are copied in the order the server sent them into a new list,
							// which then replaces RankList as a whole.
							List<com.bravarex.pmg.proto.client.RankListItem> rankList = new List<com.bravarex.pmg.proto.client.RankListItem>();
							for(int i=0; i<response.ItemCount; ++i){
									rankList.Add(response.GetItem(i));
									
							}
							// This reply also overwrites NewMailNum and the cached UserInfo, so a
							// rank refresh updates the user record as well.
							PRoleManager.Instance.NewMailNum = response.MailNum;
							PRoleManager.Instance.RankList = rankList;
							PRoleManager.Instance.UserInfo = response.UserInfo;
							List<com.bravarex.pmg.proto.client.WeekRankListItem> weekRanks = new List<com.bravarex.pmg.proto.client.WeekRankListItem>();
							// The week ranking is replaced only when the reply contains week
							// items. A reply with no week items keeps the previous WeekRankList.
							if(response.WeekItemCount != 0)
							{
								for(int i=0; i<response.WeekItemCount; ++i){
									weekRanks.Add(response.GetWeekItem(i));
									
								}
								PRoleManager.Instance.WeekRankList = weekRanks;
							}
							
							
							// The sale flags arrive as integers: 0 gives false, and any other
							// value, such as 1 or 2, gives true.
							Globals.IsDiamondSale = response.IsDiamondSale == 0 ? false :true;
							Globals.IsGoldSale = response.IsGoldSale == 0 ? false :true;
							callback(true);
					}
					else {
							callback(false);
					}
			},builder.Build());
			
		}
		
		/// <summary>
		/// Logs in with the social account's id, access token, name and email, plus the device type
		/// and device token. On success it fills the role state, registers the session with
		/// PNetManager, saves the id and token in the local config and refreshes the activity
		/// textures, all before calling callback(true). On a nonzero error it writes a log line and
		/// calls callback(false).
		/// </summary>
		public static void UserLogin(Callback<bool> callback)
		{
			
				com.bravarex.pmg.proto.client.UserLoginRequest.Builder builder = com.bravarex.pmg.proto.client.UserLoginRequest.CreateBuilder();

				builder.FacebookId = PSocialFB.Instance.UserId; 
  				builder.Token = PSocialFB.Instance.AccessToken;
				builder.NickName = PSocialFB.Instance.Name;
				builder.DeviceType = PGameManager.DeviceType;
				builder.Email = PSocialFB.Instance.Email;
				string deviceToken = PGameManager.DeviceToken();
				Log.Info("deviceToken:{0}", deviceToken);
				builder.DeviceId = deviceToken;


				PNetManager.Instance.SendMessage("UserLogin", (int error, RpcArguments results)=>{
						if(error==0){
								
								com.bravarex.pmg.proto.client.UserLoginResponse response = com.bravarex.pmg.proto.client.UserLoginResponse.ParseFrom(results[0]);
								
								// UserInfo is stored first because the common info builder below
								// and the config update both read
								// PRoleManager.Instance.UserInfo.Id.
								PRoleManager.Instance.UserInfo = response.UserInfo;
								// Heart and Mission are stored as builders made from the reply,
								// not as the immutable messages themselves.
								PRoleManager.Instance.Heart = response.Heart.ToBuilder();
								PRoleManager.Instance.Mission = response.Mission.ToBuilder();
								// Any positive CanInvite enables inviting. A value of 0 or below
								// disables it.
								PRoleManager.Instance.bCanInvite = response.CanInvite > 0 ? true: false;
								 
								// Bundles the user id, the session token issued by the server, the
								// device type and the game version, and hands them to PNetManager
								// through UpdateCommonUserInfo. The id is cast to uint for this
								// field.
								com.bravarex.pmg.proto.client.CommonUserInfo.Builder commonBuilder = com.bravarex.pmg.proto.client.CommonUserInfo.CreateBuilder();
								commonBuilder.UserId = (uint)PRoleManager.Instance.UserInfo.Id;
								commonBuilder.UserToken = response.Token;
								commonBuilder.UserDevice = PGameManager.DeviceType;
								commonBuilder.Version = PGameManager.GameVersion();
								
								PPlatformManager.Instance.Platform.UmengUserInfo(response.UserInfo.Id.ToString(), response.UserInfo.Level, PUtils.Platform());
				
								PResourceManager.FbShareTag = response.FbShareTag.ToString();
								
								PNetManager.Instance.UpdateCommonUserInfo(commonBuilder.Build());

								// Persists the user id and the server token into the local config
								// through the builder callback.
								PGameManager.ModifyConfigUserInfo((PConfig.UserInfo.Builder configBuilder)=>{
										configBuilder.Id = PRoleManager.Instance.UserInfo.Id;
										configBuilder.Token = response.Token;
								});
								
								// clear resourceRef is activity begn time first login
								if(PlayerPrefs.HasKey("year") && PlayerPrefs.HasKey("month") && PlayerPrefs.HasKey("day"))
								{
									// Both dates are built from year, month and day only, so the
									// time of day plays no part in the comparison. The stored date
									// comes from the three PlayerPrefs ints checked just above.
									DateTime dateTimeNull = new DateTime(PlayerPrefs.GetInt("year"), PlayerPrefs.GetInt("month"), PlayerPrefs.GetInt("day"));//开始时间
									DateTime dateTimeNow = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);//结束时间
									
									int days = Globals.instanse.CaculateDay(dateTimeNull, dateTimeNow);
									
									// The activity list is rebuilt only when CaculateDay returns
									// more than 3 for the stored date and today. For a result of 3
									// or less, the list and its textures are left untouched on
									// this branch.
									if(days > 3)
									{
										Globals.activityKey_List.Clear();
										for(int i=0; i<response.ActivityUrlCount; i++)
										{
											// Each activity url is a format pattern in which
											// string.Format puts the current language in place of
											// {0}. A pattern ending in {0}.png with the language
											// en ends in en.png. The resulting string is used as
											// the list entry and as both the PlayerPrefs key and
											// its value.
											string activityKey = string.Format(response.GetActivityUrl(i), PLanguageManager.Instance.Language);
											Globals.activityKey_List.Add(activityKey);
											
											PlayerPrefs.SetString(activityKey, activityKey);
											
											DateTime dateNow = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
											
											// The texture is cleared and loaded again unless
											// FirstLoginPerDay already equals today's date string.
											// The empty callback discards the loaded texture here.
											if(Globals.instanse.FirstLoginPerDay != dateNow.ToString())
											{
												PResourceManager.Instance.ClearResource(activityKey);
												PResourceManager.Instance.TextureByUrl(activityKey, (Texture t)=>{});
											}
											else
											{
												Globals.instanse.FirstLoginPerDay = dateNow.ToString();
											}
										}
									}
				
								}
								else
								{
									// With no stored date, the list is always rebuilt. A texture
									// is also reloaded when PResourceManager does not yet hold it
									// for that key, even if FirstLoginPerDay already matches
									// today.
									Globals.activityKey_List.Clear();
									for(int i=0; i<response.ActivityUrlCount; i++)
									{
										string activityKey = string.Format(response.GetActivityUrl(i), PLanguageManager.Instance.Language);
										Globals.activityKey_List.Add(activityKey);
										
										PlayerPrefs.SetString(activityKey, activityKey);
										
										DateTime dateNow = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
										
										if(Globals.instanse.FirstLoginPerDay != dateNow.ToString()
											|| !PResourceManager.Instance.IsContainsByUrl(activityKey))
										{
											PResourceManager.Instance.ClearResource(activityKey);
											PResourceManager.Instance.TextureByUrl(activityKey, (Texture t)=>{});
										}
										else
										{
											Globals.instanse.FirstLoginPerDay = dateNow.ToString();
										}
									}
								}
								
								callback(true);
								
						}
						else{
							Log.Error("user login error ...");
							callback(false);
							
						}
				},builder.Build());
		}
		
		/// <summary>
		/// Loads every monster definition and adds each entry to PResourceManager in reply order.
		/// No user id is sent. callback(true) runs after the loop, so every entry has been added by
		/// the time the caller hears back.
		/// </summary>
		public static void MonsterList(Callback<bool> callback)
		{
				com.bravarex.pmg.proto.client.MonsterListRequest.Builder builder = com.bravarex.pmg.proto.client.MonsterListRequest.CreateBuilder();
				
				PNetManager.Instance.SendMessage("MonsterList",
				(int error, RpcArguments results)=>{
						if(error == 0){
								
								
								
								
								com.bravarex.pmg.proto.client.MonsterListResponse response = com.bravarex.pmg.proto.client.MonsterListResponse.ParseFrom(results[0]);
								for(int i=0; i<response.MonsterList.Count; ++i){
										PResourceManager.Instance.AddMonsterInfo(response.MonsterList[i]);
								}
								
								callback(true);
						}
						else{
								callback(false);
						}
				},
				builder.Build());
		}
		
		/// <summary>
		/// Same shape as MonsterList. Each item goes to AddSysRankListInfo, and a nonzero error
		/// gives callback(false) with nothing added.
		/// </summary>
		public static void SysRankList(Callback<bool> callback)
		{
				com.bravarex.pmg.proto.client.SysRankListRequest.Builder builder = com.bravarex.pmg.proto.client.SysRankListRequest.CreateBuilder();
				
				PNetManager.Instance.SendMessage("SysRankList",
				(int error, RpcArguments results)=>{
						if(error == 0){			
								com.bravarex.pmg.proto.client.SysRankListResponse response = com.bravarex.pmg.proto.client.SysRankListResponse.ParseFrom(results[0]);
								for(int i=0; i<response.ItemCount; ++i){
										PResourceManager.Instance.AddSysRankListInfo(response.ItemList[i]);
								}
								
								callback(true);
						}
						else{
								callback(false);
						}
				},
				builder.Build());
		}
		
		/// <summary>
		/// Same shape as SysRankList, with each item going to AddAnimalRankListInfo.
		/// </summary>
		public static void AnimalRankList(Callback<bool> callback)
		{
				com.bravarex.pmg.proto.client.AnimalRankListRequest.Builder builder = com.bravarex.pmg.proto.client.AnimalRankListRequest.CreateBuilder();
				
				PNetManager.Instance.SendMessage("AnimalRankList",
				(int error, RpcArguments results)=>{
						if(error == 0){			
								com.bravarex.pmg.proto.client.AnimalRankListResponse response = com.bravarex.pmg.proto.client.AnimalRankListResponse.ParseFrom(results[0]);
								for(int i=0; i<response.ItemCount; ++i){
										PResourceManager.Instance.AddAnimalRankListInfo(response.ItemList[i]);
								}
								
								callback(true);
						}
						else{
								callback(false);
						}
				},
				builder.Build());
		}

		
		/// <summary>
		/// Collects the product ids the server lists. When there is at least one, it passes them to
		/// PStoreManager.QueryItemDetails as JSON of the form {"array":["a","b"]}. When there are
		/// none, the query is skipped, but callback still runs.
		/// </summary>
		public static void RequestProductId(Callback callback)
		{
				com.bravarex.pmg.proto.client.GetProductIdRequest.Builder builder = com.bravarex.pmg.proto.client.GetProductIdRequest.CreateBuilder();
				
				PNetManager.Instance.SendMessage("GetProductId",
				(int error, RpcArguments results)=>{		
											com.bravarex.pmg.proto.client.GetProductIdResponse response = com.bravarex.pmg.proto.client.GetProductIdResponse.ParseFrom(results[0]);
											LitJson.JsonData jsonArray = new LitJson.JsonData();
											
											for(int i=0; i<response.ProductIdsCount; ++i){
												string productId = response.ProductIdsList[i];
												jsonArray.Add (productId);
											}
											
											if(jsonArray.Count > 0){
												LitJson.JsonData allProductIdsJsonArray = new LitJson.JsonData();
												allProductIdsJsonArray["array"] = jsonArray;
												
												 PStoreManager.Instance.QueryItemDetails(LitJson.JsonMapper.ToJson(allProductIdsJsonArray));
											}	
											callback();
				},
				builder.Build());
		}
		
		/// <summary>
		/// Sends a heart to friendId. On success, callback receives the friend id together with the
		/// reply's NextSendHeartTime and FriendPoint. On a nonzero error only a log line is
		/// written, and callback is not called.
		/// </summary>
		public static void SendHeart(int friendId, Callback<int, int, int> callback)
		{
				com.bravarex.pmg.proto.client.SendHeartRequest.Builder builder = com.bravarex.pmg.proto.client.SendHeartRequest.CreateBuilder();
				builder.UserId = PRoleManager.Instance.UserInfo.Id;
				builder.FriendId = friendId;
				   
				PNetManager.Instance.SendMessage("SendHeart", (int error, RpcArguments results)=>{
						if(error==0){
								com.bravarex.pmg.proto.client.SendHeartResponse response = com.bravarex.pmg.proto.client.SendHeartResponse.ParseFrom(results[0]);
								callback(friendId, response.NextSendHeartTime, response.FriendPoint);
								
						}
						else{
								Log.Error("sendHeart error : {0}", error);
						}
				},
				builder.Build());
		}
		
		/// <summary>
		/// Saves a new signature. callback runs on any reply and carries no result.
		/// </summary>
		public static void UpdateSignature(string signature, Callback callback)
		{
				com.bravarex.pmg.proto.client.UpdateSignatureRequest.Builder builder = com.bravarex.pmg.proto.client.UpdateSignatureRequest.CreateBuilder();
				builder.UserId = PRoleManager.Instance.UserInfo.Id;
				builder.Signature = signature;
				
				PNetManager.Instance.SendMessage("UpdateSignature", (int error, RpcArguments results)=>{
						callback();
				},
				builder.Build());
		}
		
		/// <summary>
		/// On success, only Gold is copied from the reply into the user record through
		/// ModifyUserInfo, and then callback(true) runs.
		/// </summary>
		public static void ShareBoss(int monsterPosition, Callback<bool> callback)
		{
				Log.Info("shareBoss .... {0}", monsterPosition);
				com.bravarex.pmg.proto.client.ShareBossRequest.Builder builder = com.bravarex.pmg.proto.client.ShareBossRequest.CreateBuilder();
				builder.UserId = PRoleManager.Instance.UserInfo.Id;
				builder.MonsterPosition = monsterPosition;
				
				PNetManager.Instance.SendMessage("ShareBoss", (int error, RpcArguments results)=>{		
			
								if(error==0){
										com.bravarex.pmg.proto.client.ShareBossResponse response = com.bravarex.pmg.proto.client.ShareBossResponse.ParseFrom(results[0]);
										
										PRoleManager.ModifyUserInfo((com.bravarex.pmg.proto.client.UserInfo.Builder userBuilder)=>{
												userBuilder.Gold = response.Gold;
										});
										
										callback(true);
								}
								else{
									callback(false);
								}
		
						},
				builder.Build());
		}
		
		/// <summary>
		/// Passes the parsed reply straight to callback, and only when error is 0. On an error the
		/// callback never runs, so the caller is not told about the failure.
		/// </summary>
		public static void LottoOffset(int type, Callback<com.bravarex.pmg.proto.client.LottoOffsetResponse> callback)
		{
				 com.bravarex.pmg.proto.client.LottoOffsetRequest.Builder builder = com.bravarex.pmg.proto.client.LottoOffsetRequest.CreateBuilder();
				builder.SetUserId(PRoleManager.Instance.UserInfo.Id);
				builder.SetType(type);
				PNetManager.Instance.SendMessage("LottoOffset", (int error, RpcArguments result) => {								
								if(error==0){
										com.bravarex.pmg.proto.client.LottoOffsetResponse response = com.bravarex.pmg.proto.client.LottoOffsetResponse.ParseFrom(result[0]);
										callback(response);
								}
		
						},
				builder.Build());
		}
		
		/// <summary>
		/// Same pattern as LottoOffset, without a type field.
		/// </summary>
		public static void LottoItem(Callback<com.bravarex.pmg.proto.client.LottoItemResponse> callback)
		{
				 com.bravarex.pmg.proto.client.LottoItemRequest.Builder builder = com.bravarex.pmg.proto.client.LottoItemRequest.CreateBuilder();
				builder.SetUserId(PRoleManager.Instance.UserInfo.Id);
				PNetManager.Instance.SendMessage("LottoItem", (int error, RpcArguments results) => {								
								if(error==0){
										com.bravarex.pmg.proto.client.LottoItemResponse response = com.bravarex.pmg.proto.client.LottoItemResponse.ParseFrom(results[0]);
										callback(response);
								}
		
						},
				builder.Build());
		}
		
		/// <summary>
		/// Same pattern as LottoOffset, with type sent for the item shop lottery.
		/// </summary>
		public static void LottoItemShop(int type, Callback<com.bravarex.pmg.proto.client.LottoItemShopResponse> callback)
		{
				 com.bravarex.pmg.proto.client.LottoItemShopRequest.Builder builder = com.bravarex.pmg.proto.client.LottoItemShopRequest.CreateBuilder();
				builder.SetUserId(PRoleManager.Instance.UserInfo.Id);
				builder.SetType(type);
				PNetManager.Instance.SendMessage("LottoItemShop", (int error, RpcArguments results) => {								
								if(error==0){
										com.bravarex.pmg.proto.client.LottoItemShopResponse response = com.bravarex.pmg.proto.client.LottoItemShopResponse.ParseFrom(results[0]);
										callback(response);
								}
		
						},
				builder.Build());
		}
		
		/// <summary>
		/// Same pattern as LottoItem, with the shop list reply passed to callback.
		/// </summary>
		public static void GetShopList(Callback<com.bravarex.pmg.proto.client.GetShopListResponse> callback)
		{
			 com.bravarex.pmg.proto.client.GetShopListRequest.Builder builder = com.bravarex.pmg.proto.client.GetShopListRequest.CreateBuilder();
			builder.SetUserId(PRoleManager.Instance.UserInfo.Id);
			PNetManager.Instance.SendMessage("GetShopList", (int error, RpcArguments results) => {								
							if(error==0){
									com.bravarex.pmg.proto.client.GetShopListResponse response = com.bravarex.pmg.proto.client.GetShopListResponse.ParseFrom(results[0]);
									callback(response);
							}
	
					},
			builder.Build());
		}
		
		/// <summary>
		/// Sends the given friend ids in list order. The reply is not read and nothing is reported
		/// back. An empty list sends a request with no ids.
		/// </summary>
		public static void RankUp(List<int> friendIdArray)
		{
				com.bravarex.pmg.proto.client.RankUpRequest.Builder builder = com.bravarex.pmg.proto.client.RankUpRequest.CreateBuilder();
				foreach(int fid in friendIdArray){
			
					builder.AddFriendId(fid);
			
				}
				
				PNetManager.Instance.SendMessage("RankUp", (int error, RpcArguments results) => {								
								
		
						},
				builder.Build());
		}
			
		/// <summary>
		/// Asks the server for a developer payload for productId and passes the payload string to
		/// callback.
		/// </summary>
		public static void IABPre(string productId, Callback<string> callback)
		{
				com.bravarex.pmg.proto.client.IABPreRequest.Builder builder = com.bravarex.pmg.proto.client.IABPreRequest.CreateBuilder();
				builder.SetProductId(productId);
		
				PNetManager.Instance.SendMessage("IABPre", (RpcArguments results)=>{
						com.bravarex.pmg.proto.client.IABPreResponse response = com.bravarex.pmg.proto.client.IABPreResponse.ParseFrom(results[0]);
						callback(response.DeveloperPayload);
						
						},
						builder.Build());
		}
		
		/// <summary>
		/// Forwards a store purchase to the server. jsonData is parsed with MiniJSON into a
		/// dictionary, and each known key is copied only when it is present, so absent keys leave
		/// their fields unset.
		/// </summary>
		public static void IABProduct(string jsonData, Callback<bool> callback)
		{
				Log.Info("IABProduct Json Data received");
				com.bravarex.pmg.proto.client.IABProductRequest.Builder builder = com.bravarex.pmg.proto.client.IABProductRequest.CreateBuilder();
				 
				Dictionary<string, object> dict = Json.Deserialize(jsonData) as Dictionary<string, object>;
				if(dict.ContainsKey("orderId"))
				{
					builder.OrderId = dict["orderId"] as string;
				}
			
				if(dict.ContainsKey("productId"))
				{
					builder.ProductId = dict["productId"] as string;
				}
			
				if(dict.ContainsKey("packageName"))
				{
					builder.PackageName = dict["packageName"] as string;
				}
			
				if(dict.ContainsKey("developerPayload"))
				{
					builder.DeveloperPayload = dict["developerPayload"] as string;
				}
			
				if(dict.ContainsKey("purchaseTime"))
				{
					// purchaseTime is converted with ToString rather than cast with as string,
					// because MiniJSON reads whole numbers as long, and the cast would then give
					// null.
					builder.PurchaseTime = dict["purchaseTime"].ToString();
					Log.Info("request.PurchaseTime : {0}", builder.PurchaseTime);
				}
			 
				if(dict.ContainsKey("purchaseToken"))
				{
					builder.PurchaseToken =  dict["purchaseToken"] as string;
				}
				
				PNetManager.Instance.SendMessage("IABProduct", 
					100,
					(RpcArguments results)=>{
						com.bravarex.pmg.proto.client.IABProductResponse response = com.bravarex.pmg.proto.client.IABProductResponse.ParseFrom(results[0]);
						
						// Rmb is overwritten with the server's value before the result is checked,
						// so the stored balance follows the server whatever the result.
						PRoleManager.ModifyUserInfo((com.bravarex.pmg.proto.client.UserInfo.Builder userBuilder)=>{
								userBuilder.Rmb = response.Rmb;
						});
						
						// Every result other than IAB_Keep clears the locally stored receipt for
						// OrderId. IAB_Keep leaves that receipt in place.
						if(response.Result != com.bravarex.pmg.proto.client.IABResult.IAB_Keep){
								PStoreManager.Instance.ClearProductReceipt(response.OrderId);
						}
						// Only IAB_Success reports the payment to the platform and answers true.
						// Every other result answers false.
						if(response.Result == com.bravarex.pmg.proto.client.IABResult.IAB_Success){
								PPlatformManager.Instance.Platform.UmengPayCash(response.UmRmb, EUmengPaySource.GooglePay, response.Rmb-PRoleManager.Instance.UserInfo.Rmb); 
								callback(true);	
						}
						else{
							callback(false);
						}
						
						
						},
				builder.Build());
		}
		
		/// <summary>
		/// Checks a store receipt with the server. A TryAgain result sends the same receipt again
		/// through a new PayDiamond call with the same callback, so callback fires once, after a
		/// final Success or failure reply. A nonzero error calls nothing.
		/// </summary>
		public static void PayDiamond(string receiptData, Callback<bool> callback)
		{
			com.bravarex.pmg.proto.client.PayDiamondShopRequest.Builder builder = com.bravarex.pmg.proto.client.PayDiamondShopRequest.CreateBuilder();
			builder.SetData(receiptData);
			
			PNetManager.Instance.SendMessage("PayDiamondShop", 
					100,
					(int error, RpcArguments results)=>{
						if(error==0){
							com.bravarex.pmg.proto.client.PayDiamondShopResponse response  = com.bravarex.pmg.proto.client.PayDiamondShopResponse.ParseFrom(results[0]);
							if(response.Result == com.bravarex.pmg.proto.client.IPAResult.TryAgain){
								PayDiamond(receiptData, callback);
							}
							else if(response.Result == com.bravarex.pmg.proto.client.IPAResult.Success){
								PStoreManager.Instance.ClearProductReceipt(response.Data);
								// The third value is the reply's Diamond minus the stored Rmb,
								// read before ModifyUserInfo writes the new balance. A stored 50
								// and a Diamond of 80 give 30.
								PPlatformManager.Instance.Platform.UmengPayCash(response.UmRmb, EUmengPaySource.AppStore, response.Diamond-PRoleManager.Instance.UserInfo.Rmb); 
								
								PRoleManager.ModifyUserInfo((com.bravarex.pmg.proto.client.UserInfo.Builder userBuilder)=>{
										userBuilder.Rmb = response.Diamond;
								});
								
								callback(true);
							}
							else{
								// error
								PStoreManager.Instance.ClearProductReceipt(response.Data);
								callback(false);
							}
						}
						},
				builder.Build());
		}
		
		/// <summary>
		/// Opens the wait panel before sending. The reply closes it and opens PanelHeartShop with
		/// the response stored under GetHeartShopList.
		/// </summary>
		public static void ShowHeartShop()
		{
				PPanelContainerBase.Instance.RunPanelWait();
				
				com.bravarex.pmg.proto.client.GetHeartShopListRequest.Builder builder = com.bravarex.pmg.proto.client.GetHeartShopListRequest.CreateBuilder();
				builder.SetUserId(PRoleManager.Instance.UserInfo.Id);
				PNetManager.Instance.SendMessage("GetHeartShopList", (RpcArguments results) => {
						PPanelContainerBase.Instance.ClosePanelWait();
						
						com.bravarex.pmg.proto.client.GetHeartShopListResponse response = com.bravarex.pmg.proto.client.GetHeartShopListResponse.ParseFrom(results[0]);
						 
						Dictionary<string, object> panelDatas =  new Dictionary<string, object>();
						panelDatas.Add("GetHeartShopList", response);
						PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelHeartShop", panelDatas);
						
				}, builder.Build());
		}
		
		/// <summary>
		/// Sends no user id. The reply's Gold replaces the stored gold before callback runs, and
		/// callback carries no result.
		/// </summary>
		public static void FiveStar(Callback callback)
		{
				PPanelContainerBase.Instance.RunPanelWait();
				com.bravarex.pmg.proto.client.FiveStarRequest.Builder builder = com.bravarex.pmg.proto.client.FiveStarRequest.CreateBuilder();
				
				PNetManager.Instance.SendMessage("FiveStar", (RpcArguments results)=>{
						PPanelContainerBase.Instance.ClosePanelWait();
						
						com.bravarex.pmg.proto.client.FiveStarResponse response = com.bravarex.pmg.proto.client.FiveStarResponse.ParseFrom(results[0]);
						
						PRoleManager.ModifyUserInfo((com.bravarex.pmg.proto.client.UserInfo.Builder userBuilder)=>{
								userBuilder.Gold = response.Gold;
						});
						
						callback();
				},builder.Build());
		}
		
		/// <summary>
		/// On success, only FriendPoint is copied from the reply into the user record.
		/// </summary>
		public static void ShareGoldLucky(Callback<bool> callback)
		{
				com.bravarex.pmg.proto.client.ShareGoldLuckyRequest.Builder builder = com.bravarex.pmg.proto.client.ShareGoldLuckyRequest.CreateBuilder();
				
				PNetManager.Instance.SendMessage("ShareGoldLucky", (int error, RpcArguments results)=>{
						if(error==0){
								com.bravarex.pmg.proto.client.ShareGoldLuckyResponse response = com.bravarex.pmg.proto.client.ShareGoldLuckyResponse.ParseFrom(results[0]);
								
								PRoleManager.ModifyUserInfo((com.bravarex.pmg.proto.client.UserInfo.Builder userBuilder)=>{
										userBuilder.FriendPoint = response.FriendPoint;
								});

								callback(true);
						}	
						else{
							callback(false);
						}
				},builder.Build());
		}
		
		/// <summary>
		/// Opens the mailbox. NetShowUserMessageResponse closes the wait panel and opens
		/// PanelMailMessage with the reply stored under that same key.
		/// </summary>
		public void ShowUserMessage()
		{
				com.bravarex.pmg.proto.client.ShowUserMessageRequest.Builder builder = com.bravarex.pmg.proto.client.ShowUserMessageRequest.CreateBuilder ();
				builder.SetUserId(PRoleManager.Instance.UserInfo.Id);
				
				PNetManager.Instance.SendMessage("ShowUserMessage", NetShowUserMessageResponse, builder.Build());
				
				PPanelContainerLoddy.Instance.RunPanelWait();
		}
		
		private void NetShowUserMessageResponse(RpcArguments results)
		{
			PPanelContainerLoddy.Instance.ClosePanelWait();
			
			com.bravarex.pmg.proto.client.ShowUserMessageResponse response = com.bravarex.pmg.proto.client.ShowUserMessageResponse.ParseFrom(results [0]);
			
			Dictionary<string, object> panelDatas = new Dictionary<string, object> ();
			panelDatas.Add ("PanelMailMessage", response);
			PPanelContainerLoddy.Instance.RunPanel (EPanelRunMode.EPRM_OverLayer, "PanelMailMessage", panelDatas);
		}
		
		/// <summary>
		/// Sends the same ShowUserMessage request for a mailbox that is already open, without
		/// opening a wait panel of its own.
		/// </summary>
		public void UpdateUserMessage()
		{
			com.bravarex.pmg.proto.client.ShowUserMessageRequest.Builder builder = com.bravarex.pmg.proto.client.ShowUserMessageRequest.CreateBuilder ();
			builder.SetUserId(PRoleManager.Instance.UserInfo.Id);
				
			PNetManager.Instance.SendMessage("ShowUserMessage", NetUpdateShowUserMessageResponse, builder.Build());
		}
		
		/// <summary>
		/// Updates the open PanelMailMessage and sets NewMailNum to the number of messages in the
		/// reply. It then closes the wait panel, such as the one opened on AcceptUserMessage's
		/// error path.
		/// </summary>
		private void NetUpdateShowUserMessageResponse(RpcArguments results)
		{
			com.bravarex.pmg.proto.client.ShowUserMessageResponse response = com.bravarex.pmg.proto.client.ShowUserMessageResponse.ParseFrom(results [0]);
			
			PPanelContainerBase.Instance.UpdatePanelData("PanelMailMessage", response);
			PRoleManager.Instance.NewMailNum = response.MessagesCount;
			PPanelContainerLoddy.Instance.ClosePanelWait();
		}
		
		/// <summary>
		/// Accepts the listed messages for userid, with the message ids sent in list order. The
		/// wait panel opens first. On success, Heart and UserInfo are replaced and callback gets
		/// the reply's Status, and this method does not close the wait panel on that path.
		/// </summary>
		public void AcceptUserMessage(int userid, List<int> listmessage, Callback<int> callback)
		{
				PPanelContainerLoddy.Instance.RunPanelWait();
				com.bravarex.pmg.proto.client.AcceptUserMessageRequest.Builder builder = com.bravarex.pmg.proto.client.AcceptUserMessageRequest.CreateBuilder();
				builder.UserId = userid;
				for (int i = 0; i < listmessage.Count; ++i)
				{
						builder.MessageIdList.Add(listmessage[i]);
				}
				
		PNetManager.Instance.SendMessage("AcceptUserMessage", (int error, RpcArguments results)=>
				{
						if(error==0){
								com.bravarex.pmg.proto.client.AcceptUserMessageResponse response = com.bravarex.pmg.proto.client.AcceptUserMessageResponse.ParseFrom(results[0]);
								PRoleManager.Instance.Heart = response.Heart.ToBuilder();
								PRoleManager.Instance.UserInfo = response.UserInfo;
								callback(response.Status);
						}
						else
						{
							// On error, the wait panel closes and info panel 107 is shown. Its
							// button reopens the wait panel and calls UpdateUserMessage, whose
							// handler closes the wait panel again after reloading the mailbox.
							PPanelContainerLoddy.Instance.ClosePanelWait();
							
							PPanelInfo.CreateInfo(107, 
								PPanelInfo.ESpriteMode.ESM_None, 
								PPanelInfo.ETitleMode.ETM_Info, 
								PPanelInfo.EButtonMode.EBM_OkNoClose, 
								()=>{
									PPanelContainerLoddy.Instance.RunPanelWait();
									//show mymessage
								    UpdateUserMessage();
								});
						}
				},
				builder.Build ());
		}
		
		/// <summary>
		/// Sends every key of FriendFBMap with the user id. NetInviteList closes the wait panel and
		/// opens PanelInviteFriend with the reply.
		/// </summary>
		public void RequestInviteList()
		{
			com.bravarex.pmg.proto.client.InviteListRequest.Builder builder = com.bravarex.pmg.proto.client.InviteListRequest.CreateBuilder();
			builder.SetUserId(PRoleManager.Instance.UserInfo.Id);
			foreach (KeyValuePair<	string, object> item in PRoleManager.Instance.FriendFBMap)
			{
				builder.FriendsIDsList.Add(item.Key);
			}
			
			PNetManager.Instance.SendMessage("InviteList", NetInviteList, builder.Build());
			PPanelContainerLoddy.Instance.RunPanelWait();
		}
		
		private void NetInviteList(RpcArguments results)
		{
			PPanelContainerLoddy.Instance.ClosePanelWait();
			com.bravarex.pmg.proto.client.InviteListResponse response = com.bravarex.pmg.proto.client.InviteListResponse.ParseFrom(results[0]);
			 
			Dictionary<string, object> panelDatas =  new Dictionary<string, object>();
			panelDatas.Add("PanelInviteFriend", response);
	
			PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelInviteFriend", panelDatas);
		}
		
		/// <summary>
		/// Sends the same invite request without opening a wait panel. NetInviteListRefresh updates
		/// the open PanelInviteFriend and then closes any wait panel that is showing.
		/// </summary>
		public void RequestInviteListRefresh()
		{
			com.bravarex.pmg.proto.client.InviteListRequest.Builder builder = com.bravarex.pmg.proto.client.InviteListRequest.CreateBuilder();
			builder.SetUserId(PRoleManager.Instance.UserInfo.Id);
			foreach (KeyValuePair<	string, object> item in PRoleManager.Instance.FriendFBMap)
			{
				builder.FriendsIDsList.Add(item.Key);
			}
			
			PNetManager.Instance.SendMessage("InviteList", NetInviteListRefresh, builder.Build());
		}
		
		private void NetInviteListRefresh(RpcArguments results)
		{
			com.bravarex.pmg.proto.client.InviteListResponse response = com.bravarex.pmg.proto.client.InviteListResponse.ParseFrom(results[0]);
			PPanelContainerBase.Instance.UpdatePanelData("PanelInviteFriend", response);
			PPanelContainerLoddy.Instance.ClosePanelWait();
		}
		
		/// <summary>
		/// Starts a game for the current user. Only an error of 0 leads to a scene change; any
		/// other error leaves everything as it was.
		/// </summary>
		public void RequestStartGameByID()
		{
			com.bravarex.pmg.proto.client.StartGameRequest.Builder builder = com.bravarex.pmg.proto.client.StartGameRequest.CreateBuilder();
			builder.UserId = PRoleManager.Instance.UserInfo.Id;
			
			PNetManager.Instance.SendMessage("StartGame", NetStartGameResponse, builder.Build());
		}
		
		private void NetStartGameResponse(int error, RpcArguments args)
		{
			if (error == 0) 
			{
				com.bravarex.pmg.proto.client.StartGameResponse response = com.bravarex.pmg.proto.client.StartGameResponse.ParseFrom(args[0]);
				
				// Opens the Loading scene with nested data that names the next scene. That next
				// scene is Game, loaded with LoadLevelAsync and carrying the whole
				// StartGameResponse.
				Dictionary<string, object> loadingSceneData = new Dictionary<string, object>();
				loadingSceneData.Add("sceneName", "Loading");
				

				// Heart is replaced with the value from the reply before the scene change is
				// requested.
				PRoleManager.Instance.Heart = response.Heart.ToBuilder();
				
				
				Dictionary<string, object> nextSceneData = new Dictionary<string, object>();
				nextSceneData.Add("sceneName", "Game");
				nextSceneData.Add("sceneLoadMode", "LoadLevelAsync");
				nextSceneData.Add("StartGameResponse", response);
				
				loadingSceneData.Add("nextSceneData", nextSceneData);
			
				PSceneManager.Instance.OpenScene(loadingSceneData);
			}
		}
}
