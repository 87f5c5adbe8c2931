using UnityEngine;

public class PAndroidStore : PStore
{
    private PAndroidStore()
    {
    }

    #region singleton
    static PAndroidStore _instance;
    static public PAndroidStore Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new PAndroidStore();
                _instance.Init();
            }
            return _instance;
        }
    }
    void Init()
    {
    }
    #endregion

    #region call java
    static string javaClassName = "com.unity3d.player.UnityPlayer";
    static string methodName = "currentActivity";
    public void QueryInventory()
    {
#if UNITY_ANDROID && !UNITY_EDITOR
        try
        {
          using (AndroidJavaClass unityPlayer = new AndroidJavaClass(javaClassName))
          {
            using (AndroidJavaObject activity = unityPlayer.GetStatic<AndroidJavaObject>(methodName))
            {
              Log.Info("Android Init IAB ...");
              activity.Call("QueryProduct");
            }
          }
        }
        catch (System.Exception e)
        {
            Log.Error("PAndroidStore Init Error : {0}, trace : {1}", e.Message, e.StackTrace);
        }
#endif
    }
    public void QueryItemDetails(string json_productids)
    {
#if UNITY_ANDROID && !UNITY_EDITOR
        try
        {
            using (AndroidJavaClass unityPlayer = new AndroidJavaClass(javaClassName))
            {
                using (AndroidJavaObject activity = unityPlayer.GetStatic<AndroidJavaObject>(methodName))
                {
                    Log.Info("Android Query item details ");
                    activity.Call("QuerySkuDetails", json_productids);
                }
            }
        }
        catch (System.Exception e)
        {
            Log.Error("PAndroidStore Init Error : {0}, trace : {1}", e.Message, e.StackTrace);
        }
#endif
    }
    public void BuyProduct(string productId)
    {
#if UNITY_ANDROID && !UNITY_EDITOR
        try
        {
            using (AndroidJavaClass unityPlayer = new AndroidJavaClass(javaClassName))
            {
                using (AndroidJavaObject activity = unityPlayer.GetStatic<AndroidJavaObject>(methodName))
                {
                    Log.Info("Android Buy Product ...{0}", productId);
                    activity.Call("BuyProduct", productId);
                }
            }
        }
        catch (System.Exception e)
        {
            Log.Error("PAndroidStore Buy Error : {0}, trace : {1}", e.Message, e.StackTrace);
        }
#endif
    }

    public void ClearReceiptData(string orderId)
    {
#if UNITY_ANDROID && !UNITY_EDITOR
        try
        {
            using (AndroidJavaClass unityPlayer = new AndroidJavaClass(javaClassName))
            {
                using (AndroidJavaObject activity = unityPlayer.GetStatic<AndroidJavaObject>(methodName))
                {
                    Log.Info("Android Clear Order ... {0}", orderId);
                    activity.Call("ConsumePurchase", orderId);
                }
            }
        }
        catch (System.Exception e)
        {
            Log.Error("PAndroidStore ClearReceiptData Error : {0}, trace : {1}", e.Message, e.StackTrace);
        }
#endif
    }

    #endregion
}
