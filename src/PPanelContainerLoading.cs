/*
 * Loading-scene container that reads the next scene's data in Start and opens that scene. When the
 * target scene name is "Loddy", it first requests the rank list and opens the scene only if that
 * request succeeds; on failure it opens the Login scene instead. Any other target opens directly.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/**
 * PClassName:PPanelContainerLoading
 * PClassType:Class
 * PClassScript:Monster
 */
public class PPanelContainerLoading : PPanelContainerBase
{
    /// <summary>
    /// Holds the load started in Start. For "Loddy" it stays null until the rank-list reply
    /// arrives, and on failure it is never set.
    /// </summary>
    private AsyncOperation _loadingOperation;

    public static PPanelContainerLoading Instance
    {
        get { return _instance as PPanelContainerLoading; }
    }

    // Use this for initialization
    void Start()
    {
        base.Start();
        Dictionary<string, object> sceneData = PSceneManager.Instance.CurrentSceneData("nextSceneData") as Dictionary<string, object>;
        if (object.Equals(sceneData["sceneName"], "Loddy"))
        {
            PRequestManager.RankList(ans =>
            {
                if (ans)
                {
                    Log.Info("response ranklist success ...");
                    _loadingOperation = PSceneManager.Instance.OpenScene(sceneData);
                }
                else
                {
                    Log.Error("response ranklist failed...");
                    PSceneManager.Instance.OpenScene("Login");
                }
            });
        }
        else
        {
            _loadingOperation = PSceneManager.Instance.OpenScene(sceneData);
        }
    }

    // Update is called once per frame
    void Update()
    {
    }
}
