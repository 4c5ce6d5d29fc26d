/*
 * A Unity component whose only handler is OnFingerUp.
 */
using UnityEngine;

[System.Serializable]
public class SetHasViewedPurchaseScreen : MonoBehaviour
{
    public virtual void OnFingerUp()
    {
       
    }

    public virtual void Main() { }
}
