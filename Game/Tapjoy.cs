/*
 * Static Tapjoy calls with empty bodies. Init, refreshing, spending, awarding points and showing
 * offers or goods all do nothing.
 */
using UnityEngine;

public class Tapjoy {
	public static void Init(string appId, string secretKey) {
	}
	
	public static void RefreshTapPoints() {
	}
	
	public static void SpendTapPoints(int amount, string productId) {
	}
	
	public static void AwardTapPoints(int amount) {}
	
	public static void ShowOffers() {
	}
	
	public static void ShowVirtualGoods() {
	}

	public static void ShowFeaturedApp() {
	}
}
