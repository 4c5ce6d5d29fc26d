/*
 * A Unity component holding one StoreItemHandler reference, used by its OnFingerUp handler.
 */
using UnityEngine;

[System.Serializable]
public class ResetPurchaseUtilityFilterOnFingerUp : MonoBehaviour
{
    public StoreItemHandler storeItemHandler;
    public virtual void OnFingerUp()
    {
       
    }

    public virtual void Main() { }
}
