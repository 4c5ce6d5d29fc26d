/*
 * A Unity component holding an item name, a free-promotion flag and selector and waypoint
 * references, with a public OnUnlocked hook.
 */
using UnityEngine;

[System.Serializable]
public partial class PurchaseItemButton : MonoBehaviour
{
    public CharIconSelector charSelector;
    public string itemToPurchase;
    public bool freePromotion;
    public Waypoints uiWaypoints;

    public virtual void OnUnlocked() { }

    public virtual void Main() { }
}
