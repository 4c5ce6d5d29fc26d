using UnityEngine;
using System.Runtime.InteropServices;

public class FacebookUserInfo {
	public string name;
	public string fbId;
	public FacebookUserInfo() {
		name = "";
		fbId = "";
	}
}

public static class Facebook {
#if UNITY_IPHONE
	private const string appId = "YOUR_FACEBOOK_APP_ID";
	private const string connectMessage = "You can now see your friends' scores and post scores to your wall.";
	
	[DllImport ("__Internal")]
	private static extern void Facebook_Connect(string _connectMessage);

	[DllImport ("__Internal")]
	private static extern void Facebook_Disconnect();

	[DllImport ("__Internal")]
	private static extern bool Facebook_IsConnected();

	[DllImport ("__Internal")]
	private static extern bool Facebook_IsConnecting();

	[DllImport ("__Internal")]
	private static extern void Facebook_RequestFriendData();

	[DllImport ("__Internal")]
	private static extern bool Facebook_IsRequestingFriendData();

	[DllImport ("__Internal")]
	private static extern int Facebook_GetNumFriends();

	[DllImport ("__Internal")]	//	IMPORTANT! This returns a pointer to a string that the Objective-C code must free!
	private static extern string Facebook_GetFriendData_Name(int friendNum);

	[DllImport ("__Internal")]	//	IMPORTANT! This returns a pointer to a string that the Objective-C code must free!
	private static extern string Facebook_GetFriendData_ID(int friendNum);
	
	[DllImport ("__Internal")]
	private static extern void Facebook_PostToWall(string attachment);

	[DllImport ("__Internal")]
	private static extern bool Facebook_HasPostedToWall();
#endif

	public static void Connect(bool suppressConnectMessage) {
#if UNITY_IPHONE
			Facebook_Connect((suppressConnectMessage ? null : connectMessage));			
#endif		
	}
	
	public static void Disconnect() {
#if UNITY_IPHONE
			Facebook_Disconnect();
#endif		
	}

	public static void RequestFriendData() {
#if UNITY_IPHONE
		if (Facebook_IsConnected()) {
			Facebook_RequestFriendData();
		}
#endif		
	}

	public static void PostToWall(string attachment) {
#if UNITY_IPHONE
		if (Facebook_IsConnected()) {
			Facebook_PostToWall(attachment);
		}
#endif		
	}

}
