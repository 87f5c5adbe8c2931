// Stand-in for the ad SDKs' Unity plugins (InMobi, Metaps, Tapjoy): each call is logged; nothing is ever shown or fired.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class InMobiAndroid
{
    public static void initialize(string appId) { Debug.Log("InMobiAndroid.initialize(" + appId + ")"); }
}

public static class MetapsPluginAndroid
{
    public class Offer
    {
        public string AppName;
    }

    /// <summary>
    /// Handlers given to this event are only logged and never kept, so none is ever called in this
    /// stub, unlike the Metaps plugin, which calls its subscribers back.
    /// </summary>
    public static event Action<int, Offer> retrievePoints { add { Debug.Log("MetapsPluginAndroid.retrievePoints += " + value.Method.Name); } remove { } }
    public static event Action<Offer> finalizeOfferOnError { add { Debug.Log("MetapsPluginAndroid.finalizeOfferOnError += " + value.Method.Name); } remove { } }

    public static int SdkModeProduction() => 0;

    public static void SendAction(string applicationId, string secondId, string applicationKey, int sdkMode)
    {
        Debug.Log("MetapsPluginAndroid.SendAction(" + applicationId + ", " + secondId + ", " + applicationKey + ", " + sdkMode + ")");
    }
}

public static class TapjoyPlugin
{
    public static void SetCallbackHandler(string handlerName) { Debug.Log("TapjoyPlugin.SetCallbackHandler(" + handlerName + ")"); }

    public static void RequestTapjoyConnect(string appId, string secretKey) { Debug.Log("TapjoyPlugin.RequestTapjoyConnect(" + appId + ", " + secretKey + ")"); }

    public static void RequestTapjoyConnect(string appId, string secretKey, Dictionary<string, string> flags)
    {
        Debug.Log("TapjoyPlugin.RequestTapjoyConnect(" + appId + ", " + secretKey + ", " + flags.Count + " flags)");
    }
}
