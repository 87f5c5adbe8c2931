/*
 * Keeps a stack of scene-description dictionaries and loads scenes from them, so a scene can read
 * the data it was opened with. Each OpenScene call pushes its dictionary, unloads unused assets
 * and runs the garbage collector, then loads sceneName synchronously or, when sceneLoadMode is
 * LoadLevelAsync, asynchronously. The static helpers load the Loading scene synchronously and
 * store the real target under nextSceneData for that scene to read.
 */
using System.Collections.Generic;
using UnityEngine;

public class PSceneManager : PManagerBase
{
    /// <summary>
    /// Grows by one per OpenScene call and nothing here removes entries, so the last element is the
    /// data of the most recent call.
    /// </summary>
    private List<Dictionary<string,object>> _sceneData = new List<Dictionary<string,object>>();

    private static PSceneManager _instance = null;
    private PSceneManager()
    {
        
    }
    
    /// <summary>
    /// Created and initialised on first access, with no locking.
    /// </summary>
    public static PSceneManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new PSceneManager();
                _instance.Init();
            }
            return _instance;
        }
    }
    
    private void Init()
    {
        
    }
    
    /// <summary>
    /// Returns null for a missing key; before any OpenScene call CurrentSceneData() returns null,
    /// so this call throws NullReferenceException.
    /// </summary>
    public object CurrentSceneData(string key)
    {
        Dictionary<string,object> data = CurrentSceneData();
        if (data.ContainsKey(key))
        {
            return data[key];
        }
        return null;
    }

    public Dictionary<string,object> CurrentSceneData()
    {
        if (_sceneData.Count == 0)
        {
            return null;
        }
        return _sceneData[_sceneData.Count-1];
    }

    /// <summary>
    /// sceneData must hold sceneName as a string, and it is pushed before loading so the new scene
    /// can read it. Returns the AsyncOperation only in async mode, otherwise null after the
    /// synchronous load.
    /// </summary>
    public AsyncOperation OpenScene(Dictionary<string,object>sceneData)
    {
        _sceneData.Add(sceneData);
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
        if (sceneData.ContainsKey("sceneLoadMode") && sceneData["sceneLoadMode"] == "LoadLevelAsync")
        {
            return Application.LoadLevelAsync(sceneData["sceneName"] as string);
        }
        else
        {
            Application.LoadLevel(sceneData["sceneName"] as string);
            return null;
        }
    }

    /// <summary>
    /// Synchronous load with no data beyond the scene name.
    /// </summary>
    public void OpenScene(string sceneName)
    {
        Dictionary<string,object> dict = new Dictionary<string, object>();
        dict.Add("sceneName", sceneName);
        OpenScene (dict);
    }

    public AsyncOperation OpenSceneAsync(string sceneName)
    {
        Dictionary<string,object> dict = new Dictionary<string, object>();
        dict.Add("sceneName", sceneName);
        dict.Add("sceneLoadMode", "LoadLevelAsync");
        return OpenScene (dict);
    }
    
    /// <summary>
    /// Afterwards the stack top is {sceneName: Loading, nextSceneData: {sceneName: Loddy,
    /// sceneLoadMode: LoadLevelAsync}}; only Loading is loaded here.
    /// </summary>
    public static void OpenLobbyScene()
    {
        var dict = new Dictionary<string, object>();
        dict.Add("sceneName", "Loading");
        //...next
        var nextDict = new Dictionary<string, object>();
        nextDict.Add("sceneName", "Loddy");
        nextDict.Add("sceneLoadMode", "LoadLevelAsync");
        dict.Add("nextSceneData", nextDict);

        Instance.OpenScene(dict);
    }
    
    public static void OpenExpressionScene(object userInfo)
    {
        var dict = new Dictionary<string, object>();
        dict.Add("sceneName", "Loading");
        //...next
        var nextDict = new Dictionary<string, object>();
        nextDict.Add("sceneName", "Expression");
        nextDict.Add("sceneLoadMode", "LoadLevelAsync");
        // SceneUserInfoData is left out for null, so readers must check for the key.
        if (userInfo != null)
        {
            nextDict.Add("SceneUserInfoData", userInfo);
        }
        dict.Add("nextSceneData", nextDict);
        
        Instance.OpenScene(dict);
    }
    
    public static void OpenCartoonScene()
    {
        var dict = new Dictionary<string, object>();
        dict.Add("sceneName", "Loading");
        //...next
        var nextDict = new Dictionary<string, object>();
        nextDict.Add("sceneName", "Cartoon");
        nextDict.Add("sceneLoadMode", "LoadLevelAsync");
        dict.Add("nextSceneData", nextDict);
        
        Instance.OpenScene(dict);
    }
}
