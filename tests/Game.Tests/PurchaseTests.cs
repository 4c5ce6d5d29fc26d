/*
 * Tests the store layer: AppStore statics and the LaneSplitterPurchases component on a Game
 * object. NewRun resets the engine, reloads prefs, restores AppStore's statics and clears both
 * item sets, then starts Game again, so a test can check what survives into a following run. Items
 * are identified by the string hash of the product id and saved in LocalItems as hash|count pairs
 * joined by semicolons. Store callbacks are sent as messages to the object named AppStore.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

public class PurchaseTests : SceneTest
{
	public PurchaseTests()
	{
		NewRun();
	}

	// The store's statics as a new run of the program finds them, and the "Game" object started.
	void NewRun()
	{
		EngineLoop.Reset();
		PlayerPrefs.Reload();
		// Value-type fields get their default, Dictionary<int,int> fields a new empty dictionary
		// and other reference fields null; constants are skipped because they cannot be set.
		foreach (FieldInfo f in typeof(AppStore).GetFields(BindingFlags.Static | BindingFlags.NonPublic))
			if (!f.IsLiteral) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : f.FieldType == typeof(Dictionary<int, int>) ? new Dictionary<int, int>() : null);
		LaneSplitterPurchases.purchasedItems.Clear();
		LaneSplitterPurchases.tapjoyItems.Clear();
		GameObject game = Inactive("Game");
		Add<LaneSplitterPurchases>(game);
		game.SetActive(true);
		// One frame lets Game run its startup, which fills the item sets from LocalItems.
		Frames(1);
	}

	static void SendToStore(string message, string value = null)
	{
		GameObject.Find("AppStore").SendMessage(message, value);
	}

	[Fact]
	public void BoughtItemsAreSavedAndRegisteredAgainInTheNextRun()
	{
		AppStore.RequestPurchase("bike.chopper");
		AppStore.RequestPurchase("bike.scooter");
		int chopper = "bike.chopper".GetHashCode(), scooter = "bike.scooter".GetHashCode();
		Assert.Equal(new HashSet<int> { chopper, scooter }, LaneSplitterPurchases.purchasedItems);
		// Each purchase is saved with a count of 1.
		Assert.Equal(chopper + "|1;" + scooter + "|1", PlayerPrefs.GetString("LocalItems"));

		NewRun();
		Assert.Equal(new HashSet<int> { chopper, scooter }, LaneSplitterPurchases.purchasedItems);

		// Chopper's count is changed to 5; the next run is expected to register neither item.
		PlayerPrefs.SetString("LocalItems", chopper + "|5;" + scooter + "|1");
		NewRun();
		Assert.Empty(LaneSplitterPurchases.purchasedItems);
	}

	[Fact]
	public void ItemsAreBackedUpToTheServerAndRestoredFromIt()
	{
		var server = new ItemsServer(0);
		// A local server on a free port is reached through the http_proxy variable.
		Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + server.Port);
		try
		{
			AppStore.RequestPurchase("bike.chopper");
			SendToStore("PurchasesRestored");
			Frames(2);
			Assert.Equal(1, PlayerPrefs.GetInt("ItemSubmitCount"));
			// A second restore with no change to the items does not raise the submit count.
			SendToStore("PurchasesRestored");
			Frames(2);
			Assert.Equal(1, PlayerPrefs.GetInt("ItemSubmitCount"));

			PlayerPrefs.DeleteAll();
			NewRun();
			// With prefs wiped, restoring pulls the saved items back from the server and marks
			// that a restore happened.
			AppStore.RestoreLocalItemsFromServer();
			Frames(2);
			Assert.Equal("bike.chopper".GetHashCode() + "|1", PlayerPrefs.GetString("LocalItems"));
			Assert.Equal(1, PlayerPrefs.GetInt("ItemsWereRestored"));

			server.Stop();
			PlayerPrefs.DeleteAll();
			NewRun();
			// With the server stopped the restore logs an error and LocalItems stays empty.
			AppStore.RestoreLocalItemsFromServer();
			Frames(2);
			Assert.Contains(log, l => l.StartsWith("Error: _RestoreLocalItemsFromServer _ "));
			Assert.Equal("", PlayerPrefs.GetString("LocalItems"));
		}
		finally
		{
			server.Stop();
			Environment.SetEnvironmentVariable("http_proxy", null);
		}
	}

	[Fact]
	public void RestorePurchasesIsOffOverTheCellNetwork()
	{
		Application.internetReachability = NetworkReachability.ReachableViaCarrierDataNetwork;
		AppStore.RestorePurchases();
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		AppStore.RestorePurchases();
		// Only the cell-network attempt logs anything; the LAN attempt adds no line.
		Assert.Equal(new[] { "PURCHASE RESTORES DISABLED OVER CELL NETWORK" }, log.ToArray());
	}

	[Fact]
	public void TapPointsAreKeptAndSpentOnItems()
	{
		SendToStore("UpdateTapPoints", "3");
		Assert.Equal(3, AppStore.tapPoints);

		// Earned items go to tapjoyItems, not to purchasedItems.
		SendToStore("EarnedTapPoints", "bike.chopper");
		Assert.Contains("bike.chopper".GetHashCode(), LaneSplitterPurchases.tapjoyItems);

		// Items paid for with points are treated as purchases and saved to LocalItems.
		SendToStore("SpentTapPoints", "bike.scooter");
		SendToStore("SpentTapPoints", "bike.racer");
		int scooter = "bike.scooter".GetHashCode(), racer = "bike.racer".GetHashCode();
		Assert.Equal(new HashSet<int> { scooter, racer }, LaneSplitterPurchases.purchasedItems);
		Assert.Equal(scooter + "|1;" + racer + "|1", PlayerPrefs.GetString("LocalItems"));

		SendToStore("SpendTapPointsFailed", "offline");
		Assert.Contains("SpendTapPointsFailed _ offline", log);
	}

	[Fact]
	public void ItemsAreBackedUpAfterNewTransactionsOrChangedItems()
	{
		var purchases = new GameObject("Handler").AddComponent<LaneSplitterPurchases>();
		var items = new Dictionary<int, int> { { 1, 1 } };
		// The same items with a zero last argument need no backup; a nonzero last argument, a
		// changed count or an empty first dictionary each call for one.
		Assert.False(purchases.ShouldItemsBeBackedUp(new Dictionary<int, int> { { 1, 1 } }, items, TimeSpan.Zero, 0));
		Assert.True(purchases.ShouldItemsBeBackedUp(new Dictionary<int, int> { { 1, 1 } }, items, TimeSpan.Zero, 1));
		Assert.True(purchases.ShouldItemsBeBackedUp(new Dictionary<int, int> { { 1, 2 } }, items, TimeSpan.Zero, 0));
		Assert.True(purchases.ShouldItemsBeBackedUp(new Dictionary<int, int>(), items, TimeSpan.Zero, 0));
	}
}
