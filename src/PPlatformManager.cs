/*
 * Keeps a registry of pending native alert dialogs and routes each reply back to the delegate that
 * opened it, using the Android platform object picked on first use. Init creates a persistent
 * helper GameObject through which replies arrive.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using Facebook;

using com.bravarex.pmg.proto.client;

public class PPlatformManager : PManagerBase {
	private int _indenter;
		

    #region Instance

    public PPlatformManager() { }
    private static PPlatformManager _instance = null;
    public static PPlatformManager Instance{
        get{
            if ( _instance == null ) {
                _instance = new PPlatformManager();
                _instance.Init();
            }
            
            return _instance;
        }
    }

    #endregion

    #region Field

    private PPlatformManagerHelper _helper;
    private PPlatform _platformImpl;
	/// <summary>
	/// Pending dialogs are keyed by the counter value as a string; each entry is removed once its
	/// reply has run.
	/// </summary>
	private Dictionary<string,PDelegateAlertDialog> _alertDialogDictionary = new Dictionary<string,PDelegateAlertDialog>();
	public delegate void PDelegateAlertDialog(int index);
    #endregion

    #region Property

    public PPlatform Platform {
        get {
            if (this._platformImpl == null) {
                this.InitPlatform();
            }

            return _platformImpl;
        }
    }

    #endregion

    #region Init

    void InitPlatform(){
        if(this._platformImpl == null ){
			Log.Info("Init 0");
            this._platformImpl = PAndroidPlatform.Instance;
			Log.Info("Init 2");
        }
    }

    void Init () {
        this._helper = new GameObject("PPlatformHelper").AddComponent<PPlatformManagerHelper>();
    }
    #endregion

	#region AlertDialog
	public void AlertDialog(PDelegateAlertDialog alertDialogDelegate,string title,string content ,string buttonTitle1,string buttonTitle2 = ""){
		// Incrementing the counter gives each dialog a fresh key. The platform receives the key
		// with a trailing ';' and is expected to reply with "key;buttonIndex".
		this._indenter ++;
		this._alertDialogDictionary.Add(this._indenter.ToString(),alertDialogDelegate);
		this.Platform.AlertDialog(this._indenter.ToString()+";",title,content,buttonTitle1,buttonTitle2);
	}
	
	public void HandlerAlertDialog(string handlerMessage){
		// The reply must split into exactly two parts, for example "4;0" gives key "4" and index
		// 0; anything else is logged. A non-numeric index makes Convert.ToInt32 throw.
		string[] resMessage = handlerMessage.Split(new char[]{';'});
		if(resMessage.Length == 2){
			string key = resMessage[0];
			int value =  Convert.ToInt32(resMessage[1]);
			PDelegateAlertDialog pra = null;
			if(this._alertDialogDictionary.ContainsKey(key)){
				pra = this._alertDialogDictionary[key];
				pra(value);
				// Removing the entry after the call makes each delegate fire once, so a second
				// reply with the same key hits the missing-key branch.
				this._alertDialogDictionary.Remove(key);
			}else {
				Log.Error("error ..._alertDialog has no key {0}",key);
			}
		}else {
			Log.Error("HandlerAlertDialog Error ...{0}",handlerMessage);
		}
	}
	#endregion
}
