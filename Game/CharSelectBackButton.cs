/*
 * A Unity component holding inspector references to the select screen, icon selector, two
 * scrollers, a Waypoints follower and store items; Unity calls Awake once on load.
 */
using UnityEngine;

[System.Serializable]
public partial class CharSelectBackButton : MonoBehaviour
{
    /// <summary>
    /// The @ prefix lets the C# keyword delegate be used as a field name.
    /// </summary>
    public GameObject @delegate;
    public CharSelectScreen charSelectScreen;
    public CharIconSelector charSelector;
    public UIScrollingElement selectScreenScroller;
    public UIScrollingElement bgScroller;
    public Waypoints waypointFollower;
    [HideInInspector]
    public bool returnToPreviousWaypoint;
    public StoreAvailableItems stAvailableItems;

    
	public virtual void  Awake (){}
	
    public virtual void  Main (){}
}
