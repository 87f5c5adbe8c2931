/*
 * Reads the build version from the info text asset in Resources and pairs it with the network host
 * for reporting. It also creates a helper GameObject that survives scene loads and draws a small
 * on-screen label with OnGUI.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.IO;

public class PLogManager : PManagerBase
{

    #region SingleInstance
    public PLogManager()
    {
    }

    private static PLogManager _instance;

    public static bool LsGUILog = true;
    public static PLogManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new PLogManager();
                // Init reads _instance, which works only because the new object is stored in it
                // before Init runs.
                _instance.Init();
            }
            return _instance;
        }
    }
    #endregion
    #region LogManager中的 GUILog 部分 
    private PLogHelper _helper;
    private List<string> _logMessage = new List<string>();
    public string LogMessage
    {
        get
        {
            string message = string.Empty;
            // Each stored message is followed by a newline, so messages a and b give a, newline,
            // b, newline.
            foreach (string msg in _logMessage)
            {
                message = message + msg + "\n";
            }
            return message;
        }
    }
    #endregion
    #region Init 及其 版本的获得
    private string _version = string.Empty;
    public string Version
    {
        get { return this._version; }
    }

    public string HostAndVersion
    {
        get
        {
            // Reading this touches PNetManager.Instance, which creates that manager if it does not
            // exist yet.
            return PNetManager.Instance.HostAndPort + " version: " + this._version;
        }
    }

    private void Init()
    {
        GameObject go = new GameObject("LogManagerHelper");
        _helper = go.AddComponent<PLogHelper>();

        TextAsset textObject = Resources.Load("info") as TextAsset;
        if (textObject)
        {
            StringReader reader = new StringReader(textObject.text);
            // Only the first line of the asset is taken as the version.
            _version = reader.ReadLine();

            if (PGameManager.Instance.ClientMode == EClientMode.kPublish)
            {
                _version = _version.Substring(0, _version.LastIndexOf("."));
            }
        }

        _instance.Log("Version: {0}", _instance.HostAndVersion);
    }
    #endregion
    #region Log 消息的输出 以及界面显示
    private void LogOutPut(string message)
    {
    }

    public void Log(string message)
    {
    }

    public void Log(string key, params object[] values)
    {
    }

    public void LogError(string message)
    {
    }

    public void LogError(string key, params object[] values)
    {
    }

    public void LogWarning(string message)
    {
    }

    public void LogWarning(string key, params object[] values)
    {
    }
    #endregion
}

// Helper 类 
public sealed class PLogHelper : MonoBehaviour
{

    private float fps;

    private void Awake()
    {
        // Keeps the helper and its OnGUI drawing alive across scene changes.
        GameObject.DontDestroyOnLoad(gameObject);
    }

    private void Start()
    {
    }

    private void OnGUI()
    {

        // GUI is scaled so the screen is 640 units wide. On a 1280 by 720 screen, scale is 2 and
        // hearScale is 360, the screen height in those units.
        float scale = Screen.width / 640f;
        float hearScale = Screen.height / scale;
        GUI.matrix = Matrix4x4.Scale(new Vector3(scale, scale, 1));

        GUIStyle fpsStyle = new GUIStyle();
        fpsStyle.fontSize = 20;
        fpsStyle.normal.textColor = Color.red;
        GUI.Label(new Rect(640, hearScale, 50, 30), fps.ToString("f1"), fpsStyle);


    }

    // On Log
    void LogError(string msg)
    {
        Log.Error(msg);
    }

    void LogInfo(string msg)
    {
        Log.Info(msg);
    }

    void LogWarning(string msg)
    {
        Log.Warning(msg);
    }
}
