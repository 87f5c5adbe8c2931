/*
 * Holds every manager in a list and runs their Update each frame through a helper MonoBehaviour
 * created with the container. Managers add themselves from the PManagerBase constructor, so list
 * order is construction order. InitOrderManager sets that order by touching each singleton in
 * turn.
 */
using System;
using System.Collections;
using UnityEngine;

public class PManagerContainer
{

    #region SimgleInstance

    private PManagerContainer()
    {
        PManagerHelper helper = new GameObject("ManagerHelper").AddComponent<PManagerHelper>();
    }
    private static PManagerContainer _instance = null;
    public static PManagerContainer Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new PManagerContainer();
            }
            return _instance;
        }
    }
    #endregion

    // 显示的 按初始化的顺序 初始化一波Manager 
    public static void InitOrderManager()
    {
        PManagerBase manager = null;

        // A manager's Init can build others first: PLogManager's Init reads PGameManager and
        // PNetManager, so the actual order follows construction.
        manager = PGameManager.Instance;
        manager = PAudioManager.Instance;

        manager = PLogManager.Instance;

        manager = PNetManager.Instance;
        manager = PRoleManager.Instance;
        manager = PSceneManager.Instance;
        manager = PResourceManager.Instance;

        // language 管理器 
        manager = PLanguageManager.Instance;
        // 引导 管理器 
        manager = PGuideManager.Instance;

        manager = PRequestManager.Instance;

        manager = PStoreManager.Instance;

        manager = PAdManager.Instance;

        manager = PPlatformManager.Instance;
        PNetManager.Instance.HandleError = new PNetError();
    }

    private ArrayList _managerList = new ArrayList();

    public void Update()
    {
        PManagerBase _currentManger = null;
        try
        {
            // An exception from any manager, or a list change during this loop, ends the loop; the
            // catch logs it, and the remaining managers are skipped for this frame.
            foreach (PManagerBase manager in _managerList)
            {
                _currentManger = manager;
                manager.Update();
            }
        }
        catch (Exception e)
        {
            string managerName = _currentManger.ToString();
            Log.Error("--Manager {0} Error--{1}", managerName, e.Message);
        }
    }

    public void addManager(PManagerBase manger)
    {
        // A repeated registration of the same object is logged and ignored, so each manager is
        // updated once per frame.
        if (!_managerList.Contains(manger))
        {
            _managerList.Add(manger);
        }
        else
        {
            UnityEngine.Debug.Log("manager hase add");
        }
    }

}
