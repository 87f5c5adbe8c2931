/*
 * Lazily builds one ad manager on first access to Instance. Init creates a helper GameObject that
 * survives scene loads, then starts three ad plugins in a fixed order. The Metaps step hooks
 * callbacks that only log, and the Tapjoy step routes its callbacks to the helper object by name
 * before connecting with credentials chosen per platform.
 */
using System.Collections.Generic;
using UnityEngine;

public class PAdManager : PManagerBase {
	private PAdManagerHelper _helper;
	
	private static PAdManager _instance = null;
	public static PAdManager Instance
	{
		get
		{
			// Init runs only inside this branch, so the plugins are started once and later reads
			// return the same object.
			if (_instance == null) {
				_instance = new PAdManager();
				_instance.Init();
			}
			return _instance;
		}
	}

	private void Init()
	{
		Log.Info ("InitAdPlugins");
		_helper = new GameObject("PAdManagerHelper").AddComponent<PAdManagerHelper>();
		
		InitAdInMobi();
		InitAdMetaps();
		InitAdTapjoy();
	}

	private void InitAdInMobi()
	{
		InMobiAndroid.initialize("YOUR_INMOBI_APP_ID");
	}
	
	private void InitAdMetaps()
	{
		const string ai1 = "YOUR_METAPS_APPLICATION_ID"; //// application id
		const string ai2 = "YOUR_METAPS_SECOND_ID";
		const string ai3 = "YOUR_METAPS_APPLICATION_KEY"; /// application key
		
		// The handlers are attached before SendAction so that results from that call reach them.
		MetapsPluginAndroid.retrievePoints += MetapsRetrivePoints;
		MetapsPluginAndroid.finalizeOfferOnError += MetapsFinalizeOfferOnError;
		
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJNI.AttachCurrentThread();
		}
		
		MetapsPluginAndroid.SendAction(ai1, ai2, ai3, MetapsPluginAndroid.SdkModeProduction());
	}
	
	void MetapsRetrivePoints(int points,MetapsPluginAndroid.Offer offer)
	{
		Log.Info ("Points retrieved " + points + " from "+ offer.AppName);
	}
	void MetapsFinalizeOfferOnError(MetapsPluginAndroid.Offer offer)
	{
		Log.Info ("Error with " + offer.AppName);
	}
	
	private void InitAdTapjoy()
	{
		// This string matches the name Init gives the helper GameObject, so renaming one means
		// renaming the other. It is set on every platform, while the connect request is made only
		// on Android and iOS.
		TapjoyPlugin.SetCallbackHandler ("PAdManagerHelper");
		if(Application.platform == RuntimePlatform.Android)
		{
			TapjoyPlugin.RequestTapjoyConnect("YOUR_TAPJOY_ANDROID_APP_ID", "YOUR_TAPJOY_ANDROID_SECRET_KEY");
		}
		else if(Application.platform == RuntimePlatform.IPhonePlayer)
		{
			Dictionary<string, string> tapjoyConnectFlags = new Dictionary<string, string>(){{"TJC_OPTION_COLLECT_MAC_ADDRESS", "1"}};
			TapjoyPlugin.RequestTapjoyConnect("YOUR_TAPJOY_IOS_APP_ID", "YOUR_TAPJOY_IOS_SECRET_KEY", tapjoyConnectFlags);
		}
	}
}
