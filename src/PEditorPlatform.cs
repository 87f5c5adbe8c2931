/*
 * Implements the same platform calls as the Android version without any native side. Every
 * analytics, store and setup method is empty, the lazily created singleton's Init does nothing,
 * and only AlertDialog produces a result.
 */
using UnityEngine;

public class PEditorPlatform : PPlatform {    
    #region Instance

    /// <summary>
    /// The constructor is private, so Instance is the only way to get an object.
    /// </summary>
    PEditorPlatform() { }
    private static PEditorPlatform _instance = null;
    public static PEditorPlatform Instance{
        get{
            if ( _instance == null ) {
                _instance = new PEditorPlatform();
                _instance.Init();
            }
            
            return _instance;
        }
    }
    #endregion
    
    #region Init
    
    public void Init(){
        
    }

    public void UmengInit(string appKey, bool logEnable) {
        
    }
    
    public void UmengUserInfo(string userId, int level, string platform) {
        
    }
    
    public void UmengPayCash(double cash, EUmengPaySource source, double coin) {
        
    }
    
    public void UmengPayCash(double cash, EUmengPaySource source, string item, int amount, double coin) {
        
    }
    
    public void UmengBuyItem(string item, int amount, double coin) {
        
    }
    
    public void UmengUseItem(string item, int amount, double coin) {
        
    }
    
    public void UmengBonus(double coin, EUmengBonusSource source) {
        
    }

    public void UmengBonus(string item, int amount, double coin, EUmengBonusSource source) {
        
    }
    
    public void UmengEvent(string eventId) {
        
    }

    public void AppFlayerInit(string appId,string appFlyerKey) {
       
    }

    public void AppFlayerUserId(string userId) {
        
    }

    public void AppFlayerTrackEvent(string eventName,string value) {
        
    }

    public void OpenMark(string url){

    }

    /// <summary>
    /// Answers the dialog at once instead of showing one, by appending "1" so
    /// PPlatformManager.HandlerAlertDialog gets a complete reply. For example, identifier "3;"
    /// becomes "3;1", which splits into key "3" and index 1 and fires the delegate registered under
    /// "3" with 1.
    /// </summary>
    public void AlertDialog(string IdentifierMessage,string title,string content,string buttonTitle1,string buttonTitle2){ 
        PPlatformManager.Instance.HandlerAlertDialog(IdentifierMessage+"1");
    }
    #endregion
}
