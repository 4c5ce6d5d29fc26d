/*
 * Static ad controls. Init ignores its publisher id and only calls DisplayNewAd. All of the ad
 * methods do nothing when called.
 */
using UnityEngine;

public class Admob {
	
	private static float lastAdDisplayTime = 0;
	private static bool displayingAd = false;

	
	public static int lastCycleUpdateFrame = 0;
	
	public static void Init(string publisherId) {
		DisplayNewAd();
	}
	
	public static void Shutdown() {
	}
	
	public static void DisplayNewAd() {
		
	}
	
	public static void HideAd() {
		
	}
	
	public static void ShowAd() {

	}
	
	public static void UpdateAdCycle() {
		
	}
	

}
