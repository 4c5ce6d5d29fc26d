/*
 * Store component combining item data, item layout and purchase feedback. It holds a CSV
 * TextAsset, an array of StoreItem, default prefabs for item and category rows, buy audio,
 * waypoint links, a coin balance display and a private ScrollView. Public methods fill the store,
 * scroll to a named category, unlock an item by number, refresh unlockables and the coin balance,
 * and realign or close items. ScrollToCategoryOnFingerUp, StoreBuyButton and StoreAvailableItems
 * hold references to this component.
 */
using Boo.Lang.Runtime;
using System;
using UnityEngine;

[Serializable]
public class StoreItemHandler : MonoBehaviour
{
	public TextAsset itemsCsvFile;

	public StoreItem[] storeItems;

	public GameObject defaultItemPrefab;

	public GameObject defaultCategoryPrefab;

	/// <summary>
	/// The three spacing floats are private, so they are not serialized and start at 0.
	/// </summary>
	private float itemSpacing;

	private float categoryPreSpacing;

	private float categoryPostSpacing;

	public CharSelectBackButton backButton;

	public AudioClip buySound;

	public AudioSource audioSource;

	public Waypoints waypointFollower;

	public MoveToWaypointOnFingerUp moveToWaypointOnFingerUp;

	public int originalWaypointIndex;

	public TextMesh coinBalanceText;

	public CoinTotal coinTotal;

	/// <summary>
	/// Private and not serialized, so it can't come from the Inspector and starts null.
	/// </summary>
	private ScrollView scrollView;

	/// <summary>
	/// Public but hidden from the Inspector; it still serializes.
	/// </summary>
	[HideInInspector]
	public bool allowInteraction;

	private float[] itemPositions;

	private int lastCoinAmount;

	private bool firstTimeOpening;

	/// <summary>
	/// Unity calls Start once before this component's first Update.
	/// </summary>
	public void Start()
	{
	}

	public void ScrollToCategory(string categoryName)
	{
	}

	public void FillStoreItems()
	{
	}

	public void ResetPurchaseUtilityFilter()
	{
	}

	/// <summary>
	/// Takes an item number; StoreBuyButton carries an int itemNum of the same kind.
	/// </summary>
	public void UnlockItem(int itemNum)
	{
	}

	public void RefreshUnlockables()
	{
	}

	public void CloseAllItems()
	{
	}

	public void RealignItems()
	{
	}

	public void Update()
	{
	}

	public void RefreshCoinBalance()
	{
	}

	public void Main()
	{
	}
}
