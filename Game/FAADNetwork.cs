#define COMPILE_FAAD_CODE
using UnityEngine;
using System.Runtime.InteropServices;

public static class FAADNetwork {
	
	private const string PREF_NAME = "OptInFAAD";
	
#if UNITY_IPHONE && COMPILE_FAAD_CODE
	[DllImport("__Internal")]
	private static extern void FAAD_Init(string integrationKey, string secretKey);

	[DllImport("__Internal")]
	private static extern void FAAD_DisplayLandscapeAds(bool displayOnlyWhenAdsAvailable);

	[DllImport("__Internal")]
	private static extern void FAAD_DisplayPortraitAds(bool displayOnlyWhenAdsAvailable);

	[DllImport("__Internal")]
	private static extern bool FAAD_AreAdsAvailable();
#endif

	private static bool _optedIn = false;

	public static bool optedIn {
		set {
			_optedIn = value;
		}
	}
		
	public static void Init(string integrationKey, string secretKey) {
#if UNITY_IPHONE && COMPILE_FAAD_CODE
		FAAD_Init(integrationKey, secretKey);
#endif
	}

	public static void DisplayLandscapeAds(bool displayOnlyWhenAdsAvailable, bool displayOnlyWhenOptedIn) {
		if(displayOnlyWhenOptedIn && !_optedIn) return;
#if UNITY_IPHONE && COMPILE_FAAD_CODE
		FAAD_DisplayLandscapeAds(displayOnlyWhenAdsAvailable);
#endif
	}
	
	public static void DisplayPortraitAds(bool displayOnlyWhenAdsAvailable, bool displayOnlyWhenOptedIn) {
		if(displayOnlyWhenOptedIn && !_optedIn) return;
#if UNITY_IPHONE && COMPILE_FAAD_CODE
		FAAD_DisplayPortraitAds(displayOnlyWhenAdsAvailable);
#endif
	}
}
