/*
 * Persistent MonoBehaviour whose private AlertDialog, reachable only through Unity's by-name
 * messaging, forwards dialog replies to PPlatformManager.
 */
using UnityEngine;

using com.bravarex.pmg.proto.client;

public sealed class PPlatformManagerHelper : MonoBehaviour {
    #region Unity API

    void Awake() {
        DontDestroyOnLoad(gameObject);
    }

	#endregion
	#region AlertDialog
    void AlertDialog(string handlerMessage) {
        PPlatformManager.Instance.HandlerAlertDialog(handlerMessage);
    }
	#endregion
}
