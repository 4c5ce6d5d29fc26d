/*
 * A Unity component holding an icon selector reference and an item name, with OnFingerUp and
 * OnUnlocked handlers.
 */
using UnityEngine;

[System.Serializable]
public class UnlockTapjoyItemButton : MonoBehaviour
{
    public CharIconSelector charSelector;
    public string itemToPurchase;
    
    public virtual void  OnFingerUp (){}
    
    public virtual void  OnUnlocked (){}
    
    public virtual void  Main (){}
}
