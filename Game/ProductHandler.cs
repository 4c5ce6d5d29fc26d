/*
 * Abstract component that a game subclass implements to set purchase policy. AppStore finds it by
 * component name on the "Game" object. It asks it for tap point costs and whether to upload items,
 * and reports restored or bought items to it. The virtual hooks do nothing unless overridden.
 */
using UnityEngine;
using System.Collections.Generic;

public abstract class ProductHandler : MonoBehaviour {
	public abstract int GetProductTapPointCost(string productId);
	public abstract void NotEnoughTapPoints(int costOfItem, int pointTotal);
	/// <summary>
	/// AppStore's EarnedTapPoints passes its amount string straight through here.
	/// </summary>
	public abstract void TapjoyUnlock(string productId);
	
	/// <summary>
	/// Gets the items from the last successful upload and the current items. It also gets the time
	/// since that upload (measured from tick zero if none) and the count of transactions since.
	/// Returning false skips the upload.
	/// </summary>
	public abstract bool ShouldItemsBeBackedUp(Dictionary<int, int> oldItems,
											   Dictionary<int, int> curItems,
											   System.TimeSpan timeSinceSubmitting,
											   int numTransactionsSinceSubmitting);
	/// <summary>
	/// itemHash is the product id's GetHashCode. The amount is 1 per purchase, or the stored total
	/// when items load from prefs.
	/// </summary>
	public abstract void RegisterLocalItem(int itemHash, int itemAmount);
	
	public virtual void GiveCoinsForRealMoney(string productId, int amount) {}
	public virtual void PurchaseSucceeded(string productId) {}
	public virtual void PurchaseCancelled(string errorMsg) {}
	public virtual void PurchasesRestored() {}
	public virtual void EarnedTapPoints(string amount) {}
	public virtual void SpentTapPoints(string amount) {}
	public virtual void UpdateTapPoints(string amount) {}
	public virtual void DoNotEnoughTapPointsMessage(int cost, int pointTotal) {}
	public virtual void StartingOwnedItemRegistration() {}
	public virtual void RegisterOwnedItem(string productId) {}
	public virtual void FinishedOwnedItemRegistration() {}
	public virtual void StartingTapjoyItemRegistration() {}
	public virtual void RegisterTapjoyItem(string productHash) {}
	public virtual void FinishedTapjoyItemRegistration() {}
	public virtual void AdRemovalUpgrade(bool restoredUpgrade) {}
	public virtual void EnableAdmob() {}
	public virtual void Start() {}
	public virtual void Main() {}
}
