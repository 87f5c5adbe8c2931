/*
 * Manages a stack of UI panels in one scene. Panels come from Resources prefabs, are parented
 * under _panelParent, and are shown, covered or closed according to a run mode. _runPanelDataList
 * is a stack of dictionaries whose last entry describes the current panel through "panelName",
 * "panelMode" and optional "nextPanelData" and "PanelInvokeTime" keys. RunPanel pushes an entry
 * and opens its panel for Replace and OverLayer; for Back it pops, then runs the queued next entry
 * or reshows the uncovered panel. Opened panels get z values 10 lower each time and receive
 * "OpenPanel", "ClosePanel" or "ReOpenPanel" messages.
 */
using UnityEngine;
using System.Collections.Generic;


using System;
using System.Reflection;

public class PPanelContainerBase : MonoBehaviour {

		/// <summary>
		/// Must be assigned before any panel is registered, since RegisterPanelBase reparents every
		/// panel to this transform.
		/// </summary>
		public GameObject _panelParent;
		/// <summary>
		/// Panels already instantiated, keyed by GameObject name with "(Clone)" stripped;
		/// PanelByName looks here first.
		/// </summary>
		private Dictionary<string, PPanelBase> _panelMap = new Dictionary<string, PPanelBase> ();
		/// <summary>
		/// Lazily loaded panels: name to prefab path and start position. Panels listed here are
		/// destroyed on close rather than hidden.
		/// </summary>
		private Dictionary<string, PanelInfo> _panelPathMap = new Dictionary<string, PanelInfo> ();
		/// <summary>
		/// The last element is the current panel. Entries are the callers' own dictionaries, so
		/// later changes through UpdatePanelData or RemoveCurrentPanelDataKey show up in them.
		/// </summary>
		protected List<Dictionary<string, object> > _runPanelDataList = new List<Dictionary<string, object> >();
		//最近打开的panelzorder
		protected float _panelZorder = -0.001f;

		public enum EContainerState
		{
				ECS_None,
				/// <summary>
				/// Set while a delayed open scheduled by Invoke is still pending.
				/// </summary>
				ECS_InvokingPanel,
		};
		private EContainerState _state = EContainerState.ECS_None;
		/// <summary>
		/// Set by Awake and cleared by OnDestroy; subclasses expose it through their own typed
		/// Instance.
		/// </summary>
		protected static PPanelContainerBase _instance = null;
		public static PPanelContainerBase Instance {
				get{ return _instance; }
		}

		public void Awake ()
		{
				// A second Awake only logs, then overwrites, so the latest instance wins.
				if (_instance != null) {
						Debug.LogError ("PanelContaninerBase has awake! pls check!");
				}
				_instance = this;
				// The Init placeholder keeps the stack non-empty, so the first Replace or
				// OverLayer has a current "panelName" to read, and a Back that lands on it reopens
				// nothing.
				AddCurrentPanelData (EPanelRunMode.EPRM_Init, "PanelInitName***", null);
		}

		public void OnDestroy ()
		{
				Debug.Log ("PanelContainerBase OnDestory()-----" + gameObject.ToString ());
				_instance = null;
		}

		public void Start ()
		{
				Debug.Log ("PanelContainerBase start()------" + gameObject.ToString ());
		}

		//添加panel数据
		public static Dictionary<string, object> AddNextPanelData (Dictionary<string, object> rootPanelData, Dictionary<string, object> nextPanelData)
		{
				// Walks the "nextPanelData" chain to its last entry and appends there, so Back
				// runs queued panels in the order added; e.g. root→A plus B gives root→A→B. The
				// same root object is returned.
				Dictionary<string, object> temp = rootPanelData;
				object value = string.Empty;
				while (temp.TryGetValue("nextPanelData", out value)) {
						temp = temp["nextPanelData"] as Dictionary<string, object>;
				}
				temp.Add ("nextPanelData", nextPanelData);
				
				return rootPanelData;
		}

		/// <summary>
		/// A second registration under the same name is ignored, keeping the first path and
		/// position.
		/// </summary>
		public void RegisterPanelBaseByPerfabPath (string name, string path, Vector3 initPos = default(Vector3))
		{
				if (!_panelPathMap.ContainsKey (name)) {
						PanelInfo pi = new PanelInfo ();
						pi.panelname = name;
						pi.panelpos = initPos;
						pi.panelpath = path;
						_panelPathMap.Add (name, pi);
				}
		}

		//加载Perfab生成冠以Panel
		public GameObject RegisterPanelBaseByPerfabPath (string name, Vector3 local_pos = default(Vector3))
		{
				// Loads and instantiates immediately. Any exception, such as from a missing
				// prefab, is logged and yields null.
				try {
						GameObject go_res = Resources.Load (name) as GameObject;
						GameObject go_clone = Instantiate (go_res) as GameObject;  
								
						// Unity names copies "Name(Clone)"; stripping the suffix keys the map by
						// prefab name, e.g. "PanelWait(Clone)" becomes "PanelWait".
						int sub_id = go_clone.name.IndexOf ("(Clone)");
						if (sub_id != -1) {
								go_clone.name = go_clone.name.Substring (0, sub_id);
						}               
						RegisterPanelBase (go_clone.GetComponent<PPanelBase> (), local_pos, this);  
						//释放掉没有使用的资源
						Resources.UnloadUnusedAssets ();      
						return go_clone;
				} catch (Exception ex) {
						Log.Error ("RegisterPanelByPerfabPath : {0} error : {1}!", name, ex.Message);  
						return null;
				}
		}

		/// <summary>
		/// A duplicate name only logs, leaving the new object unparented and unmapped.
		/// </summary>
		protected void RegisterPanelBase (PPanelBase panel, Vector3 local_pos, PPanelContainerBase cb)
		{
				if (!_panelMap.ContainsKey (panel.gameObject.name)) { 
						_panelMap.Add (panel.gameObject.name, panel);
						// Assigning parent keeps the world transform, so local position and scale
						// are set afterwards.
						panel.gameObject.transform.parent = _panelParent.transform;  
						panel.gameObject.transform.localPosition = local_pos;
						panel.gameObject.transform.localScale = new Vector3 (1f, 1f, 1f); 
				} else {
						Log.Error ("this Panel {0} has loaded!", panel.gameObject.name)   ;
				}
		}

		/// <summary>
		/// Returns the mapped panel, or else instantiates and registers one from the path map at
		/// its stored position, or else null.
		/// </summary>
		public PPanelBase PanelByName (string name)
		{
				if (_panelMap.ContainsKey (name)) {
						return _panelMap [name];
				}
				//控制加载某名字下的Panelm，如果找到名字，获取perfab的路径和初始位置，加载
				if (_panelPathMap.ContainsKey (name)) {
						//获取panelinfo
						PanelInfo pi = _panelPathMap [name];
						//Perfab 路径
						GameObject go_clone = Instantiate (Resources.Load (pi.panelpath)) as GameObject;
						int sub_id = go_clone.name.IndexOf ("(Clone)");     
						if (sub_id != -1) {
								go_clone.name = go_clone.name.Substring (0, sub_id);
						}  
						//加载Panelbase
						RegisterPanelBase (go_clone.GetComponent<PPanelBase> (), _panelPathMap [name].panelpos, this);
						return go_clone.GetComponent<PPanelBase> ();
				} else {
						return null;
				}
		}

		public GameObject GameObjectByName (string name)
		{
				PPanelBase pb = PanelByName (name);
				if (pb) {
						return pb.gameObject;    
				} else {
						return null;
				}
		}

		/// <summary>
		/// Only z changes, so the stacking depth is set without moving x or y.
		/// </summary>
		protected void GameObjectZorder (GameObject gameObject, float zorder)
		{
				Vector3 temp = gameObject.transform.localPosition;
				temp.z = zorder;
				gameObject.transform.localPosition = temp;
		}

		/// <summary>
		/// Target of Invoke. "PanelInvokeTime" was already removed from the current entry, so this
		/// second pass opens at once.
		/// </summary>
		private void InvokeOpenPanel ()
		{
				_state = EContainerState.ECS_None;
				string panelName = CurrentPanelData ("panelName") as string;   

				OpenPanelByName (panelName);
		}
   
		private void OpenPanelByName (string panelName)
		{    
				// The key is removed before rescheduling, so the delay applies once; e.g. 0.5
				// reruns InvokeOpenPanel half a second later.
				if (TryCurrentPanelDataKey ("PanelInvokeTime")) {
						object invokeTime = CurrentPanelData ("PanelInvokeTime");
						float time = (float)Convert.ToDouble (invokeTime);
						Debug.Log ("RunPanel InvokeOpanePanel " + panelName + ", invokeTime:" + time.ToString ());
						RemoveCurrentPanelDataKey ("PanelInvokeTime");

						_state = EContainerState.ECS_InvokingPanel;
						Invoke ("InvokeOpenPanel", time);
				} else {
						// Reaching here while a delayed open is pending only logs; the panel is
						// still opened.
						if (_state == EContainerState.ECS_InvokingPanel) {
								Log.Error ("pls, containerPanel isInvokingPanel, don't open other panel");
						}
            
						GameObject go = GameObjectByName (panelName);
						if (go) {
								NGUITools.SetLayer (go, (int)EPanelLyaer.kDefault);
								go.SetActive (true);
								// Each open lowers z by 10, e.g. -0.001 to -10.001 to -20.001, so
								// newer panels sit at lower z; closing adds 10 back.
								_panelZorder -= 10;
								GameObjectZorder (go, _panelZorder);            
								Log.Info ("panel zOrder : {0}", _panelZorder);
								go.SendMessage ("OpenPanel");
								Log.Info ("SendMessage finish!");
						}
				}
		}
   
		private void ClosePanelByName (string panelName)
		{
				// Lazily loaded panels are destroyed and unmapped, so the next lookup reloads the
				// prefab. Eager ones stay alive, move to the ignore-touch layer and are only sent
				// "ClosePanel".
				if (_panelPathMap.ContainsKey (panelName)) {
						_panelZorder += 10;
						GameObject go = GameObjectByName (panelName);
						go.SendMessage ("ClosePanel");
						Destroy (go);
						_panelMap.Remove (panelName);
						Resources.UnloadUnusedAssets ();
				} else {
						GameObject go = GameObjectByName (panelName);
						if (go) {
								NGUITools.SetLayer (go, (int)EPanelLyaer.kIgnoreTouch);
								_panelZorder += 10;
								go.SendMessage ("ClosePanel");
						}
				}
		}

		public GameObject CurrentPanelObject ()
		{
				string panelName = CurrentPanelData ("panelName") as string; 
				return GameObjectByName (panelName);
		}

		public PPanelBase CurrentPanel ()
		{
				string panelName = CurrentPanelData ("panelName") as string; 
				return PanelByName (panelName);
		}

		/// <summary>
		/// An empty stack or a missing key is caught, logged and returns null.
		/// </summary>
		public object CurrentPanelData (string key)
		{            
				try {
						Dictionary<string, object> currenData = _runPanelDataList [_runPanelDataList.Count - 1];
						return currenData [key];
				} catch {    
						Log.Error ("CurrentPanlData {0} error!", key);
						return null;
				}
		}

		public void UpdatePanelData (string key, object value)
		{
				try {
						bool finded = false;
						// Searches from the top down, so the nearest entry holding the key is
						// changed. If no entry has it, nothing is added.
						for (int i = _runPanelDataList.Count-1; i >= 0; --i) {
								if (_runPanelDataList[i].ContainsKey(key)) {
										Dictionary<string, object> currenData = _runPanelDataList [i];
										currenData [key] = value;    
										finded = true;
										break;
								}
						}
						if (!finded) {
								Log.Error ("UpdatePanelData {0} error!", key);
						}
				} catch {    
						Log.Error ("CurrentPanlData {0} error!", key);
				}
		}
      
		public void RemoveCurrentPanelDataKey (string key)
		{            
				try {
						Dictionary<string, object> currenData = _runPanelDataList [_runPanelDataList.Count - 1];
						// Removing an absent key does nothing; only an empty stack reaches the
						// catch.
						currenData.Remove (key);
				} catch (Exception ex) {    
						Log.Error ("TryCurrentPanelDataKey (key:{0}) error {1}!", key, ex.Message);
				}
		}

		public bool TryCurrentPanelDataKey (string key)
		{            
				try {
						// An empty stack is logged and reported as false.
						Dictionary<string, object> currenData = _runPanelDataList [_runPanelDataList.Count - 1];
						return currenData.ContainsKey (key);
				} catch (Exception ex) {    
						Log.Error ("TryCurrentPanelDataKey (key:{0}) error {1}!", key, ex.Message);
						return false;
				}
		}

		//即将显示的panel数据
		public Dictionary<string, object> CurrentPanelData ()
		{
				// Unlike the keyed overload, this throws on an empty stack.
				Dictionary<string, object> currentData = _runPanelDataList [_runPanelDataList.Count - 1];;
				return currentData;
		}

		protected void RemoveCurrentPanelData ()
		{
				try {
						// Popping an empty stack throws; it is caught and logged.
						_runPanelDataList.RemoveAt (_runPanelDataList.Count - 1);
				} catch {    
						Log.Error ("RemoveCurrentPanelData error!");
				}
		}

		protected void AddCurrentPanelData (EPanelRunMode runMode, string newPanelName, Dictionary<string, object> panelData)
		{
				if (panelData == null) {
						panelData = new Dictionary<string, object> ();
				}

				// Keys already in the caller's dictionary win over the arguments, so
				// RunPanel(dict) keeps the dictionary's own name and mode.
				if (!panelData.ContainsKey ("panelName")) {
						panelData.Add ("panelName", newPanelName);
				}
				if (!panelData.ContainsKey ("panelMode")) {
						panelData.Add ("panelMode", runMode);
				}   
				_runPanelDataList.Add (panelData);
		}

		//RunPanel
		public void RunPanel (Dictionary<string, object> panelData)
		{
				// The unboxing cast needs "panelMode" to hold an EPanelRunMode; a missing key
				// throws.
				EPanelRunMode runmode = (EPanelRunMode)panelData ["panelMode"];
				string panelName = panelData ["panelName"] as string;
				RunPanel (runmode, panelName, panelData);
		}

		public virtual void RunPanel (EPanelRunMode runMode, string newPanelName = "", Dictionary<string, object> panelData = null)
		{
				Log.Info ("RunPanel --------------runMode:{0}, newPanelName:{1}", runMode, newPanelName);       						
				switch (runMode) {
				// Replace closes the current panel but leaves its entry on the stack beneath the
				// new one, so Back can return to it.
				case EPanelRunMode.EPRM_Replace: {
										//当前显示的界面
										string openningPanelName = CurrentPanelData ("panelName") as string;
										if (openningPanelName != null) {
												ClosePanelByName (openningPanelName);                        
										}
										AddCurrentPanelData (runMode, newPanelName, panelData);
										OpenPanelByName (newPanelName);
								}
			 break;
				case EPanelRunMode.EPRM_OverLayer: {
										//跳出前，提前锁住UI的面板，对那些没有使用NGUI的UI起作用  
										GameObject go = CurrentPanelObject ();
										if (go) {
												NGUITools.SetLayer (go, (int)EPanelLyaer.kIgnoreTouch);
										}
										//当前运行的界面
										String openningPanelName = CurrentPanelData ("panelName") as string;
										// Running the same panel again only logs; a second entry
										// is still pushed.
										if (openningPanelName == newPanelName) {
												Log.Error ("&&&&&&& Panel {0} is runing, pls look it!", newPanelName);   
										}
										AddCurrentPanelData (runMode, newPanelName, panelData);
										OpenPanelByName (newPanelName);
								}
			 break;
				case EPanelRunMode.EPRM_Back: {
										//back之前，先获取下一个panel数据
										Dictionary<string, object> nextPanelData = null;
										object closedMode = null;
										if (TryCurrentPanelDataKey ("nextPanelData")) {
												nextPanelData = CurrentPanelData ("nextPanelData") as Dictionary<string, object>;
										}
					
										//当前显示的界面
										string openningPanelName = CurrentPanelData ("panelName") as string;
										if (openningPanelName != null) {
												// The removed entry's mode decides below how the
												// uncovered panel is reshown.
												closedMode = CurrentPanelData ("panelMode");
												ClosePanelByName (openningPanelName);
												RemoveCurrentPanelData ();
										}
					
										// A queued entry runs under its own panelMode; e.g. Back
										// from PanelLevelUp with a chained overlay entry pushes
										// and opens that overlay.
										if (nextPanelData != null) {
												//如果有，切换到下一个Panel
												RunPanel (nextPanelData);
										} else {
												//没有就继续回退
												string newpanelname = CurrentPanelData ("panelName") as string;
												if (newpanelname != null) {
														// The entry now on top is reshown according to how
														// the removed panel covered it: after a Replace it is
														// opened again, after an OverLayer it is unlocked and
														// sent ReOpenPanel. The Init placeholder is not shown.
														EPanelRunMode mode = (EPanelRunMode)CurrentPanelData ("panelMode");
														if (mode != EPanelRunMode.EPRM_Init && closedMode != null) {
																mode = (EPanelRunMode)closedMode;
														}
														if (mode == EPanelRunMode.EPRM_Replace) {
																OpenPanelByName (newpanelname);     
														}
														if (mode == EPanelRunMode.EPRM_OverLayer) {
																GameObject go = GameObjectByName (newpanelname);
																NGUITools.SetLayer (go, (int)EPanelLyaer.kDefault);
																Log.Info ("ReOpenPanel {0} before!", go.name);   
																PanelByName (newpanelname).SendMessage ("ReOpenPanel");
																Log.Info ("ReOpenPanel end!");
														}
												}
										}
								}
			  break;
				// Init only marks the placeholder; running it logs and does nothing.
				case EPanelRunMode.EPRM_Init:
						Log.Error ("Don't run this EPanelRunMode.EPRM_Init");
			  break;
				}
		}

		public virtual void RunPanelWait ()
		{
				// ClosePanelWait pops with Back, which closes whatever entry is on top at that
				// moment.
				RunPanel (EPanelRunMode.EPRM_OverLayer, "PanelWait", null);
		}
		
		public virtual void ClosePanelWait ()
		{
				RunPanel (EPanelRunMode.EPRM_Back, string.Empty, null);
		}    
		
		//用于摄像头射线获取目标
		public void CameraUseTouch (bool used = true)
		{
				try {
						// If no event handler exists, the assignment throws and is caught and
						// logged.
						UICamera uiCamera = UICamera.eventHandler;
						Log.Info ("UICameraUseTouch : {0} --", uiCamera);
						uiCamera.useTouch = used;
				} catch (Exception ex) {
						Log.Error ("UICamerauseTouch Error : {0}", ex.Message);
				}
		}

		public void SetSpriteName<T> (T t, string val)
		{
				SetObjectPropertyValue<T> (t, "spriteName", val);
		}
		
		/// <summary>
		/// Uses the static type T, not the runtime type, to find a public property. It returns
		/// false when none exists, and SetValue throws if val does not fit.
		/// </summary>
		public bool SetObjectPropertyValue<T> (T t, string property_name, object val)
		{
				Type type = typeof(T);
				
				PropertyInfo info = type.GetProperty (property_name);

				if (info == null) {
						return false;
				}
				
				info.SetValue (t, val, null);
				
				return true;
		}
    
}
