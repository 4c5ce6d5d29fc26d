/*
 * Plain serializable record for one store entry: a category flag, platform and purchase-type
 * settings, icon, name, id, description, a coin price, an in-app price, a per-buy count, unlock
 * and requirement data, and links to its item or category prefab.
 */
using System;
using UnityEngine;

[Serializable]
public class StoreItem
{
	public bool isCategory;

	/// <summary>
	/// Public enum field, so it serializes and shows in the Inspector like the other public fields
	/// above the hidden ones.
	/// </summary>
	public TapjoyStoreItemType tapjoyItemType;

	public bool androidOnly;

	public Material itemIcon;

	public string itemName;

	public string itemId;

	public string itemDescription;

	public int itemPrice;

	public float inAppPrice;

	public int numOfItemsPerBuy;

	public bool unlockable;

	public bool inAppPurchase;

	public string requirement;

	public int requirementIndex;

	/// <summary>
	/// locked, shownPurchaseUtility, itemPrefab and categoryPrefab are public but hidden from the
	/// Inspector; they still serialize.
	/// </summary>
	[HideInInspector]
	public bool locked;

	[HideInInspector]
	public bool shownPurchaseUtility;

	[HideInInspector]
	public StoreItemPrefab itemPrefab;

	[HideInInspector]
	public StoreCategoryPrefab categoryPrefab;

	/// <summary>
	/// Private and not serialized, so it starts null on each load.
	/// </summary>
	private string inventoryAmount;
}
