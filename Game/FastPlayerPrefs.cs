using UnityEngine;
using System.Runtime.InteropServices;

public class FastPlayerPrefs {
	//	IMPORTANT!! Query player prefs with a preceeding underscore (casuse that's how it's stored in FastPlayerPrefs.mm)
	
#if UNITY_IPHONE
	[DllImport ("__Internal")]
	private static extern void FastPlayerPrefs_Sync();

	[DllImport ("__Internal")]
	private static extern void FastPlayerPrefs_SetString(string key, string value);
	
	[DllImport ("__Internal")]
	private static extern string FastPlayerPrefs_GetString(string key, string defaultValue);

	[DllImport ("__Internal")]
	private static extern void FastPlayerPrefs_SetInt(string key, int value);
	
	[DllImport ("__Internal")]
	private static extern int FastPlayerPrefs_GetInt(string key, int defaultValue);

	[DllImport ("__Internal")]
	private static extern void FastPlayerPrefs_SetFloat(string key, float value);

	[DllImport ("__Internal")]
	private static extern float FastPlayerPrefs_GetFloat(string key, float defaultValue);

	[DllImport ("__Internal")]
	private static extern void FastPlayerPrefs_SetBool(string key, bool value);

	[DllImport ("__Internal")]
	private static extern bool FastPlayerPrefs_GetBool(string key, bool defaultValue);
#endif
	
	////////////////////////////////////////////////////////////////////////////

	public static void Sync() {
#if UNITY_IPHONE
		FastPlayerPrefs_Sync();
#endif
	}
	
	////////////////////////////////////////////////////////////////////////////
	
	public static void SetString(string key, string value) {
#if UNITY_IPHONE
		FastPlayerPrefs_SetString(key, value);
#else
		PlayerPrefs.SetString(key, value);
#endif		
	}
	
	public static string GetString(string key, string defaultValue) {
#if UNITY_IPHONE
		return FastPlayerPrefs_GetString(key, defaultValue);
#else
		return PlayerPrefs.GetString(key, defaultValue);
#endif		
	}
	
	public static int GetInt(string key, int defaultValue) {
#if UNITY_IPHONE
		return FastPlayerPrefs_GetInt(key, defaultValue);
#else
		return PlayerPrefs.GetInt(key, defaultValue);
#endif		
	}
	
	public static void SetInt(string key, int value) {
#if UNITY_IPHONE
		FastPlayerPrefs_SetInt(key, value);
#else
		PlayerPrefs.SetInt(key, value);
#endif		
	}

	public static void SetFloat(string key, float value) {
#if UNITY_IPHONE
		FastPlayerPrefs_SetFloat(key, value);
#else
		PlayerPrefs.SetFloat(key, value);
#endif		
	}

	public static void SetBool(string key, bool value) {
#if UNITY_IPHONE
		FastPlayerPrefs_SetBool(key, value);
#else
		PlayerPrefs.SetInt(key, value ? 1 : 0);
#endif		
	}
}
