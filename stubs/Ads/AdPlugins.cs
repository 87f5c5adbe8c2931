// Stand-in for the ad SDKs' Unity plugins (InMobi, Metaps, Tapjoy): no-ops, nothing is ever shown or fired.
using System;
using System.Collections.Generic;

public static class InMobiAndroid
{
    public static void initialize(string appId) { }
}

public static class MetapsPluginAndroid
{
    public class Offer
    {
        public string AppName;
    }

    public static event Action<int, Offer> retrievePoints { add { } remove { } }
    public static event Action<Offer> finalizeOfferOnError { add { } remove { } }

    public static int SdkModeProduction() => 0;

    public static void SendAction(string applicationId, string secondId, string applicationKey, int sdkMode) { }
}

public static class TapjoyPlugin
{
    public static void SetCallbackHandler(string handlerName) { }

    public static void RequestTapjoyConnect(string appId, string secretKey) { }

    public static void RequestTapjoyConnect(string appId, string secretKey, Dictionary<string, string> flags) { }
}
