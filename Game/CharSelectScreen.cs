/*
 * A Unity component tying together ride and back buttons, their delegate objects, an icon
 * selector, UI waypoints and a store handler. Unity calls Start at startup and OnDestroy at
 * teardown.
 */
using UnityEngine;

[System.Serializable]
public class CharSelectScreen : MonoBehaviour
{
    public GameObject rideButtonDelegate;
    public GameObject backButtonDelegate;
    public RideButton rideButton;
    public CharSelectBackButton backButton;
    public CharIconSelector iconSelector;
    public Waypoints uiWaypoints;
    public bool cancelledOffer;
    
    public StoreItemHandler storeItemHandler;
    
    /// <summary>
    /// Private and static: a single slot shared by every instance and visible only inside this
    /// class.
    /// </summary>
    private static CharSelectScreen myInstance;
    
    /// <summary>
    /// These statics are shared by all instances and are not serialized.
    /// </summary>
    public static int gotFreeTrialStatus;
    public static bool freeTrialAvailable;
    public static bool shownTrialOffer;
    
    public virtual void  Start (){}
    
    
    
    public virtual void  OnDestroy (){}
    
    
    public virtual void  Main (){}
  
}
