using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System;

public partial class AppStore : MonoBehaviour {

	private const bool PATCH_DB_MODE = false;
	private const string PATCH_DB_ID = "";
	
	private const int MAGIC = 12121212;
	private const int MAGIC2 = 234262235;
	
	private const string UPDATE_ITEMS_URL = "http://items.game-backend.example/updateitems.php";
	private const string GET_ITEMS_URL = "http://items.game-backend.example/getitems.php";
	
	private const string ITEMS_PREF = "LocalItems";
	private const string ITEMS_HASH_PREF = "LIH";
	private const string LAST_ITEM_SUBMIT_TIME_PREF = "LastItemSubmitTime";
	private const string LAST_ITEM_SUBMIT_CONTENT_PREF = "LastItemsSubmitted";
	private const string LAST_NUM_TRANSACTIONS_PREF = "LastNumTransactionsSubmitted";
	private const string ITEM_SUBMIT_COUNT_PREF = "ItemSubmitCount";
	private const string NUM_TRANSACTIONS_PREF = "NumTransactions";
	private const string ITEMS_WERE_RESTORED_PREF = "ItemsWereRestored";
	
	ProductHandler myProductHandler;
	
	static AppStore myInstance = null;
	static bool isInitialized = false;
	static bool hasRequestedPurchase = false;
	
	static int _tapPoints;
	static bool readLocalItems = false;
	static int numPendingTransactions = 0;
	static Dictionary<int, int> localItems = new Dictionary<int, int>();	// Stores the "total" count of each item (int) with its "hash" value (because it might be iffy to store raw strings in cookies)
	
	////////////////////////////////////////////////////////////////////////////////////

	[DllImport ("__Internal")]
	private static extern void AppStore_RequestPurchase(string productId);
	
	[DllImport ("__Internal")]
	private static extern void AppStore_RestorePurchases();

	[DllImport ("__Internal")]
	private static extern void AppStore_Init();

	////////////////////////////////////////////////////////////////////////////////////
	
	public static int tapPoints {
		get { return _tapPoints; }
		internal set {
		}
	}
	
	////////////////////////////////////////////////////////////////////////////////////
	
	static string ItemsToString(Dictionary<int, int> items) {
		List<string> itemEntries = new List<string>();
		foreach(KeyValuePair<int, int> item in items) {
			itemEntries.Add(item.Key + "|" + item.Value);
		}
		return string.Join(";", itemEntries.ToArray());
	}
	
	static Dictionary<int, int> ItemsFromString(string itemsText) {
		Dictionary<int, int> items = new Dictionary<int, int>();
		foreach(string itemEntry in itemsText.Split(new char[] {';'}, StringSplitOptions.RemoveEmptyEntries)) {
			string[] keyAndValue = itemEntry.Split('|');
			items[int.Parse(keyAndValue[0])] = int.Parse(keyAndValue[1]);
		}
		return items;
	}
	
	static void WriteLocalItemsToPlayerPrefs() {
		string itemsText = ItemsToString(localItems);
		FastPlayerPrefs.SetString(ITEMS_PREF, itemsText);
		FastPlayerPrefs.SetInt(ITEMS_HASH_PREF, itemsText.GetHashCode() ^ MAGIC2);
		FastPlayerPrefs.SetInt(NUM_TRANSACTIONS_PREF, FastPlayerPrefs.GetInt(NUM_TRANSACTIONS_PREF, 0) + 1);
		FastPlayerPrefs.Sync();
	}
	
	////////////////////////////////////////////////////////////////////////////////////
	
	public static void BackupLocalItemsToServer() {
		myInstance.StartCoroutine(myInstance._BackupLocalItemsToServer());
	}

	////////////////////////////////////////////////////////////////////////////////////
	
	IEnumerator _BackupLocalItemsToServer() {
		string itemsText = ItemsToString(localItems);
		int numTransactions = FastPlayerPrefs.GetInt(NUM_TRANSACTIONS_PREF, 0);
		DateTime lastSubmitTime = new DateTime(long.Parse(FastPlayerPrefs.GetString(LAST_ITEM_SUBMIT_TIME_PREF, "0")));
		
		if(!myProductHandler.ShouldItemsBeBackedUp(ItemsFromString(FastPlayerPrefs.GetString(LAST_ITEM_SUBMIT_CONTENT_PREF, "")),
												   localItems,
												   DateTime.UtcNow - lastSubmitTime,
												   numTransactions - FastPlayerPrefs.GetInt(LAST_NUM_TRANSACTIONS_PREF, 0))) {
			yield break;
		}
		
		Hashtable postHeader = new Hashtable();
		postHeader.Add("Content-Type", "application/x-www-form-urlencoded");
		
		byte[] formData = Encoding.UTF8.GetBytes("id="+SystemInfo.deviceUniqueIdentifier+"&items="+itemsText+"&num="+numTransactions);
		WWW retVal = new WWW(UPDATE_ITEMS_URL, formData, postHeader);
		
		yield return retVal;
		
		if (retVal.error != null) {
			Debug.LogError("_BackupLocalItemsToServer _ " + retVal.error);
		}
		else {
			FastPlayerPrefs.SetString(LAST_ITEM_SUBMIT_CONTENT_PREF, itemsText);
			FastPlayerPrefs.SetString(LAST_ITEM_SUBMIT_TIME_PREF, DateTime.UtcNow.Ticks.ToString());
			FastPlayerPrefs.SetInt(LAST_NUM_TRANSACTIONS_PREF, numTransactions);
			FastPlayerPrefs.SetInt(ITEM_SUBMIT_COUNT_PREF, FastPlayerPrefs.GetInt(ITEM_SUBMIT_COUNT_PREF, 0) + 1);
			
			Debug.Log("_BackupLocalItemsToServer _ SUCCESS");
		}
	}
	
	////////////////////////////////////////////////////////////////////////////////////
	
	public static void RestoreLocalItemsFromServer() {
		myInstance.StartCoroutine(myInstance._RestoreLocalItemsFromServer());
	}
	IEnumerator _RestoreLocalItemsFromServer() {
		
		Hashtable postHeader = new Hashtable();
		postHeader.Add("Content-Type", "application/x-www-form-urlencoded");
		
		byte[] formData = Encoding.UTF8.GetBytes("id="+SystemInfo.deviceUniqueIdentifier+"&num="+FastPlayerPrefs.GetInt(NUM_TRANSACTIONS_PREF, 0));
		WWW retVal = new WWW(GET_ITEMS_URL, formData, postHeader);
		
		yield return retVal;
		
		if (retVal.error != null) {
			Debug.LogError("_RestoreLocalItemsFromServer _ " + retVal.error);
		}
		else {
			string vr = retVal.text;
			string[] itemEntries = vr.Split(';');
			for(int i=0; i<itemEntries.Length; i++) {
				try {
					string[] keyAndValue = itemEntries[i].Split('|');
					StoreLocalItem(int.Parse(keyAndValue[0]), int.Parse(keyAndValue[1]));
				}
				catch(Exception e) {
					Debug.LogError("_RestoreLocalItemsFromServer _ " + e.Message);
				}
			}
			FastPlayerPrefs.SetInt(ITEMS_WERE_RESTORED_PREF, 1);

			Debug.Log("_RestoreLocalItemsFromServer _ SUCCESS");
		}		
		
	}

	////////////////////////////////////////////////////////////////////////////////////
	
	static void ReadLocalItemsFromPlayerPrefs() {
		string itemsText = FastPlayerPrefs.GetString(ITEMS_PREF, "");
		if(FastPlayerPrefs.GetInt(ITEMS_HASH_PREF, 0) == (itemsText.GetHashCode() ^ MAGIC2)) {
			foreach(KeyValuePair<int, int> item in ItemsFromString(itemsText)) {
				localItems[item.Key] = item.Value;
				myInstance.myProductHandler.RegisterLocalItem(item.Key, item.Value);
			}
		}
		readLocalItems = true;
	}
	
	////////////////////////////////////////////////////////////////////////////////////
	
	public static void StoreLocalItem(int itemHash, int amount) {
		if(amount > 0) {
			if(localItems.ContainsKey(itemHash)) {
				localItems[itemHash] += amount;
			}
			else {
				localItems[itemHash] = amount;
			}
			
			Debug.Log("StoreLocalItem _ " + itemHash + "=" + amount+ " _ total now="+localItems[itemHash]+" = "+(MAGIC&itemHash));
			
			WriteLocalItemsToPlayerPrefs();
		}
	}

	public static void StoreLocalItem(string itemId, int amount) {
		StoreLocalItem(itemId.GetHashCode(), amount);
	}
	
	////////////////////////////////////////////////////////////////////////////////////
	
	public static void RequestPurchase(string productId) {
#if UNITY_IPHONE
		AppStore_RequestPurchase(productId);
#else
		myInstance.PurchaseSucceeded(productId);
#endif
	}
	
	////////////////////////////////////////////////////////////////////////////////////
	
	public static void SpendTapPoints(string productId) {
#if COMPILE_TAPJOY_CODE
		Tapjoy.SpendTapPoints(myInstance.myProductHandler.GetProductTapPointCost(productId), productId);
		
#endif		
	}
	
	public void SpentTapPoints(string amount) {
		int itemHash = amount.GetHashCode();
		StoreLocalItem(itemHash, 1);
		myInstance.myProductHandler.RegisterLocalItem(itemHash, 1);	// Handle the item registration here so that we can abort the store even if we cannot register the item
	}
	
	public void SpendTapPointsFailed(string error) {
		Debug.Log("SpendTapPointsFailed _ " + error);
	}
	
	////////////////////////////////////////////////////////////////////////////////////
	
	public static void RestorePurchases() {
		if(IOSUtils.IsConnectedViaWLan()) {
#if UNITY_IPHONE
			AppStore_RestorePurchases();
#endif
		}
		else {
			Debug.Log("PURCHASE RESTORES DISABLED OVER CELL NETWORK");
		}
	}
	
	public void PurchasesRestored() {
		BackupLocalItemsToServer();
	}
	
	////////////////////////////////////////////////////////////////////////////////////
	
	// The String parameters for the events triggered by the Apple iOS in-app purchase plugin aren't very
	// meaningful to us, so I changed them to be nice.
	
	public void PurchaseSucceeded(string productId) {
		int itemHash = productId.GetHashCode();
		
		StoreLocalItem(itemHash, 1);
		myInstance.myProductHandler.RegisterLocalItem(itemHash, 1);	// Handle the item registration here so that we can abort the store even if we cannot register the item
	}
	
	public void PurchaseCancelled(string errorMessage) {
		Debug.LogError("CANCELLED");
	}
	
	public void NotAuthorized() {
		Debug.LogError("NOT AUTHORIZED");
	}

	/////////////////////////////////////////////////////////////////////////////
	
	public void UpdateTapPoints(string pointTotal) {
		Debug.Log("OLD POINTS="+_tapPoints);
		_tapPoints = int.Parse(pointTotal);
		Debug.Log("NEW POINTS="+_tapPoints);
	}
	
	public void EarnedTapPoints(string amount) {
		myInstance.myProductHandler.TapjoyUnlock(amount);
	}
	
	
	////////////////////////////////////////////////////////////////////////////////////
	
	public static void InitWithProductHandler(string componentName) {
		myInstance = new GameObject("AppStore").AddComponent<AppStore>();
		MonoBehaviour handler = GameObject.Find("Game").GetComponent(componentName) as MonoBehaviour;
		
		if(myInstance == null) Debug.LogError("The system \""+myInstance+"\" is not registered as a component.");
		if(handler == null) Debug.LogError("The system \""+componentName+"\" is not registered as a component.");
		
		myInstance.myProductHandler = handler as ProductHandler;
		
		if(ProjectSettings.GET_FREE_COINS) {
#if COMPILE_TAPJOY_CODE
			Tapjoy.RefreshTapPoints();
#endif		
			
		}
		
#if UNITY_IPHONE
		AppStore_Init();
#endif
		
		if(!readLocalItems) {
			ReadLocalItemsFromPlayerPrefs();
		}
	}
}
