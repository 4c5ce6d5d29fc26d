/*
 * A Unity component holding references to a delegate object, two scrollers, the select screen, the
 * icon selector and a store handler.
 */
using UnityEngine;

[System.Serializable]
public class RideButton : MonoBehaviour
{
    /// <summary>
    /// The @ prefix lets the keyword delegate be a field name.
    /// </summary>
    public GameObject @delegate;
    public UIScrollingElement bgScroller;
    public CharSelectScreen charSelectScreen;
    public CharIconSelector charSelector;
    public UIScrollingElement selectScreenScroller;
    public StoreItemHandler storeItemHandler;
    
    public virtual void Main() { }
}
