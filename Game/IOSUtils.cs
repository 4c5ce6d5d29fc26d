using UnityEngine;
using System.Runtime.InteropServices;

public class IOSUtils {
#if UNITY_IPHONE
	[DllImport ("__Internal")]
	private static extern void IOSUtils_ShowActivityIndicator(bool allowInteraction);

	[DllImport ("__Internal")]
	private static extern void IOSUtils_HideActivityIndicator();
	
	[DllImport ("__Internal")]
	private static extern void IOSUtils_InstantiateActivity(int instanceId, float screenX, float screenY);

	[DllImport ("__Internal")]
	private static extern void IOSUtils_DestroyActivity(int instanceId);
#endif
	
	public static void ShowActivityIndicator(bool allowInteraction) {
#if UNITY_IPHONE
		IOSUtils_ShowActivityIndicator(allowInteraction);
#else
		
#endif		
	}
	
	public static void HideActivityIndicator() {
#if UNITY_IPHONE
		IOSUtils_HideActivityIndicator();
#else
		
#endif		
	}
	
	public static void SwapRendererForActivityIndicator(Renderer renderer, bool activity) {
		if(activity) {
			if(renderer.GetComponent<Animation>()){
				renderer.gameObject.animation.wrapMode = WrapMode.Loop;
				renderer.gameObject.animation.enabled = true;
				renderer.gameObject.animation.Play();
			}
		}
		else {
			if(renderer.GetComponent<Animation>()){
				renderer.gameObject.animation.Stop();
				renderer.gameObject.animation.enabled = false;
				renderer.gameObject.animation.wrapMode = WrapMode.Default;
			}		
		}
	}
	
	public static bool IsConnectedViaWLan() {
		return Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork;
	}
	
	public static void ShowOKAlertDialog(string title, string message) {
		Debug.Log(title + ": " + message);
	}

	public static void ShowYesNoAlertDialog(string title, string message) {
		
	}


}
