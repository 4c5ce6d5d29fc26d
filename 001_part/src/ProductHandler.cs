using UnityEngine;
using System.Collections.Generic;

public abstract class ProductHandler : MonoBehaviour {
	public abstract int GetProductTapPointCost(string productId);
	public abstract void NotEnoughTapPoints(int costOfItem, int pointTotal);
	public abstract void TapjoyUnlock(string productId);
	
	public abstract bool ShouldItemsBeBackedUp(Dictionary<int, int> oldItems,
											   Dictionary<int, int> curItems,
											   System.TimeSpan timeSinceSubmitting,
											   int numTransactionsSinceSubmitting);
	public abstract void RegisterLocalItem(int itemHash, int itemAmount);
}
