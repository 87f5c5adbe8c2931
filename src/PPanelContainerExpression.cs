/*
 * Sets up a scene's panel container. It loads four lobby panels hidden, then checks whether the
 * scene's user level differs from the stored role level and whether PRoleManager.RankUp returns
 * ranks. A level change runs a PanelLevelUp overlay with any rank entry chained as its
 * nextPanelData; rank changes alone run the rank entry directly. The stored user info is then
 * replaced, and if nothing changed the lobby scene opens instead.
 */
using UnityEngine;
using System.Collections.Generic;

using com.bravarex.pmg.proto.client;

public class PPanelContainerExpression : PPanelContainerBase
{

		/// <summary>
		/// Hides the base Instance with a typed cast; it yields null if the instance is not this
		/// subclass.
		/// </summary>
		public new static PPanelContainerExpression Instance{
				get {
						return _instance as PPanelContainerExpression;
				}
		}

		/// <summary>
		/// Unity calls this Awake instead of the base one, so base.Awake must run first to set the
		/// instance and seed the Init entry.
		/// </summary>
		void Awake ()
		{
				base.Awake ();

				// Eager registration keys each panel by prefab name, e.g. "PanelWait", and it
				// stays inactive until OpenPanelByName activates it.
				GameObject go = RegisterPanelBaseByPerfabPath ("Prefabs/UI/Lobby/PanelInfo", Vector3.zero);
				go.SetActive (false);

				go = RegisterPanelBaseByPerfabPath ("Prefabs/UI/Lobby/PanelLevelUp", Vector3.zero);
				go.SetActive (false);
        
				go = RegisterPanelBaseByPerfabPath ("Prefabs/UI/Lobby/PanelRankUp", Vector3.zero);
				go.SetActive (false);

				go = RegisterPanelBaseByPerfabPath ("Prefabs/UI/Lobby/PanelWait", Vector3.zero);
				go.SetActive (false);

				Dictionary<string, object> panelData = null;

				UserInfo bdl = PSceneManager.Instance.CurrentSceneData ("SceneUserInfoData") as UserInfo;
				SysRankListItem sysRankListItem = PResourceManager.Instance.SysRankListItemByLevel (bdl.Level);
          
				// This comparison must run before the stored user info is overwritten below.
				if (bdl.Level != PRoleManager.Instance.UserInfo.Level) {
						panelData = new Dictionary<string, object> ();
						panelData.Add ("LevelUpLevel", bdl.Level);
						panelData.Add ("LevelUpGold", sysRankListItem.Gold); 
						panelData.Add ("panelName", "PanelLevelUp"); 
						panelData.Add ("panelMode", EPanelRunMode.EPRM_OverLayer);
				}

				List<int> ranks = PRoleManager.RankUp ();
				if (ranks.Count > 0) {
            
						Dictionary<string, object> oldPanelData = new Dictionary<string, object> ();
						oldPanelData.Add ("panelName", "PanelRankUP");
						oldPanelData.Add ("panelMode", EPanelRunMode.EPRM_OverLayer);
						oldPanelData.Add ("RankUpList", ranks);
            
						if (panelData == null) {
								panelData = oldPanelData;
						} else {
								// Chaining makes Back from the level-up panel run the rank entry
								// next.
								panelData.Add ("nextPanelData", oldPanelData);
						}
				}
				PRoleManager.Instance.UserInfo = bdl;

				// With no change to show, no panel entry is run and control returns to the lobby.
				if (panelData == null) {
						Log.Error ("Expression Scene Data Error!");
						PSceneManager.OpenLobbyScene ();
				} else {
						RunPanel (panelData);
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
}
