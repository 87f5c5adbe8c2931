/*
 * Connects game code to Android Java through Unity's JNI wrappers: analytics calls go to the Umeng
 * game agent and AppsFlyer, and the Java helper class opens a store page and shows an alert
 * dialog. The lazily created singleton runs Init once, which starts Umeng and then AppsFlyer
 * before Instance returns. Each method gets a fresh Java class handle through a static property
 * and calls a static Java method. Where the Java side needs a context, the method passes the
 * current Unity activity. AppsFlyer calls catch and log exceptions, while the Umeng, store and
 * dialog calls let them propagate to the caller.
 */
using UnityEngine;
using System;

public class PAndroidPlatform : PPlatform {    
    #region Instance

    public PAndroidPlatform() { }
    private static PAndroidPlatform _instance;
    public static PAndroidPlatform Instance{
        get{
            // First access creates and initializes the instance, and later accesses return the
            // same object.
            if ( _instance == null ) {
                _instance = new PAndroidPlatform();
                _instance.Init();
            }
            
            return _instance;
        }
    }
    #endregion


    static string _umengJavaClassName = "com.umeng.analytics.game.UMGameAgent";
    static string _platformJavaClassName = "com.pde.android.util.PPlatform";
    #region Init
    
    public void Init(){
        Log.Info("UmengGameContent init ...");
        this.UmengInit("YOUR_UMENG_APP_KEY", true);
        this.AppFlayerInit("","YOUR_APPSFLYER_DEV_KEY");
    }

    static AndroidJavaClass UmengGameAgent {
        get {
            return new AndroidJavaClass(_umengJavaClassName);
        }
    }

    static AndroidJavaClass Appflayer {
        get {
            return new AndroidJavaClass("com.appsflyer.AppsFlyerLib");
        }
    }

    /// <summary>
    /// Returns the Unity player's current Android activity. The UnityPlayer class handle is
    /// disposed after the read, but the returned activity object is not.
    /// </summary>
    static AndroidJavaObject UmengGameContent {
        get {
            using(AndroidJavaClass playerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {  
                return playerClass.GetStatic<AndroidJavaObject>("currentActivity");  
            }  
        }
    }
    
    public void UmengInit(string appKey, bool logEnable) {
        AndroidJavaClass umeng = UmengGameAgent;
        // Debug mode is set before init, and init receives the current activity as its context.
        umeng.CallStatic("setDebugMode", logEnable);
        umeng.CallStatic("init", UmengGameContent);
    }
    
    public void UmengUserInfo(string userId, int level, string platform) {
        AndroidJavaClass umeng = UmengGameAgent;
        // The third Java argument is a fixed 0, sent between level and platform.
        umeng.CallStatic("setPlayerInfo", userId, level, 0, platform);
    }
    
    public void UmengPayCash(double cash, EUmengPaySource source, double coin) {
        AndroidJavaClass umeng = UmengGameAgent;
        // Enum sources are sent as their int value. Note that the Java argument order (cash, coin,
        // source) differs from this method's parameter order.
        umeng.CallStatic("pay", cash, coin, (int)source);
    }
    
    public void UmengPayCash(double cash, EUmengPaySource source, string item, int amount, double coin) {
        AndroidJavaClass umeng = UmengGameAgent;
        // This overload sends cash, item, amount, coin, source, which selects the Java pay variant
        // that carries an item.
        umeng.CallStatic("pay", cash, item, amount, coin, (int)source);
    }
    
    public void UmengBuyItem(string item, int amount, double coin) {
        AndroidJavaClass umeng = UmengGameAgent;
        umeng.CallStatic("buy", item, amount, coin);
    }
    
    public void UmengUseItem(string item, int amount, double coin) {
        AndroidJavaClass umeng = UmengGameAgent;
        umeng.CallStatic("use", item, amount, coin);
    }
    
    public void UmengBonus(double coin, EUmengBonusSource source) {
        AndroidJavaClass umeng = UmengGameAgent;
        umeng.CallStatic("bonus", coin, (int)source);
    }

    public void UmengBonus(string item, int amount, double coin, EUmengBonusSource source) {
        AndroidJavaClass umeng = UmengGameAgent;
        umeng.CallStatic("bonus", item, amount, coin, (int)source);
    }
    
    public void UmengEvent(string eventId) {
        AndroidJavaClass umeng = UmengGameAgent;
        // Unlike the other Umeng calls, onEvent takes the current activity as its first argument.
        umeng.CallStatic("onEvent", UmengGameContent, eventId);
    }

    public void AppFlayerInit(string appId,string appFlyerKey) {
        try {
            // Each Appflayer access builds a new class handle, so these two calls use separate
            // AndroidJavaClass objects.
            Appflayer.CallStatic( "setAppsFlyerKey", appFlyerKey );
            Appflayer.CallStatic( "setCurrencyCode", "CNY" );
        } catch ( Exception e ) {
            Log.Error( "appflayer init exception error : {0}", e.Message );
        }
    }

    public void AppFlayerUserId(string userId) {
        try {
            Appflayer.CallStatic( "setAppUserId", userId );
        } catch ( Exception e ) {
            Log.Error( "appFlayer userId error : {0}", e.Message );
        }
    }

    public void AppFlayerTrackEvent(string eventName,string value) {
        try {
            // Performs the same currentActivity lookup as UmengGameContent, but inline.
            AndroidJavaClass playerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject currentActivity = playerClass.GetStatic<AndroidJavaObject>("currentActivity");
            Appflayer.CallStatic( "sendTrackingWithEvent", currentActivity, eventName, value );
        } catch ( Exception e ) {
            Log.Error( "appFlayer track event error : {0}", e.Message );
        }
    }

    /// <summary>
    /// Passes the url to the Java helper's OpenMarket static method, with no exception handling.
    /// </summary>
    public void OpenMark(string url){
        AndroidJavaClass platformJavaClass = new AndroidJavaClass(_platformJavaClassName);
        Log.Info("openMark {0}",url);
        platformJavaClass.CallStatic("OpenMarket",url);
    }

    public void AlertDialog(string IdentifierMessage,string title,string content,string buttonTitle1,string buttonTitle2){ 
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        Log.Info("android AlertDialog "); 
        AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        // The Java dialog call is posted to the Android UI thread because Unity's script thread is
        // not that thread. The identifier (a counter plus ';', built by PPlatformManager) passes
        // through unchanged so the reply can be matched to its delegate.
        jo.Call("runOnUiThread", new AndroidJavaRunnable(delegate(){
            AndroidJavaClass platformJavaClass = new AndroidJavaClass(_platformJavaClassName);
            Log.Info("----ui ----android AlertDialog "); 
            platformJavaClass.CallStatic("OpenDialog",IdentifierMessage,title,content,buttonTitle1,buttonTitle2);
        }));
    }


    #endregion
}
